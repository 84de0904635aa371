using System;
using LordaNia;
using SydeRel;
using Selsatia.Common.Users;

namespace Selsatia.Scenes.DebugMenu
{
	/// <summary>
	/// 練習ポイント(スタミナ)変更処理
	/// </summary>
	public class DebugSugorokuStaminaChange
	{
		public static void ChangeStamina(string stamina, Action endAction = null)
		{
			ChangeStamina(stamina.ToIntOrDefault(0), endAction);
		}

		public static void SetStaminaMin(Action endAction = null)
		{
			ChangeStamina(0, endAction);
		}

		public static void SetStaminaMax(Action endAction = null)
		{
			ChangeStamina(MngStamina.Max, endAction);
		}

		public static void SetStaminaRandom(Action endAction = null)
		{
			ChangeStamina(RandomUtils.Range(0, MngStamina.Max + 1), endAction);
		}

		/// <summary>
		/// 所持スタミナをセットする(成功時は手元の値も合わせる)
		/// </summary>
		public static void ChangeStamina(int stamina, Action endAction = null)
		{
			Protocol.Sync.SendCheatCommand(CHEAT_ID.UPDATE_PLAYER_STAMINA, new object[] { stamina }, () =>
			{
				MngStamina.Set(stamina);
				endAction.Call();
			});
		}
	}
}
