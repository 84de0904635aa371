/*
 * Gathers the current values of many static game managers into one plain-text report and shows it
 * in a scrollable label on a debug menu screen. DoInit runs first and connects the scroll button
 * to the scroll view. DoActive then reads the managers, appends the values section by section to a
 * single StringBuilder, passes it to the label and resets the scroll view. The report shows its
 * sections in the same order as the code, so moving a block moves its section.
 */
using System;
using System.Linq;
using System.Text;
using Selsatia.Common;
using Selsatia.Common.Users;
using Selsatia.Sakasho;
using DG.Tweening.Core;
using LWF.UnityRenderer;
using SydeRel;
using Selsatia.Utility;
using UnityEngine;
using Selsatia.Manager;

namespace Selsatia.Scenes.DebugMenu
{
	/// <summary>
	/// 内部で使用しているフラグを表示するためのUI
	/// </summary>
	[Serializable]
	public sealed class FlagInfoUI : DebugMenuUIBase
	{
		/// <summary>
		/// Scroll view that holds the report label; DoInit hands it to the scroll button, and
		/// DoActive resets its position once the text is set.
		/// </summary>
		[SerializeField]
		private UIScrollView mUIScrollView;

		/// <summary>
		/// Step size that DoInit passes with the scroll view to the button; the button's own code
		/// decides how it is used.
		/// </summary>
		[SerializeField]
		private float mScrollDelta;

		[SerializeField]
		private ScrollButtonUI mScrollButtonUI;

		[SerializeField]
		private LabelUI mLabelUI;

		protected override void DoInit()
		{
			// This connects the button to the scroll view once, separately from DoActive, which
			// can rebuild the text each time it is called.
			mScrollButtonUI.SetReleasedEvent(mUIScrollView, mScrollDelta);
		}

		protected override void DoActive()
		{
			// The report is rebuilt from scratch on every call, so it shows the state at the
			// moment of activation rather than any earlier one.
			var sb = new StringBuilder();

			// ---------- SceneDigest ----------
			sb.AppendLine("CurrentSceneName = {0}", Common.DigestManager.CurrentSceneName);

			// ---------- MatchingManager ----------
			sb.AppendLine("MatchingManager.Current = {0}", MatchingManager.Current);

			// ---------- MngOpponentResultInfo ----------
			sb.AppendLine("MngOpponentResultInfo.IsEsxists = {0}", MngOpponentResultInfo.IsExists(MatchingManager.Current));

			// ---------- EventManager ----------
			sb.AppendLine("EventManager.isExistTask = {0}", EventManager.IsExistTask());

			sb.AppendLine();
			// Each task becomes "Name:Detail:enabled", with the third field inverted from
			// IsDisable, so a task whose IsDisable is false prints True; the entries are joined
			// with newlines.
			var eventManagerTaskList = EventManager.TaskList.Select(c => "{0}:{1}:{2}".FormatWith(c.Name, c.Detail, !c.IsDisable)).ConcatWith("\n");
			// A null or blank joined result is replaced by a fixed placeholder so the section
			// under the header is never empty.
			eventManagerTaskList = eventManagerTaskList.IsNullOrWhiteSpace() ? "なし" : eventManagerTaskList;
			sb.AppendLine("---------- EventManager.TaskList ----------");
			sb.AppendLine(eventManagerTaskList);

			// ---------- MngTutorialInfo ----------
			sb.AppendLine();
			sb.AppendLine("---------- チュートリアル ID  ----------");
			// Every tutorial id from ListWithoutNone gets one line, whether or not it is set.
			var tutorialIdList = CEnumTutorialId.ListWithoutNone;
			var mngTutorialData = MngTutorialInfo.Id;
			foreach (var id in tutorialIdList)
			{
				// Prints each id next to what the stored tutorial data's HasFlag reports for it.
				sb.AppendLine("{0}:{1}", id, mngTutorialData.HasFlag(id));
			}


			sb.AppendLine();
			sb.AppendLine("---------- シーズン情報  ----------");
			sb.AppendLine("現在の年度         = {0}", MngWorldInfo.Year);
			sb.AppendLine("マッチング開始年度 = {0}", MngGroupInfo.MatchingYear);

			// ---------- MngSeasonTimer ----------
			sb.AppendLine();
			sb.AppendLine("---------- MngSeasonTimer ----------");
			sb.AppendLine("SeasonStatus = {0}", MngSeasonTimer.SeasonStatus);
			sb.AppendLine("SeasonDelimiter = {0}", MngSeasonTimer.SeasonDelimiter);
			sb.AppendLine("MatchStatus = {0}", MngSeasonTimer.MatchStatus);
			sb.AppendLine("DraftStatus = {0}", MngSeasonTimer.DraftStatus);
			sb.AppendLine("IsSeasonStart = {0}", MngSeasonTimer.IsSeasonStart);
			sb.AppendLine("IsSeasonOff = {0}", MngSeasonTimer.IsSeasonOff);
			sb.AppendLine("MonthResultProgress = {0}", MngSeasonTimer.MonthResultProgress);
			sb.AppendLine("SeasonProgressOrNone = {0}", MngSeasonTimer.SeasonDelimiterOrNone);
			sb.AppendLine("MonthIconSpriteName = {0}", MngSeasonTimer.MonthIconSpriteName);

			// ---------- MngPlayerInfo ----------
			sb.AppendLine();
			// Both values are read before the section header; the team data is printed only after
			// the player block and only when it is not null.
			LordaNia.NewTeamData teamData = MngGroupInfo.MyTeamData;
			bool isExistPlayerData = MngPlayerInfo.IsExistPlayerData;
			sb.AppendLine("---------- MngPlayerInfo ----------");
			sb.AppendLine("Idx = {0}", MngPlayerInfo.Idx);
			sb.AppendLine("TeamID = {0}", MngPlayerInfo.TeamID);
			sb.AppendLine("TeamLevel = {0}", MngPlayerInfo.TeamLevel);
			sb.AppendLine("Year = {0}", MngPlayerInfo.Year);
			sb.AppendLine("ActiveTimeUt = {0}", MngPlayerInfo.ActiveTimeUt);
			
			// Idx, TeamID, TeamLevel, Year and ActiveTimeUt above are always printed; the user,
			// team, home and real-team fields below appear only when IsExistPlayerData is true.
			if(isExistPlayerData)
			{
				sb.AppendLine("UserID = {0}", MngPlayerInfo.UserID);
				sb.AppendLine("UserName = {0}", MngPlayerInfo.UserName);
				sb.AppendLine("TeamName = {0}", MngPlayerInfo.TeamName);
				sb.AppendLine("HomeName = {0}", MngPlayerInfo.HomeName);
				sb.AppendLine("HomeNameAbbreviation = {0}", MngPlayerInfo.HomeNameAbbreviation);
				sb.AppendLine("PrefectureId = {0}", MngPlayerInfo.PrefectureId);
				sb.AppendLine("MunicipalityId = {0}", MngPlayerInfo.MunicipalityId);
				sb.AppendLine("TeamLogoId = {0}", MngPlayerInfo.TeamLogoId);
				sb.AppendLine("TeamColorId = {0}", MngPlayerInfo.TeamColorId);
				sb.AppendLine("TeamNameWithoutPrefecture = {0}", MngPlayerInfo.TeamNameWithoutPrefecture);
				sb.AppendLine("TargetRealTeamLeagueType = {0}", MngPlayerInfo.TargetRealTeamLeagueType);
				sb.AppendLine("IsTargetRealTeamCentral = {0}", MngPlayerInfo.IsTargetRealTeamCentral);
				sb.AppendLine("IsTargetRealTeamPacific = {0}", MngPlayerInfo.IsTargetRealTeamPacific);
				sb.AppendLine("TargetRealTeamId = {0}", MngPlayerInfo.TargetRealTeamId);
			}
			if(teamData != null)
			{
				// Appends the team data's own ToString directly after the "MyTeamData" text, with
				// no separator.
				sb.AppendLine("MyTeamData{0}", teamData.ToString());
			}

			// ---------- MngStamina ----------
			sb.AppendLine();
			sb.AppendLine("---------- MngStamina ----------");
			// Appends whatever text MngStamina.ToLog returns, unchanged, as the body of the
			// stamina section.
			sb.AppendLine(MngStamina.ToLog());


			// ---------- MngGroupInfo ----------
			sb.AppendLine();
			sb.AppendLine("---------- MngGroupInfo ----------");
			sb.AppendLine("IsMatching = {0}", MngGroupInfo.IsMatching);
			sb.AppendLine("IsNotMatching = {0}", MngGroupInfo.IsNotMatching);
			sb.AppendLine("MyLeagueType = {0}", MngGroupInfo.MyLeagueType);
			sb.AppendLine("LeagueRank = {0}", MngGroupInfo.LeagueRank);
			sb.AppendLine("MatchingYear = {0}", MngGroupInfo.MatchingYear);

			// ---------- MngWorldInfo ----------
			sb.AppendLine();
			sb.AppendLine("---------- MngWorldInfo ----------");
			sb.AppendLine("Year = {0}", MngWorldInfo.Year);
			sb.AppendLine("Match = {0}", MngWorldInfo.Match);
			sb.AppendLine("MatchingSerialNumber = {0}", MngWorldInfo.MatchingSerialNumber);
			sb.AppendLine("SeasonStatus = {0}", MngWorldInfo.SeasonStatus);
			sb.AppendLine("PrevMatchNum = {0}", MngWorldInfo.PrevMatchNum);
			sb.AppendLine("NowSeasonNum = {0}", MngWorldInfo.NowSeasonNum);

			// ---------- MngBuildingListInfo ----------
			sb.AppendLine();
			sb.AppendLine("---------- MngBuildingListInfo ----------");
			sb.AppendLine("NewBuildingIdList = {0}", MngBuildingListInfo.NewBuildingNameList.ConcatWith(", "));

			// ---------- MngNextScheduleInfo ----------
			sb.AppendLine();
			sb.AppendLine("---------- MngNextScheduleInfo ----------");
			sb.AppendLine("SeasonState = {0}", MngNextScheduleInfo.SeasonState);
			sb.AppendLine("DraftState = {0}", MngNextScheduleInfo.DraftState);

			// ---------- MngMemberData ----------
			sb.AppendLine();
			sb.AppendLine("---------- 選手 ----------");
			sb.AppendLine("選手数　　 = {0}", MngMemberData.List.Count);
			// The capacity shown here is the literal 35 and is not read from MngMemberData, so it
			// does not change if that manager's limit changes; the free-slot and at-limit lines do
			// come from the manager.
			sb.AppendLine("選手上限数 = {0}", 35);
			sb.AppendLine("選手空き枠 = {0}", MngMemberData.FreeCount);
			sb.AppendLine("選手が上限 = {0}", MngMemberData.IsLimit);

			// ---------- MngMemberData (投手) ----------
			sb.AppendLine();
			// The pitcher and fielder limits are local constants used only to compute the lines in
			// this report.
			const int PITCHER_LIMIT = 18;
			var pitcherCount = MngMemberData.List.Count(c => c.TopPosition == DEF_POSITION.NO_1_PITCHER);
			sb.AppendLine("---------- 投手 ----------");
			sb.AppendLine("投手数　　 = {0}", pitcherCount);
			sb.AppendLine("投手上限数 = {0}", PITCHER_LIMIT);
			// Free slots are clamped at zero: with 20 pitchers, 18 - 20 = -2 prints 0 and the
			// at-limit line prints True; with 12 pitchers it prints 6 and False.
			sb.AppendLine("投手空き枠 = {0}", Math.Max(0, PITCHER_LIMIT - pitcherCount));
			sb.AppendLine("投手が上限 = {0}", (PITCHER_LIMIT <= pitcherCount));

			// ---------- MngMemberData (野手) ----------
			sb.AppendLine();
			// This predicate is the exact opposite of the pitcher one, so the pitcher count plus
			// the fielder count always equals MngMemberData.List.Count.
			var fielderCount = MngMemberData.List.Count(c => c.TopPosition != DEF_POSITION.NO_1_PITCHER);
			const int FIELDER_LIMIT = 17;
			sb.AppendLine("---------- 野手 ----------");
			sb.AppendLine("野手数　　 = {0}", fielderCount);
			sb.AppendLine("野手上限数 = {0}", FIELDER_LIMIT);
			// With 17 fielders, 17 - 17 = 0 free slots and 17 <= 17 makes the at-limit line True.
			sb.AppendLine("野手空き枠 = {0}", Math.Max(0, FIELDER_LIMIT - fielderCount));
			sb.AppendLine("野手が上限 = {0}", (FIELDER_LIMIT <= fielderCount));

			// ---------- MngDepotMemberData ----------
			sb.AppendLine();
			sb.AppendLine("---------- 倉庫選手 ----------");
			sb.AppendLine("倉庫選手数　　 = {0}", MngDepotMemberData.List.Count);
			// Like the member capacity, the depot, equipment and present-box capacities of 100 are
			// literals in this report, while the counts, free slots and limit flags come from the
			// managers.
			sb.AppendLine("倉庫選手上限数 = {0}", 100);
			sb.AppendLine("倉庫選手空き枠 = {0}", MngDepotMemberData.FreeCount);
			sb.AppendLine("倉庫選手が上限 = {0}", MngDepotMemberData.IsLimit);

			// ---------- MngEquipData ----------
			sb.AppendLine();
			sb.AppendLine("---------- 装備品 ----------");
			sb.AppendLine("装備品数　　 = {0}", MngEquipData.List.Count);
			sb.AppendLine("装備品上限数 = {0}", 100);
			sb.AppendLine("装備品空き枠 = {0}", MngEquipData.FreeCount);
			sb.AppendLine("装備品が上限 = {0}", MngEquipData.IsLimit);

			// ---------- MngPresentBoxData ----------
			sb.AppendLine();
			sb.AppendLine("---------- 未受取のプレゼント ----------");
			sb.AppendLine("未受取のプレゼント数　　 = {0}", MngPresentBoxData.NonReceiveCount);
			sb.AppendLine("未受取のプレゼント上限数 = {0}", 100);
			sb.AppendLine("未受取のプレゼント空き枠 = {0}", MngPresentBoxData.NonReceiveFreeCount);
			sb.AppendLine("未受取のプレゼントが上限 = {0}", MngPresentBoxData.IsLimitNonReceive);

			sb.AppendLine();
			sb.AppendLine("---------- 受取済みプレゼント ----------");
			sb.AppendLine("受取済みプレゼント数　　 = {0}", MngPresentBoxData.ReceiveCount);
			sb.AppendLine("受取済みプレゼント上限数 = {0}", 100);
			sb.AppendLine("受取済みプレゼント空き枠 = {0}", MngPresentBoxData.ReceiveFreeCount);
			sb.AppendLine("受取済みプレゼントが上限 = {0}", MngPresentBoxData.IsLimitReceive);

			// ---------- 誕生年月 ----------
			sb.AppendLine();
			// Birthday and age fields are read from the payment data that SakashoManager holds.
			Payment paymentData = SakashoManager.PaymentData;
			sb.AppendLine("---------- Sakasho 誕生年月 ----------");
			sb.AppendLine("誕生年月を登録済み = {0}", paymentData.IsRegisterBirthday);
			sb.AppendLine("プレイヤーの年齢　 = {0}", paymentData.Age);
			sb.AppendLine("登録された誕生年　 = {0}", paymentData.BirthYear);
			sb.AppendLine("登録された誕生月　 = {0}", paymentData.BirthMonth);

			// ---------- MngOptionData ----------
			sb.AppendLine();
			// The option settings are read through their public fields, which are printed as they
			// are stored.
			VolumeSetting volumeSetting = MngOptionData.VolumeSetting;
			sb.AppendLine("---------- オプションの音量設定 ----------");
			sb.AppendLine("BGM = {0}", volumeSetting.mBgmVolume);
			sb.AppendLine("SE　= {0}", volumeSetting.mSeVolume);

			// ---------- MngOptionData ----------
			sb.AppendLine();
			RenderSetting renderSetting = MngOptionData.RenderSetting;
			sb.AppendLine("---------- オプションの描画設定 ----------");
			sb.AppendLine("高画質 = {0}", renderSetting.mIsHighQuality);
			sb.AppendLine();

			// ---------- MngNotificationData ----------
			NotificationDataWithMst notificationData = MngNotificationData.Data;
			// When no notification data exists, the whole section is left out, including its
			// header and trailing blank line.
			if(notificationData != null)
			{
				sb.AppendLine("---------- プッシュ通知設定 ----------");
				sb.AppendLine("シーズン開幕\t\t= {0}", notificationData.IsSeasonStart);
				sb.AppendLine("シーズン終了\t\t= {0}", notificationData.IsSeasonEnd);
				sb.AppendLine("ドラフト終了\t\t= {0}", notificationData.IsDraftEnd);
				sb.AppendLine("ドラフトレア選手\t= {0}", notificationData.IsDraftPickup);
				sb.AppendLine("練習 P MAX　\t\t= {0}", notificationData.IsStamina);
				sb.AppendLine("イベント開始\t\t= {0}", notificationData.IsEventStart);
				sb.AppendLine("ガチャ開始\t\t\t= {0}", notificationData.IsGachaStart);
				sb.AppendLine();
			}

			// ---------- キャッシュ ----------
			sb.AppendLine("---------- キャッシュ ----------");
			// Shows how many entries are currently held in the character texture table and the
			// atlas list.
			sb.AppendLine("選手画像数 = {0}", CharacterInfoUtility.LoadedTextureTable.Count);
			sb.AppendLine("アトラス数 = {0}", AtlasManager.LoadedList.Count);
			
			// ---------- SupportSite ----------
			sb.AppendLine();
			// Each support-site address is printed exactly as SupportSite holds it.
			SupportSite supportSite = SakashoManager.SupportSite;
			sb.AppendLine("---------- URL ----------");
			sb.AppendLine("特定商取引法 = {0}", supportSite.TokushoUrl);
			sb.AppendLine("用規約 = {0}", supportSite.RiyouKiyakuUrl);
			sb.AppendLine("資金決済法 = {0}", supportSite.ShikinKessaiUrl);
			sb.AppendLine("プライバシーポリシー = {0}", supportSite.PrivacypolicyUrl);
			sb.AppendLine("お問い合わせ = {0}", supportSite.InquiryUrl);
			
			sb.AppendLine();
			sb.AppendLine("---------- スクリーンサイズ ----------");
			// The nine DEFAULT values are literals written here, not read from ScreenSize, so they
			// stay the same if ScreenSize changes; they are consistent with each other: 1024 / 576
			// = 1.7777778, the halves are 512 and 288, left and right are ∓512, and top and bottom
			// are ±288.
			sb.AppendLine("ScreenSize.DEFAULT_WIDTH\t\t\t= {0}", 1024f);
			sb.AppendLine("ScreenSize.DEFAULT_HEIGHT\t\t\t= {0}", 576f);
			sb.AppendLine("ScreenSize.DEFAULT_ASPECT\t\t\t= {0}", 1.7777778f);
			sb.AppendLine("ScreenSize.DEFAULT_WIDTH_HALF\t\t= {0}", 512f);
			sb.AppendLine("ScreenSize.DEFAULT_HEIGHT_HALF\t\t= {0}", 288f);
			sb.AppendLine("ScreenSize.DEFAULT_LEFT\t\t\t= {0}", -512f);
			sb.AppendLine("ScreenSize.DEFAULT_TOP\t\t\t\t= {0}", 288f);
			sb.AppendLine("ScreenSize.DEFAULT_RIGHT\t\t\t= {0}", 512f);
			sb.AppendLine("ScreenSize.DEFAULT_BOTTOM\t\t\t= {0}", -288f);
			// From DEFAULT_SIZE onward, every value is read from ScreenSize at run time.
			sb.AppendLine("ScreenSize.DEFAULT_SIZE\t\t\t= {0}", ScreenSize.DEFAULT_SIZE);
			sb.AppendLine("ScreenSize.WIDTH\t\t\t\t\t= {0}", ScreenSize.WIDTH);
			sb.AppendLine("ScreenSize.HEIGHT\t\t\t\t\t= {0}", ScreenSize.HEIGHT);
			sb.AppendLine("ScreenSize.ASPECT\t\t\t\t\t= {0}", ScreenSize.ASPECT);
			sb.AppendLine("ScreenSize.WIDTH_HALF\t\t\t\t= {0}", ScreenSize.WIDTH_HALF);
			sb.AppendLine("ScreenSize.HEIGHT_HALF\t\t\t\t= {0}", ScreenSize.HEIGHT_HALF);
			sb.AppendLine("ScreenSize.LEFT\t\t\t\t\t= {0}", ScreenSize.LEFT);
			sb.AppendLine("ScreenSize.TOP\t\t\t\t\t\t= {0}", ScreenSize.TOP);
			sb.AppendLine("ScreenSize.RIGHT\t\t\t\t\t= {0}", ScreenSize.RIGHT);
			sb.AppendLine("ScreenSize.BOTTOM\t\t\t\t\t= {0}", ScreenSize.BOTTOM);
			sb.AppendLine("ScreenSize.SIZE\t\t\t\t\t= {0}", ScreenSize.SIZE);
			sb.AppendLine("ScreenSize.ASPECT_OFFSET\t\t\t= {0}", ScreenSize.ASPECT_OFFSET);
			sb.AppendLine("ScreenSize.INVERSE_ASPECT_OFFSET\t= {0}", ScreenSize.INVERSE_ASPECT_OFFSET);
			sb.AppendLine("ScreenSize.HEIGHT_OFFSET\t\t\t= {0}", ScreenSize.HEIGHT_OFFSET);

			sb.AppendLine();
			sb.AppendLine("---------- LwfDataのDump情報 ----------");
			// Appends the text returned by the shared ResourceCache's Dump as it is; no blank line
			// is added before the next header.
			sb.AppendLine(ResourceCache.SharedInstance().Dump());


			// ---------- WebViewWidget ----------
			sb.AppendLine("---------- WebView のリスト ----------");
			sb.AppendLine("数 = {0}", WebViewWidget.List.Count);

			// The label receives the whole builder only after every section has been appended.
			mLabelUI.SetText(sb);
			// Resetting after SetText lets the scroll view position itself against the new text
			// instead of the previous report.
			mUIScrollView.ResetPosition();
		}
	}
}
