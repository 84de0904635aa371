/*
 * Fills the climax series bracket for the Central and Pacific leagues from the season ranking
 * data. UpdateUI calls CreateUI. For each league it finds the first and final stage, takes the
 * first index from GetDistinct over all its group indices as team 2, the other first-stage team as
 * team 3 and the other final-stage team as team 1. It then picks the final's winner from win
 * counts, writes ranks into six CsTeamUI and colours the bracket lines. Any missing stage, team or
 * winner makes it return early. LateUpdateUI only shows the objects; Init does nothing.
 */
namespace Selsatia.Common.ScoreSheet
{
	using UnityEngine;
	using UnityEngine.UI;

	using System;
	using System.Text;
	using System.Linq;
	using System.Collections.Generic;

	using Data;
	using Users;
	using Settings;

	using SydeRel;

	/// <summary>
	/// クライマックスシリーズの情報
	/// </summary>
	[Serializable]
	public class ClimaxSeriesUI : IRankingUI
	{
		[SerializeField]
		private CsTeamUI mCentral1UI;

		[SerializeField]
		private CsTeamUI mCentral2UI;

		[SerializeField]
		private CsTeamUI mCentral3UI;

		[SerializeField]
		private UIBase mLineCentralFirstStageTop;

		[SerializeField]
		private UIBase mLineCentralFirstStageBottom;

		[SerializeField]
		private UIBase mLineCentralFinalStageTop;

		[SerializeField]
		private UIBase mLineCentralFinalStageBottom;

		[SerializeField]
		private CsTeamUI mPacific1UI;

		[SerializeField]
		private CsTeamUI mPacific2UI;

		[SerializeField]
		private CsTeamUI mPacific3UI;

		[SerializeField]
		private UIBase mLinePacificFirstStageTop;

		[SerializeField]
		private UIBase mLinePacificFirstStageBottom;

		[SerializeField]
		private UIBase mLinePacificFinalStageTop;

		[SerializeField]
		private UIBase mLinePacificFinalStageBottom;

		/// <summary>
		/// Objects shown or hidden together by SetActive.
		/// </summary>
		[SerializeField]
		private List<GameObject> mActiveList;
		
		/// <summary>
		/// Lines set to the win colour at the start of every CreateUI, before any data check.
		/// </summary>
		[SerializeField]
		private List<UIBase> mBaseLineList;
		
		List<TeamLogoUI> mList = new List<TeamLogoUI>();

		/// <summary>
		/// 初期化
		/// </summary>
		public void Init()
		{
		}

		/// <summary>
		/// シーズンランキングからクライマックスシリーズの情報表示する
		/// </summary>
		private void CreateUI()
		{
			var seriesList = MngSeasonRankingData.ClimaxSeriesList;

			// Done before the checks, so these lines take the win colour even when the data is
			// incomplete and nothing else is updated.
			mBaseLineList.ForEach((c) => c.Color = ScoreSheetSettings.ClimaxWinColor);

			var centralList = seriesList.FindAllAtLeagueType(LEAGUE_TYPE.CENTRAL);
			var pacificList = seriesList.FindAllAtLeagueType(LEAGUE_TYPE.PACIFIC);

			var centralFirst  = centralList.Find(c => c.IsFirstStage);
			var centralFinal  = centralList.Find(c => c.IsFinalStage);

			// Both stages must exist in each league; if one is missing, no team UI or stage line
			// is changed.
			if(centralFirst == null || centralFinal == null)
				return;
				
			var pacificFirst  = pacificList.Find(c => c.IsFirstStage);
			var pacificFinal  = pacificList.Find(c => c.IsFinalStage);

			if(pacificFirst == null || pacificFinal == null)
				return;

			// central1List1 gathers every group index in the Central series, and central1List2
			// every index in the Pacific series.
			var central1List1 = centralList.SelectMany(c => c.GroupIndexList).ToArray();
			var central1List2 = pacificList.SelectMany(c => c.GroupIndexList).ToArray();

			if(central1List1.IsNullOrEmpty() || central1List2.IsNullOrEmpty())
				return;
			
			// The first index from GetDistinct becomes team 2 of its league; the other picks below
			// are the teams that are not it.
			var centralTeamItemData2 = MngGroupInfo.FindAtGroupIndex(central1List1.GetDistinct().FirstOrDefault());
			var pacificTeamItemData2 = MngGroupInfo.FindAtGroupIndex(central1List2.GetDistinct().FirstOrDefault());

			if(centralTeamItemData2 == null || pacificTeamItemData2 == null)
				return;

			central1List1 = central1List1.Where(c => c != centralTeamItemData2.GroupIndex).ToArray();
			central1List2 = central1List2.Where(c => c != pacificTeamItemData2.GroupIndex).ToArray();

			// Team 3 is the first-stage team other than team 2, and it is shown as rank 3 below.
			var groupIndexCentral1 = centralFirst.GroupIndexList.Find(c => c != centralTeamItemData2.GroupIndex);
			var centralTeamItemData3 = MngGroupInfo.FindAtGroupIndex(groupIndexCentral1);

			if(centralTeamItemData3 == null)
				return;

			// Team 1 is the final-stage team other than team 2.
			var groupIndexCentral2 = centralFinal.GroupIndexList.Find(c => c != centralTeamItemData2.GroupIndex);
			var centralTeamItemData1 = MngGroupInfo.FindAtGroupIndex(groupIndexCentral2);

			if(centralTeamItemData1 == null)
				return;

			var groupIndexPacific1 = pacificFirst.GroupIndexList.Find(c => c != pacificTeamItemData2.GroupIndex);
			var pacificTeamItemData3 = MngGroupInfo.FindAtGroupIndex(groupIndexPacific1);

			if(pacificTeamItemData3 == null)
				return;

			var groupIndexPacific2 = pacificFinal.GroupIndexList.Find(c => c != pacificTeamItemData2.GroupIndex);
			var pacificTeamItemData1 = MngGroupInfo.FindAtGroupIndex(groupIndexPacific2);

			if(pacificTeamItemData1 == null)
				return;

			var centralWin1 = centralFinal.GetWinCount(centralTeamItemData1.GroupIndex);
			var centralWin2 = centralFinal.GetWinCount(centralTeamItemData2.GroupIndex);

			// Team 2 counts as winner only if its final wins exceed team 1's by two or more. With
			// team 1 at 3 wins, team 2 at 4 gives 4 <= 4, so team 1 wins; team 2 at 5 gives 5 > 4,
			// so team 2 wins.
			var centralVictoryTeamData = (centralWin2 <= (centralWin1 + 1))
				? centralFinal.TeamList.Find(c => c.GroupIndex == centralTeamItemData1.GroupIndex)
				: centralFinal.TeamList.Find(c => c.GroupIndex == centralTeamItemData2.GroupIndex);

			var pacificWin1 = pacificFinal.GetWinCount(pacificTeamItemData1.GroupIndex);
			var pacificWin2 = pacificFinal.GetWinCount(pacificTeamItemData2.GroupIndex);

			var pacificVictoryTeamData = (pacificWin2 <= (pacificWin1 + 1))
				? pacificFinal.TeamList.Find(c => c.GroupIndex == pacificTeamItemData1.GroupIndex)
				: pacificFinal.TeamList.Find(c => c.GroupIndex == pacificTeamItemData2.GroupIndex);
			
			// The winner is looked up in the final's TeamList; if it isn't there, nothing is
			// drawn.
			if(centralVictoryTeamData == null || pacificVictoryTeamData == null)
				return;

			// The winner's index matched team 1 or team 2, and team 1 was chosen to differ from
			// team 2, so exactly one flag of each pair is true.
			var isCentralVictoryTeam1 = centralVictoryTeamData.GroupIndex == centralTeamItemData1.GroupIndex;
			var isCentralVictoryTeam2 = centralVictoryTeamData.GroupIndex == centralTeamItemData2.GroupIndex;
			var isPacificVictoryTeam1 = pacificVictoryTeamData.GroupIndex == pacificTeamItemData1.GroupIndex;
			var isPacificVictoryTeam2 = pacificVictoryTeamData.GroupIndex == pacificTeamItemData2.GroupIndex;

			var str2 = new StringBuilder();
			str2.AppendLine("■試合結果ダイアログの CS のデータ");
			str2.AppendLine("isCentralVictoryTeam1: {0}", isCentralVictoryTeam1);
			str2.AppendLine("isCentralVictoryTeam2: {0}", isCentralVictoryTeam2);
			str2.AppendLine("centralVictoryTeamData: {0}", centralVictoryTeamData.GetTeamNameIfNotNull());
			str2.AppendLine("centralTeamItemData1: {0}", centralTeamItemData1.GetTeamNameIfNotNull());
			str2.AppendLine("centralTeamItemData2: {0}", centralTeamItemData2.GetTeamNameIfNotNull());
			str2.AppendLine("centralTeamItemData3: {0}", centralTeamItemData3.GetTeamNameIfNotNull());
			str2.AppendLine("isPacificVictoryTeam1: {0}", isPacificVictoryTeam1);
			str2.AppendLine("isPacificVictoryTeam2: {0}", isPacificVictoryTeam2);
			str2.AppendLine("pacificVictoryTeamData: {0}", pacificVictoryTeamData.GetTeamNameIfNotNull());
			str2.AppendLine("pacificTeamItemData1: {0}", pacificTeamItemData1.GetTeamNameIfNotNull());
			str2.AppendLine("pacificTeamItemData2: {0}", pacificTeamItemData2.GetTeamNameIfNotNull());
			str2.AppendLine("pacificTeamItemData3: {0}", pacificTeamItemData3.GetTeamNameIfNotNull());

			// The final winner gets rank 1, the final loser rank 2, and team 3 always gets rank 3.
			mCentral1UI.UpdateUI(isCentralVictoryTeam1 ? 1u : 2u, centralTeamItemData1);
			mCentral2UI.UpdateUI(isCentralVictoryTeam2 ? 1u : 2u, centralTeamItemData2);
			mCentral3UI.UpdateUI(3, centralTeamItemData3);
			mPacific1UI.UpdateUI(isPacificVictoryTeam1 ? 1u : 2u, pacificTeamItemData1);
			mPacific2UI.UpdateUI(isPacificVictoryTeam2 ? 1u : 2u, pacificTeamItemData2);
			mPacific3UI.UpdateUI(3, pacificTeamItemData3);

			// The first-stage lines are fixed, top win and bottom lose; the final-stage lines
			// follow the winner flags.
			mLineCentralFirstStageTop.Color    = ScoreSheetSettings.ClimaxWinColor;
			mLineCentralFirstStageBottom.Color = ScoreSheetSettings.ClimaxLoseColor;
			mLineCentralFinalStageTop.Color    = (isCentralVictoryTeam1) ? ScoreSheetSettings.ClimaxWinColor : ScoreSheetSettings.ClimaxLoseColor;
			mLineCentralFinalStageBottom.Color = (isCentralVictoryTeam2) ? ScoreSheetSettings.ClimaxWinColor : ScoreSheetSettings.ClimaxLoseColor;

			mLinePacificFirstStageTop.Color    = ScoreSheetSettings.ClimaxWinColor;
			mLinePacificFirstStageBottom.Color = ScoreSheetSettings.ClimaxLoseColor;
			mLinePacificFinalStageTop.Color    = (isPacificVictoryTeam1) ? ScoreSheetSettings.ClimaxWinColor : ScoreSheetSettings.ClimaxLoseColor;
			mLinePacificFinalStageBottom.Color = (isPacificVictoryTeam2) ? ScoreSheetSettings.ClimaxWinColor : ScoreSheetSettings.ClimaxLoseColor;
		}

		/// <summary>
		/// UI 情報の更新
		/// </summary>
		public void UpdateUI()
		{
			CreateUI();
		}

		/// <summary>
		/// 表示する
		/// </summary>
		public void LateUpdateUI()
		{
			// Only shows the objects; the bracket content comes from UpdateUI.
			SetActive(true);
		}

		/// <summary>
		/// 指定アクティブ状態
		/// </summary>
		/// <param name="isActive">アクティブ状態か</param>
		public void SetActive(bool isActive)
		{
			mActiveList.ForEach((c) => c.SetActive(isActive));
		}
	}
}
