using System.Collections.Generic;

namespace Selsatia.Player
{
	/// <summary>
	/// Which root classes each scene holds (Unity's scene files are not in the tree). Class names are
	/// full names, looked up in the game's assembly, so a scene whose class is not built yet still loads.
	/// </summary>
	public static class SceneTable
	{
		public const string FirstScene = "Splash";

		/// <summary>Objects that are present from the first scene on (they keep themselves alive).</summary>
		public static readonly string[] AlwaysPresent =
		{
			"Selsatia.Common.GlobalSystemUI",
			"Selsatia.Common.Error.ErrorManager",
			"Selsatia.Common.SyncUI",
		};

		/// <summary>Dialogs the first of them (GlobalSystemUI, which keeps itself alive) holds below it, there from the first scene on (the maintenance page opens at a login).</summary>
		public static readonly string[] SystemDialogs = { "Selsatia.Common.MaintenanceDialogUI" };

		/// <summary>Serialized lists, arrays and tables (a table's pairs keyed in its enum's order) a scene file fills with child objects (class.field → count of slots, the other components each slot carries; an array's slots carry none).</summary>
		public static readonly Dictionary<string, (int Count, string[] Carries)> ListSlots = new Dictionary<string, (int, string[])>
		{
			["Selsatia.Scenes.MemberDetail.EquipAndEvolveCheckUI.mEquipmentPlateUIList"] = (4, new string[0]),
			["Selsatia.Scenes.Evolution.EvolutionDialogUI.mParamUIList"] = (4, new string[0]),
			["Selsatia.Scenes.Evolution.EvolutionScene.mNeedMemberCountUIList"] = (3, new string[0]),
			["Selsatia.Scenes.Evolution.EvolutionConditionUI.mNeedParamUIList"] = (4, new string[0]),
			["Selsatia.Scenes.Evolution.EvolutionConditionUI.mNeedMemberUIList"] = (3, new string[0]),
			["Selsatia.Scenes.MemberDetail.EquipmentTopDialogUI.mEquipmentPlateUIList"] = (4, new string[0]),
			["Selsatia.Scenes.MemberDetail.EquipParamUI.mParamUIList"] = (4, new string[0]),
			["Selsatia.Scenes.MemberDetail.ParamCheckUI.mParamExpUIList"] = (4, new string[0]),
			["Selsatia.Scenes.ItemList.EquipBaseUI.mParamUIList"] = (4, new string[0]),
			["Selsatia.Scenes.MemberList.MemberInfoUI.mParamUIList"] = (4, new string[0]),
			["Selsatia.Scenes.TeamSelect.TeamTargetUI.mTeamLogoUIList"] = (12, new[] { "Selsatia.Common.UILoopScale" }),
			["Selsatia.Common.GachaResultDialog.mCardTextureUIList"] = (10, new string[0]),
			["Selsatia.Scenes.DraftList.DraftBetTeamInfoUi.mAllTeamInfoUiCollection"] = (6, new string[0]),
			// The draft list's sort dialog has a button for each sort type; the lottery a panel for each team of the group bidding.
			["Selsatia.Scenes.DraftList.DraftListSortDialog.mSortButtonTable"] = (8, new string[0]),
			["Selsatia.Common.DraftLotteryUI.mTeamInfoUIList"] = (6, new string[0]),
			["Selsatia.Scenes.DraftDesignated.MemberInfoUI.mMemberParamUIList"] = (4, new string[0]),
			["Selsatia.Common.MemberAcquiredUI.mCloseButtonUIList"] = (1, new string[0]),
			["Selsatia.Common.ForcesAnalysisScene.MemberListUI"] = (3, new string[0]),
			["Selsatia.Scenes.ForcesAnalysis.EmphasisPlayerLwf.mBackLightAncher"] = (3, new string[0]),
			["Selsatia.Scenes.Sugoroku.UI.ResultMemberInfoUI.mParamUI"] = (4, new string[0]),
			["Selsatia.Scenes.Sugoroku.BringingItemListUI.mList"] = (1, new string[0]),
			["Selsatia.Scenes.MyPage2.SugorokuDialog.ItemInfoUI.mItemIconList"] = (1, new string[0]),
			["Selsatia.Scenes.MyPage2.SugorokuDialog.ItemInfoUI.mMiniItemIconList"] = (1, new string[0]),
			// The board's panel shows a buff for each of the seven parameters.
			["Selsatia.Scenes.Sugoroku.UI.PanelDetailUI.mParamBuff"] = (7, new string[0]),
			// A used item flies from its slot in the board's item list (one, as the practice dialog's ITEM_MAX).
			["Selsatia.Scenes.Sugoroku.UseItemLwf.mStartTarget"] = (1, new string[0]),
			// The WBC's ranking: three rows of candidates for each fielding position and each kind of pitcher.
			["Selsatia.Scenes.Wbc.WbcFielderRankingUi.mCatcherCollection"] = (3, new string[0]),
			["Selsatia.Scenes.Wbc.WbcFielderRankingUi.mFistBasemanCollection"] = (3, new string[0]),
			["Selsatia.Scenes.Wbc.WbcFielderRankingUi.mSecondBasemanCollection"] = (3, new string[0]),
			["Selsatia.Scenes.Wbc.WbcFielderRankingUi.mThirdBasemanCollection"] = (3, new string[0]),
			["Selsatia.Scenes.Wbc.WbcFielderRankingUi.mShortStopCollection"] = (3, new string[0]),
			["Selsatia.Scenes.Wbc.WbcFielderRankingUi.mLeftFielderCollection"] = (3, new string[0]),
			["Selsatia.Scenes.Wbc.WbcFielderRankingUi.mCenterFielderCollection"] = (3, new string[0]),
			["Selsatia.Scenes.Wbc.WbcFielderRankingUi.mRightFielderCollection"] = (3, new string[0]),
			["Selsatia.Scenes.Wbc.WbcPitcherRankingUi.mStarterCollection"] = (3, new string[0]),
			["Selsatia.Scenes.Wbc.WbcPitcherRankingUi.mReliefCollection"] = (3, new string[0]),
			["Selsatia.Scenes.Wbc.WbcPitcherRankingUi.mCloserCollection"] = (3, new string[0]),
			// A tournament card's rows: the games of one round.
			["Selsatia.Scenes.Wbc.MatchResult.WbcTournamentCardUi.mMatchResultUiCollection"] = (3, new string[0]),
			["Selsatia.Scenes.BuyItNow.BuyItNowSortDialogUi.mSortButtonTable"] = (7, new string[0]),
			// A past draft's round names each team of the group (a league's six) with its pick.
			["Selsatia.Scenes.PrevDraft.PrevDraftScrollItem.mNominationCollection"] = (6, new string[0]),
			// A digest's score: the three bases' lamps and the two outs'.
			["Selsatia.Common.ScoreInfoUI.mBaseSpriteList"] = (3, new string[0]),
			["Selsatia.Common.ScoreInfoUI.mOutCountSpriteList"] = (2, new string[0]),
			// A game's result shows its first three home runs, each on a plate.
			["Selsatia.Scenes.GameResult.ScoreUI.mHomeRunResultUIList"] = (3, new string[0]),
		};

		/// <summary>
		/// Components the object of a GameObject field carries in the scene file (class.field → component classes;
		/// class.field.field where the field's class stands on the object of another class's field).
		/// </summary>
		public static readonly Dictionary<string, string[]> FieldCarries = new Dictionary<string, string[]>
		{
			["Selsatia.Scenes.MyPage2.TownUIFactory.mBalloonUI"] = new[] { "UIPanel" },
			["Selsatia.Scenes.MyPage2.SugorokuDialog.ScrollRoot.mItemScrollUIObject.mScrollItemPrefab"] = new[] { "Selsatia.Scenes.MyPage2.SugorokuDialog.ScrollItemRoot" },
			["Selsatia.Scenes.MyPage2.SugorokuDialog.ScrollRoot.mMemberScrollUIObject.mScrollItemPrefab"] = new[] { "Selsatia.Scenes.MyPage2.SugorokuDialog.ScrollItemRoot" },
			["Selsatia.Scenes.MyPage2.DialogTownStatus.mTownCharaScrollUIGameObject.mScrollItemPrefab"] = new[] { "Selsatia.Scenes.MyPage2.TownCharaScrollItemRoot" },
			// A slider is dragged on its collider (the item count slider turns it off, its buttons move it).
			["Selsatia.Common.SliderUI.mGameObject"] = new[] { "UnityEngine.BoxCollider" },
			// An input's object is NGUI's input (the cheat input is typed into before the code first reads it).
			["Selsatia.Common.InputUI.mGameObject"] = new[] { "UIInput" },
			["Selsatia.Scenes.BuildingList.BuildingCategoryScrollUI.mScrollUI.mScrollItemPrefab"] = new[] { "Selsatia.Scenes.BuildingList.BuildingCategoryUI" },
			["Selsatia.Scenes.BuildingList.BuildingLineupScrollUI.mScrollUI3.mItemPrefab"] = new[] { "Selsatia.Scenes.BuildingList.BuildingLineupUI", "Selsatia.Common.ButtonScaleBehaviour" },
			["Selsatia.Scenes.BuildingList.DialogTownStatusDetail.mScrollUI.mScrollItemPrefab"] = new[] { "Selsatia.Scenes.BuildingList.TownStatusCategoryDetailUI" },
			// The equipment list dialog blocks its fade's touches while it asks to confirm.
			["Selsatia.Scenes.MemberDetail.EquipmentDialogUI.mDialogFade"] = new[] { "UnityEngine.BoxCollider" },
			["Selsatia.Scenes.MemberDetail.ParamCheckUI.mSkillScrollUI.mScrollItemPrefab"] = new[] { "Selsatia.Scenes.MemberDetail.SkillItemUI" },
			["Selsatia.Scenes.MemberDetail.RecordCheckUI.mAcquireTitleScrollUI.mScrollItemPrefab"] = new[] { "Selsatia.Scenes.MemberDetail.AcquireTitleItemUI" },
			["Selsatia.Scenes.MemberList.MemberInfoUI.mSkillScrollUI.mScrollItemPrefab"] = new[] { "Selsatia.Scenes.MemberList.SkillNameUI" },
			["Selsatia.Common.ScoreSheet.ScoreScrollUI.mScrollUI.mScrollItemPrefab"] = new[] { "Selsatia.Common.ScoreScrollItemUI" },
			["Selsatia.Scenes.MyPage2.TownUIFactory.mPlacePrefabObject"] = new[] { "Selsatia.Scenes.MyPage2.PlaceUI" },
			["Selsatia.Scenes.MyPage2.PlaceUI.mSubRangeEffectBorderOriginal"] = new[] { "Selsatia.Scenes.MyPage2.RangeEffectBorderUI" },
			["Selsatia.Scenes.MyPage2.TownUIFactory.mBuildingPrefab"] = new[] { "Selsatia.Scenes.MyPage2.BuildingUI" },
			["Selsatia.Scenes.MyPage2.TownUIFactory.mIconGameObject"] = new[] { "Selsatia.Scenes.MyPage2.IconUI" },
			["Selsatia.Scenes.MyPage2.TownUIFactory.mShadowPrefab"] = new[] { "Selsatia.Scenes.MyPage2.ShadowUI" },
			["Selsatia.Scenes.BuyItNow.BuyItNowUi.mScrollUi.mScrollItemPrefab"] = new[] { "Selsatia.Scenes.BuyItNow.BuyItNowScrollItemUi" },
			["Selsatia.Scenes.Shop.ShopCategoryScrollUI.mScrollUI.mScrollItemPrefab"] = new[] { "Selsatia.Scenes.Shop.ShopCategoryUI" },
			["Selsatia.Scenes.Shop.ShopLineupScrollUI.mScrollUI.mItemPrefab"] = new[] { "Selsatia.Scenes.Shop.ShopLineupUI" },
			["Selsatia.Scenes.Shop.ShopBillingScrollUI.mScrollUI.mScrollItemPrefab"] = new[] { "Selsatia.Scenes.Shop.ShopLineupUI" },
			["Selsatia.Scenes.PresentBox.CompleteDialogUI.mScrollUI.mScrollItemPrefab"] = new[] { "Selsatia.Scenes.PresentBox.ReceiveItemUI" },
			["Selsatia.Scenes.Retirement.DialogSkillAcquirement.mScrollUI.mScrollItemPrefab"] = new[] { "Selsatia.Scenes.MemberDetail.SkillItemUI" },
			["Selsatia.Scenes.Retirement.DialogSelectDestroySkill.mCurrentSkillScrollUI.mScrollItemPrefab"] = new[] { "Selsatia.Scenes.Retirement.SelectDestorySkillUI" },
			["Selsatia.Scenes.Retirement.DialogDestroySkillConfirm.mScrollUI.mScrollItemPrefab"] = new[] { "Selsatia.Scenes.Retirement.SkillUI" },
			["Selsatia.Scenes.Retirement.RetirementScrollUI.mScrollUI.mScrollItemPrefab"] = new[] { "Selsatia.Scenes.Retirement.RetirementUI" },
			["Selsatia.Scenes.Retirement.SupplementationScrollUI.mScrollUI.mScrollItemPrefab"] = new[] { "Selsatia.Scenes.Retirement.SupplementationUI" },
			// A team snap's list item is its lineup plate.
			["Selsatia.Scenes.TeamSnap.TeamSnapScrollUI.mScrollUI.mScrollItemPrefab"] = new[] { "Selsatia.Scenes.TeamSnap.TeamSnapLineupUI" },
			// A parameter's buff blinks while it is previewed and slides in as it is added.
			["Selsatia.Scenes.Sugoroku.UI.ParamBuffUI.mRoot"] = new[] { "Selsatia.Common.UILoopAlpha", "Selsatia.Common.UISlideMove" },
		};

		/// <summary>Settings a shared widget (a scroll) has in the scene file where a class uses it (user class.widget field → widget field, value), set as its template is made.</summary>
		public static readonly Dictionary<string, (string Field, object Value)[]> WidgetValues = new Dictionary<string, (string, object)[]>
		{
			["Selsatia.Scenes.Shop.ShopCategoryScrollUI.mScrollUI"] = new (string, object)[] { ("mIsCentering", true) },
			// A building category's tab, tapped, is centred; the one centred is the category listed.
			["Selsatia.Scenes.BuildingList.BuildingCategoryScrollUI.mScrollUI"] = new (string, object)[] { ("mIsCentering", true) },
			["Selsatia.Scenes.ItemList.ItemListScene.mItemCategoryScrollUI"] = new (string, object)[] { ("mIsCentering", true) },
			// A game's scoreboard has a column for each of the nine innings; the one for extra innings up to the twelfth.
			["Selsatia.Scenes.GameResult.ScoreUI.mScoreboardUIWithoutExtraGame"] = new (string, object)[] { ("mInningCount", 9) },
			["Selsatia.Scenes.GameResult.ScoreUI.mScoreboardUI"] = new (string, object)[] { ("mInningCount", 12) },
		};

		/// <summary>Values a scene file gives a root class's serialized fields in place of the class's own (class.field → value).</summary>
		public static readonly Dictionary<string, object> FieldValues = new Dictionary<string, object>
		{
			["Selsatia.Scenes.LoginBonusUi.LoginBonusScene.mUseDummyData"] = false,
		};

		/// <summary>Children the object of a GameObject field holds in the scene file, found by name (class.field → child names, the components each carries).</summary>
		public static readonly Dictionary<string, (string[] Names, string[] Carries)> FieldChildren = new Dictionary<string, (string[], string[])>
		{
			["Selsatia.Scenes.Evolution.EvolutionEffect.mMemberImageUIParent"] = (new[] { "0001", "0002", "0003", "0004", "0005", "0006", "0007", "0008", "0009", "0010" }, new[] { "Selsatia.Common.NewMemberImageUI" }),
			["Selsatia.Scenes.Mission.MissionScene.mNoticeCountUIParent"] = (new[] { "Total", "Daily", "Event" }, new[] { "Selsatia.Scenes.Mission.NoticeCountUI" }),
		};

		/// <summary>Plain objects a scene file holds below a root class's object (class → paths), looked up by path.</summary>
		public static readonly Dictionary<string, string[]> Paths = new Dictionary<string, string[]>
		{
			["Selsatia.Scenes.MyPage2.MyPageScene"] = new[] { "UI Root/UIPanels/NGUI/Building_UIPanel/Lines" },
			// The 3D test scene's model is made under its models folder.
			["Selsatia.Scenes.Test3DScene.Test3DScene"] = new[] { "01-Models" },
		};

		/// <summary>Scenes whose root object carries the class named and holds the scene's other classes below it (scene → class).</summary>
		public static readonly Dictionary<string, string> HeldBy = new Dictionary<string, string>
		{
			// Global keeps itself alive (DontDestroyOnLoad), and with it the footer and dialogs the other scenes use.
			["Global"] = "Selsatia.Common.Global",
		};

		public static readonly Dictionary<string, string[]> Roots = new Dictionary<string, string[]>
		{
			["Splash"] = new[] { "Selsatia.Scenes.Splash.SplashScene" },
			["Logo"] = new[] { "Selsatia.Scenes.Logo.LogoScene" },
			["DebugUrlSelect"] = new[] { "Selsatia.Scenes.DebugUrlSelectScene" },
			["BuildingList"] = new[] { "Selsatia.Scenes.BuildingList.BuildingListScene" },
			["DebugMenu"] = new[] { "Selsatia.Scenes.DebugMenu.DebugMenuScene" },
			["Digest"] = new[] { "Selsatia.Scenes.Digest.DigestScene" },
			["DraftSelect"] = new[] { "Selsatia.Scenes.DraftSelect.DraftSelectScene" },
			["DraftList"] = new[] { "Selsatia.Scenes.NewDraftList.DraftListScene" },
			["DraftResult"] = new[] { "Selsatia.Scenes.DraftResult.DraftResultScene" },
			["PrevDraftList"] = new[] { "Selsatia.Scenes.PrevDraft.PrevDraftScene" },
			["BuyIitNow"] = new[] { "Selsatia.Scenes.BuyItNow.BuyItNowScene" },
			["Empty"] = new[] { "Selsatia.Scenes.EmptyScene" },
			["Gacha"] = new[] { "Selsatia.Scenes.Gacha.GachaScene" },
			["GameResult"] = new[] { "Selsatia.Scenes.GameResult.GameResultScene" },
			["Global"] = new[] { "Selsatia.Common.FrontUI", "Selsatia.Common.WebViewDialog", "Selsatia.Common.PolicyDialogUI", "Selsatia.Common.MemberDetailUI", "Selsatia.Scenes.MemberDetail.EquipmentTopDialogUI", "Selsatia.Scenes.MemberDetail.EquipmentDialogUI", "Selsatia.Common.StadiumLevelUpEffectUI", "Selsatia.Common.StadiumLevelUpDialog", "Selsatia.Common.ChangePatternDialogUI", "Selsatia.Common.MemberAcquiredUI", "Selsatia.Common.TeamRankUpEffect", "Selsatia.Scenes.GlobalScene", "Selsatia.Common.Global", "Selsatia.Common.TutorialUI", "Selsatia.Common.OtherTeamInfoDialogUI" },
			["Help"] = new[] { "Selsatia.Scenes.Help.HelpScene" },
			["ItemList"] = new[] { "Selsatia.Scenes.ItemList.ItemListScene" },
			["MemberList"] = new[] { "Selsatia.Scenes.MemberList.MemberListScene" },
			["Mission"] = new[] { "Selsatia.Scenes.Mission.MissionScene" },
			["MyPage"] = new[] { "Selsatia.Scenes.MyPage2.MyPageScene", "Selsatia.Common.GMRankUpDialog" },
			["Option"] = new[] { "Selsatia.Scenes.Option.OptionScene" },
			["OrderSetting"] = new[] { "Selsatia.Scenes.Order.OrderSettingScene" },
			["PersonalRecord"] = new[] { "Selsatia.Scenes.PersonalRecord.PersonalRecordScene" },
			["PersonalTitle"] = new[] { "Selsatia.Scenes.PersonalTitle.PersonalTitleScene" },
			["PresentBox"] = new[] { "Selsatia.Scenes.PresentBox.PresentBoxScene" },
			["Ranking"] = new[] { "Selsatia.Scenes.Ranking.RankingScene" },
			["Retirement"] = new[] { "Selsatia.Scenes.Retirement.RetirementScene", "Selsatia.Scenes.Retirement.DialogSkillAcquirement", "Selsatia.Scenes.Retirement.DialogSelectDestroySkill", "Selsatia.Scenes.Retirement.DialogDestroySkillConfirm" },
			["Schedule"] = new[] { "Selsatia.Scenes.Schedule.ScheduleScene" },
			["Shop"] = new[] { "Selsatia.Scenes.Shop.ShopScene" },
			["Start"] = new[] { "Selsatia.Common.StartScene" },
			["Sugoroku"] = new[] { "Selsatia.Scenes.Sugoroku.SugorokuScene" },
			["TeamInfo"] = new[] { "Selsatia.Scenes.TeamInfo.TeamInfoScene" },
			["Title"] = new[] { "Selsatia.Scenes.Title.TitleScene" },
			["TopUI"] = new[] { "Selsatia.Scenes.TopUI.TopUIScene" },
			["Warehouse"] = new[] { "Selsatia.Scenes.Warehouse.WarehouseScene" },
			["WBC"] = new[] { "Selsatia.Scenes.Wbc.WbcScene" },
			["Evolution"] = new[] { "Selsatia.Scenes.Evolution.EvolutionScene" },
			["Adventure"] = new[] { "Selsatia.Common.AdventureScene" },
			["TeamSelect"] = new[] { "Selsatia.Common.TeamSelectScene" },
			["LoginBonus"] = new[] { "Selsatia.Scenes.LoginBonusUi.LoginBonusScene" },
			["Contact"] = new[] { "Selsatia.Scenes.Help.ContactScene" },
			["DraftDesignated"] = new[] { "Selsatia.Common.DraftDesignatedScene" },
			["ForcesAnalysis"] = new[] { "Selsatia.Common.ForcesAnalysisScene" },
			["Download"] = new[] { "Selsatia.Scenes.Download.DownloadScene" },
			["FirstStarting"] = new[] { "Selsatia.Scenes.FirstStartingScene" },
			["PlayOpening"] = new[] { "Selsatia.Scenes.PlayOpeningScene" },
			["CommonTapEffect"] = new[] { "Selsatia.Scenes.CommonTapEffect.CommonTapEffectScene" },
			["FOXTest"] = new[] { "Assets.Scripts.FOXTest" },
			["PushNotificationTest"] = new[] { "PushNotificationTest" },
			["ChangePatternDialogUITestScene"] = new[] { "Selsatia.Common.ChangePatternDialogUITestScene", "Selsatia.Common.ChangePatternDialogUI" },
			["EquipmentDialogUITestScene"] = new[] { "Selsatia.Common.EquipmentDialogUITestScene" },
			["MemberDetailUITestScene"] = new[] { "Selsatia.Common.MemberDetailUITestScene" },
			["MiniMapTestScene"] = new[] { "Selsatia.Common.MiniMapTestScene" },
			["OtherTeamInfoDialogTestScene"] = new[] { "Selsatia.Common.OtherTeamInfoDialogTestScene" },
			["TeamRankUpTestScene"] = new[] { "Selsatia.Scenes.TeamRankUpTestScene" },
			["Test3DScene"] = new[] { "Selsatia.Scenes.Test3DScene.Test3DScene" },
			["ScrollBannerSampleScene"] = new[] { "Sample.ScrollBanner.ScrollBannerSampleScene" },
			["LWFTest"] = new[] { "LWFTest" },
			["LocalNotificationTest"] = new[] { "Assets.Scripts.Debug.LocalNotificationTest" },
			["DebugUrlSelectScene"] = new[] { "Selsatia.Scenes.DebugUrlSelectScene" },
			["TeamSnapScene"] = new[] { "Selsatia.Scenes.TeamSnap.TeamSnapScene" },
			["GMInfoScene"] = new[] { "Selsatia.Scenes.GMInfoScene.GMInfoScene", "Selsatia.Common.RoadToGmDialog", "Selsatia.Common.GMRankUpDialog" },
			["GameEventScene"] = new[] { "Selsatia.Scenes.GameEvent.GameEventScene" },
		};
	}
}
