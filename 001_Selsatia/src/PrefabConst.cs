/// <summary>
/// Holds the project-relative path of each UI prefab, with one nested static class for each
/// top-level folder under Prefabs. Each field name is its path with the folders joined by
/// underscores, hyphens turned into underscores and the .prefab extension dropped, so a path can be
/// found from its field name and the other way round. The fields are static readonly rather than
/// const, so callers read the string at run time, and it cannot be used where C# needs a
/// compile-time constant, such as a switch case label or an attribute argument.
/// </summary>
public static class PrefabConst {
	/// <summary>
	/// Every Common prefab lies directly in Prefabs/Common, so each field name is _Prefabs_Common_
	/// plus the file name.
	/// </summary>
	public static class Common {
		public static readonly string _Prefabs_Common_MemberDetailUI = "Prefabs/Common/MemberDetailUI.prefab";
		public static readonly string _Prefabs_Common_OkDialogUI = "Prefabs/Common/OkDialogUI.prefab";
		public static readonly string _Prefabs_Common_MemberPlateUI = "Prefabs/Common/MemberPlateUI.prefab";
		public static readonly string _Prefabs_Common_RewardCardUI = "Prefabs/Common/RewardCardUI.prefab";
		public static readonly string _Prefabs_Common_OkCancelDialogUI = "Prefabs/Common/OkCancelDialogUI.prefab";
		public static readonly string _Prefabs_Common_CommonHeaderUI = "Prefabs/Common/CommonHeaderUI.prefab";
		public static readonly string _Prefabs_Common_MemberInfoUI = "Prefabs/Common/MemberInfoUI.prefab";
		public static readonly string _Prefabs_Common_EquipmentTopDialogUI = "Prefabs/Common/EquipmentTopDialogUI.prefab";
		public static readonly string _Prefabs_Common_UserInfoUI = "Prefabs/Common/UserInfoUI.prefab";
		public static readonly string _Prefabs_Common_CommonBackgroundUI = "Prefabs/Common/CommonBackgroundUI.prefab";
		public static readonly string _Prefabs_Common_EquipmentPlateUI = "Prefabs/Common/EquipmentPlateUI.prefab";
		public static readonly string _Prefabs_Common_EquipmentDialogUI = "Prefabs/Common/EquipmentDialogUI.prefab";
		public static readonly string _Prefabs_Common_ChangePatternDialogUI = "Prefabs/Common/ChangePatternDialogUI.prefab";
		public static readonly string _Prefabs_Common_TeamLogoUI = "Prefabs/Common/TeamLogoUI.prefab";
		public static readonly string _Prefabs_Common_PolicyDialogUI = "Prefabs/Common/PolicyDialogUI.prefab";
		public static readonly string _Prefabs_Common_TeamRankDialogUI = "Prefabs/Common/TeamRankDialogUI.prefab";
		public static readonly string _Prefabs_Common_OtherTeamInfoDialogUI = "Prefabs/Common/OtherTeamInfoDialogUI.prefab";
		public static readonly string _Prefabs_Common_DialogAdditionUI = "Prefabs/Common/DialogAdditionUI.prefab";
		public static readonly string _Prefabs_Common_BuildingPlaceUI = "Prefabs/Common/BuildingPlaceUI.prefab";
		public static readonly string _Prefabs_Common_FooterUI = "Prefabs/Common/FooterUI.prefab";
	}
	/// <summary>
	/// Digest, PersonalTitle, Ranking and Tutorial each hold a single prefab lying directly in
	/// their folder.
	/// </summary>
	public static class Digest {
		public static readonly string _Prefabs_Digest_ScoreBoard = "Prefabs/Digest/ScoreBoard.prefab";
	}
	public static class DraftDesignated {
		/// <summary>
		/// Shares the file name MemberInfoUI with the Common prefab, and only the folder, and so
		/// the field's prefix, tells the two apart. DraftResult's MemberInfo is a third,
		/// differently named file.
		/// </summary>
		public static readonly string _Prefabs_DraftDesignated_MemberInfoUI = "Prefabs/DraftDesignated/MemberInfoUI.prefab";
		public static readonly string _Prefabs_DraftDesignated_MemberParamUI = "Prefabs/DraftDesignated/MemberParamUI.prefab";
	}
	public static class DraftList {
		public static readonly string _Prefabs_DraftList_DraftListItem = "Prefabs/DraftList/DraftListItem.prefab";
		public static readonly string _Prefabs_DraftList_TeamBetInfo = "Prefabs/DraftList/TeamBetInfo.prefab";
		/// <summary>
		/// The only DraftList prefab one folder deeper, and the Dialog subfolder appears as
		/// _Dialog_ in the field name.
		/// </summary>
		public static readonly string _Prefabs_DraftList_Dialog_SortDialog = "Prefabs/DraftList/Dialog/SortDialog.prefab";
		public static readonly string _Prefabs_DraftList_DraftInfo = "Prefabs/DraftList/DraftInfo.prefab";
		public static readonly string _Prefabs_DraftList_DraftListMemberUi = "Prefabs/DraftList/DraftListMemberUi.prefab";
	}
	public static class DraftResult {
		public static readonly string _Prefabs_DraftResult_MemberInfo = "Prefabs/DraftResult/MemberInfo.prefab";
		public static readonly string _Prefabs_DraftResult_RarityIcon = "Prefabs/DraftResult/RarityIcon.prefab";
		public static readonly string _Prefabs_DraftResult_TeamInfoUI = "Prefabs/DraftResult/TeamInfoUI.prefab";
	}
	/// <summary>
	/// The StoryEvent and Common subfolders share this one class, and each field keeps its
	/// subfolder in its name.
	/// </summary>
	public static class GameEvent {
		public static readonly string _Prefabs_GameEvent_StoryEvent_ReliabilityRankUpDialog = "Prefabs/GameEvent/StoryEvent/ReliabilityRankUpDialog.prefab";
		public static readonly string _Prefabs_GameEvent_Common_GameEventBannerUI = "Prefabs/GameEvent/Common/GameEventBannerUI.prefab";
		public static readonly string _Prefabs_GameEvent_StoryEvent_ReliabilityDialog = "Prefabs/GameEvent/StoryEvent/ReliabilityDialog.prefab";
	}
	/// <summary>
	/// The ScoreSheet and DialogMenu subfolders share this class. This ScrollItem is a different
	/// file from the ScrollItem under MyPage's DialogTownStatus, as their full paths show.
	/// </summary>
	public static class Global {
		public static readonly string _Prefabs_Global_ScoreSheet_ScrollItem = "Prefabs/Global/ScoreSheet/ScrollItem.prefab";
		public static readonly string _Prefabs_Global_ScoreSheet_DialogScoreSheet = "Prefabs/Global/ScoreSheet/DialogScoreSheet.prefab";
		public static readonly string _Prefabs_Global_DialogMenu_DialogMenuUI = "Prefabs/Global/DialogMenu/DialogMenuUI.prefab";
	}
	/// <summary>
	/// Both GMInfo prefabs lie directly in the folder, and the GMInfo casing carries into the field
	/// names unchanged.
	/// </summary>
	public static class GMInfo {
		public static readonly string _Prefabs_GMInfo_RoadToGmDialog = "Prefabs/GMInfo/RoadToGmDialog.prefab";
		public static readonly string _Prefabs_GMInfo_GMRankUpDialogUI = "Prefabs/GMInfo/GMRankUpDialogUI.prefab";
	}
	/// <summary>
	/// Paths here go up to three folders below MyPage. Where a prefab sits in a folder of its own
	/// name, that name appears twice, as in RewardPlateRootUI_RewardPlateRootUI.
	/// </summary>
	public static class MyPage {
		public static readonly string _Prefabs_MyPage_Dialog_StadiumDialog_RewardPlateRootUI_RewardPlateRootUI = "Prefabs/MyPage/Dialog/StadiumDialog/RewardPlateRootUI/RewardPlateRootUI.prefab";
		public static readonly string _Prefabs_MyPage_RangeEffectParamUI = "Prefabs/MyPage/RangeEffectParamUI.prefab";
		public static readonly string _Prefabs_MyPage_Dialog_DialogTownStatus_TownChara_TownCharacterDetail = "Prefabs/MyPage/Dialog/DialogTownStatus/TownChara/TownCharacterDetail.prefab";
		public static readonly string _Prefabs_MyPage_Dialog_StadiumDialog_RewardPlateUI_RewardPlateUI = "Prefabs/MyPage/Dialog/StadiumDialog/RewardPlateUI/RewardPlateUI.prefab";
		public static readonly string _Prefabs_MyPage_Ticker_Ticker = "Prefabs/MyPage/Ticker/Ticker.prefab";
		/// <summary>
		/// Lies one level deeper, in TownChara, than the plain ScrollItem at the end of this class,
		/// though both belong to DialogTownStatus.
		/// </summary>
		public static readonly string _Prefabs_MyPage_Dialog_DialogTownStatus_TownChara_ScrollItemRoot = "Prefabs/MyPage/Dialog/DialogTownStatus/TownChara/ScrollItemRoot.prefab";
		/// <summary>
		/// The DialogTownCharaLeave folder holds three prefabs: this dialog, a Multi variant on a
		/// later field, and the TownCharaLeaveUI piece.
		/// </summary>
		public static readonly string _Prefabs_MyPage_Dialog_DialogTownCharaLeave_DialogTownCharaLeave = "Prefabs/MyPage/Dialog/DialogTownCharaLeave/DialogTownCharaLeave.prefab";
		public static readonly string _Prefabs_MyPage_Dialog_DialogConfirm_DialogConfirm = "Prefabs/MyPage/Dialog/DialogConfirm/DialogConfirm.prefab";
		public static readonly string _Prefabs_MyPage_Dialog_DialogTownCharaLeave_TownCharaLeaveUI = "Prefabs/MyPage/Dialog/DialogTownCharaLeave/TownCharaLeaveUI.prefab";
		/// <summary>
		/// RaderChart and OutLine share the Base subfolder. Folder and file names are copied letter
		/// for letter into both the path and the field name.
		/// </summary>
		public static readonly string _Prefabs_MyPage_RaderChart_Base_RaderChart = "Prefabs/MyPage/RaderChart/Base/RaderChart.prefab";
		public static readonly string _Prefabs_MyPage_Dialog_DialogBuildingdetail_DialogBuildingDetail = "Prefabs/MyPage/Dialog/DialogBuildingdetail/DialogBuildingDetail.prefab";
		/// <summary>
		/// The DialogSugorokuMiniMap folder holds a file named SugorokuMiniMapDialog, so folder and
		/// file differ in word order and the field name carries both.
		/// </summary>
		public static readonly string _Prefabs_MyPage_Dialog_DialogSugorokuMiniMap_SugorokuMiniMapDialog = "Prefabs/MyPage/Dialog/DialogSugorokuMiniMap/SugorokuMiniMapDialog.prefab";
		public static readonly string _Prefabs_MyPage_Dialog_DialogTownStatus_DialogTownStatus = "Prefabs/MyPage/Dialog/DialogTownStatus/DialogTownStatus.prefab";
		public static readonly string _Prefabs_MyPage_RaderChart_Base_OutLine = "Prefabs/MyPage/RaderChart/Base/OutLine.prefab";
		public static readonly string _Prefabs_MyPage_Dialog_DialogTownCharaLeave_DialogTownCharaLeaveMulti = "Prefabs/MyPage/Dialog/DialogTownCharaLeave/DialogTownCharaLeaveMulti.prefab";
		public static readonly string _Prefabs_MyPage_Dialog_DialogTownStatus_ScrollItem = "Prefabs/MyPage/Dialog/DialogTownStatus/ScrollItem.prefab";
	}
	/// <summary>
	/// The setting dialogs lie directly in OrderSetting and one detail prefab lies in Common. The
	/// list pieces sit under MemberListUI and its BatterOrder and PitcherOrder subfolders.
	/// </summary>
	public static class OrderSetting {
		public static readonly string _Prefabs_OrderSetting_ResetDialog = "Prefabs/OrderSetting/ResetDialog.prefab";
		public static readonly string _Prefabs_OrderSetting_ChangeDialog = "Prefabs/OrderSetting/ChangeDialog.prefab";
		public static readonly string _Prefabs_OrderSetting_MemberListUI_PitcherOrder_PitcherMemberItem = "Prefabs/OrderSetting/MemberListUI/PitcherOrder/PitcherMemberItem.prefab";
		public static readonly string _Prefabs_OrderSetting_Common_OrderMemberDetail = "Prefabs/OrderSetting/Common/OrderMemberDetail.prefab";
		public static readonly string _Prefabs_OrderSetting_PitcherSettingDialog = "Prefabs/OrderSetting/PitcherSettingDialog.prefab";
		public static readonly string _Prefabs_OrderSetting_MemberListUI_BatterOrder_BatterStarterItem = "Prefabs/OrderSetting/MemberListUI/BatterOrder/BatterStarterItem.prefab";
		public static readonly string _Prefabs_OrderSetting_MemberListUI_MemberItem = "Prefabs/OrderSetting/MemberListUI/MemberItem.prefab";
		/// <summary>
		/// A hyphen cannot appear in a C# identifier, so the file 02-PitcherOrder becomes
		/// _02_PitcherOrder in the field name, while the path string keeps the hyphen.
		/// </summary>
		public static readonly string _Prefabs_OrderSetting_MemberListUI_PitcherOrder_02_PitcherOrder = "Prefabs/OrderSetting/MemberListUI/PitcherOrder/02-PitcherOrder.prefab";
		public static readonly string _Prefabs_OrderSetting_MemberListUI_CategoryList = "Prefabs/OrderSetting/MemberListUI/CategoryList.prefab";
		/// <summary>
		/// Same rule as 02-PitcherOrder: the path keeps 01-BattingOrder and the field spells it
		/// 01_BattingOrder.
		/// </summary>
		public static readonly string _Prefabs_OrderSetting_MemberListUI_BatterOrder_01_BattingOrder = "Prefabs/OrderSetting/MemberListUI/BatterOrder/01-BattingOrder.prefab";
		public static readonly string _Prefabs_OrderSetting_BatterSettingDialog = "Prefabs/OrderSetting/BatterSettingDialog.prefab";
	}
	public static class PersonalTitle {
		public static readonly string _Prefabs_PersonalTitle_PersonalTitleUI = "Prefabs/PersonalTitle/PersonalTitleUI.prefab";
	}
	/// <summary>
	/// Both PrevDraft prefabs lie directly in the folder, so their field names carry no subfolder
	/// segment.
	/// </summary>
	public static class PrevDraft {
		public static readonly string _Prefabs_PrevDraft_Indexer = "Prefabs/PrevDraft/Indexer.prefab";
		public static readonly string _Prefabs_PrevDraft_NominationInfo = "Prefabs/PrevDraft/NominationInfo.prefab";
	}
	public static class Ranking {
		public static readonly string _Prefabs_Ranking_RankingUI = "Prefabs/Ranking/RankingUI.prefab";
	}
	/// <summary>
	/// This class is always reached as PrefabConst.Retirement, so it does not clash with the
	/// Selsatia.Scenes.Retirement namespace.
	/// </summary>
	public static class Retirement {
		/// <summary>
		/// All three dialogs lie directly in Prefabs/Retirement, so no field name here carries a
		/// subfolder segment.
		/// </summary>
		public static readonly string _Prefabs_Retirement_DialogSkillAcquirement = "Prefabs/Retirement/DialogSkillAcquirement.prefab";
		public static readonly string _Prefabs_Retirement_DialogSelectDestroySkill = "Prefabs/Retirement/DialogSelectDestroySkill.prefab";
		public static readonly string _Prefabs_Retirement_DialogDestroyConfirm = "Prefabs/Retirement/DialogDestroyConfirm.prefab";
	}
	/// <summary>
	/// This class is always reached as PrefabConst.Shop, so it does not clash with the
	/// Selsatia.Scenes.Shop namespace.
	/// </summary>
	public static class Shop {
		/// <summary>
		/// Both prefabs lie directly in Prefabs/Shop, so neither field name carries a subfolder.
		/// </summary>
		public static readonly string _Prefabs_Shop_LineupUI = "Prefabs/Shop/LineupUI.prefab";
		public static readonly string _Prefabs_Shop_CategoryUI = "Prefabs/Shop/CategoryUI.prefab";
	}
	/// <summary>
	/// UseItemDialog and KeepItemDialog sit in the Dialog subfolder and ParamExp sits in UI, and
	/// each field keeps its subfolder in its name.
	/// </summary>
	public static class Sugoroku {
		public static readonly string _Prefabs_Sugoroku_Dialog_UseItemDialog = "Prefabs/Sugoroku/Dialog/UseItemDialog.prefab";
		public static readonly string _Prefabs_Sugoroku_UI_ParamExp = "Prefabs/Sugoroku/UI/ParamExp.prefab";
		public static readonly string _Prefabs_Sugoroku_Dialog_KeepItemDialog = "Prefabs/Sugoroku/Dialog/KeepItemDialog.prefab";
	}
	public static class TeamTarget {
		/// <summary>
		/// All three TeamTarget prefabs lie directly in their folder, so each field is
		/// _Prefabs_TeamTarget_ plus the file name.
		/// </summary>
		public static readonly string _Prefabs_TeamTarget_TeamLogoSelectUI = "Prefabs/TeamTarget/TeamLogoSelectUI.prefab";
		public static readonly string _Prefabs_TeamTarget_UniformIconUI = "Prefabs/TeamTarget/UniformIconUI.prefab";
		public static readonly string _Prefabs_TeamTarget_PulldownMenuUI = "Prefabs/TeamTarget/PulldownMenuUI.prefab";
	}
	public static class Tutorial {
		public static readonly string _Prefabs_Tutorial_TutorialUI = "Prefabs/Tutorial/TutorialUI.prefab";
	}
	/// <summary>
	/// The folder is WBC in capitals while both file names begin with Wbc. Each path keeps the
	/// casing as written, which matters wherever paths are compared case-sensitively.
	/// </summary>
	public static class WBC {
		public static readonly string _Prefabs_WBC_WbcMatchResult = "Prefabs/WBC/WbcMatchResult.prefab";
		public static readonly string _Prefabs_WBC_WbcUserInfomationUi = "Prefabs/WBC/WbcUserInfomationUi.prefab";
	}
}
