using System.Collections.Generic;
using System.Linq;
using LordaNia;
using Selsatia.Common;
using Selsatia.Common.Users;
using Selsatia.Scenes.DraftResult;

namespace Selsatia.Scenes.DebugMenu
{
	/// <summary>
	/// ドラフト抽選結果演出の確認: 指定した希少度の選手を自チームと最初の球団で抽選する
	/// </summary>
	public class DebugDraftCommand
	{
		public static void PlayResult(RARE rare)
		{
			var chara = ClNewCharacterTable.Items.FindAtRare(rare);
			var rival = ClRealTeamTable.Items.FirstOrDefault();
			if (chara == null || rival == null)
			{
				Debug.Log("DebugDraftCommand: no character of " + rare + " or no team");
				return;
			}

			// 自チームが 0 番目、相手が 1 番目 (確率は半々)
			var teamList = new List<NewTeamData>
			{
				CreateTeamData(MngPlayerInfo.TeamName, MngPlayerInfo.TeamColorMst.Id, MngPlayerInfo.TeamLogoMst.Id),
				CreateTeamData(rival.TeamName, rival.TeamColorId, rival.TeamLogoId),
			};

			DebugMenuScene.Close();
			DraftResultScene.Init();
			MngDraftLotteryInfo.SetLotteryDraftData(new DraftLotteryData(chara.CardId, 0, new List<byte> { 50, 50 }, teamList, true));
			DraftResultScene.PlayStart();
		}

		private static NewTeamData CreateTeamData(string userName, uint colorId, uint logoId)
		{
			return new NewTeamData(0, 0, userName, colorId, logoId, 0, 0, 0, 0, string.Empty, 0);
		}
	}
}
