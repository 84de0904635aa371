using System;
using System.Linq;
using LordaNia;
using SydeRel;
using Selsatia.Common.Users;

namespace Selsatia.Scenes.DebugMenu
{
	/// <summary>
	/// スタジアムレベル変更処理: レベルはそのレベルの開始経験値として送る
	/// </summary>
	public class DebugChangeStadiumLevel
	{
		public static void ChangeExp(string exp, Action endAction = null)
		{
			ChangeExp(exp.ToUIntOrDefault(0), endAction);
		}

		public static void ChangeExp(uint exp, Action endAction = null)
		{
			Protocol.Sync.SendCheatCommand(CHEAT_ID.UPDATE_STADIUM_EXP, new object[] { exp }, endAction);
		}

		public static void ChangeLevel(string level, Action endAction = null)
		{
			ChangeLevel(level.ToIntOrDefault(0), endAction);
		}

		/// <summary>
		/// 最小から最大レベルの範囲に収めて、そのレベルの開始経験値をセットする
		/// </summary>
		public static void ChangeLevel(int level, Action endAction = null)
		{
			var info = MngMyTownData.StadiumInfo;
			uint lv = (uint)Math.Min(Math.Max(level, (int)info.LevelMin), (int)info.LevelMax);
			var expData = info.ExpTable.FirstOrDefault(c => c.Level == lv);
			ChangeExp(expData == null ? 0 : expData.StartExp, endAction);
		}

		public static void ChangeMin(Action endAction = null)
		{
			ChangeLevel((int)MngMyTownData.StadiumInfo.LevelMin, endAction);
		}

		public static void ChangeMax(Action endAction = null)
		{
			ChangeLevel((int)MngMyTownData.StadiumInfo.LevelMax, endAction);
		}

		public static void ChangeRandom(Action endAction = null)
		{
			var info = MngMyTownData.StadiumInfo;
			ChangeLevel(RandomUtils.Range((int)info.LevelMin, (int)info.LevelMax + 1), endAction);
		}
	}
}
