/*
 * Declares one long enum with no explicit initializers, so each member's int value is its
 * zero-based position in declaration order. Blank lines, indentation, dashed lines and the
 * numbered section comments add nothing to that count; they only group members by feature. Any
 * number taken from a member and kept elsewhere shifts for every later member when one is
 * inserted, removed or moved, while appending at the end leaves existing values as they are.
 */
using UnityEngine;

namespace Selsatia.Common
{
/// <summary>
/// The underlying type is int by default; the first member takes 0 and each following member takes
/// one more than the member before it.
/// </summary>
public enum SYSTEM_TEXT_ID {

    // 00 : 汎用
    Common_UseHandTypeLeft,
    /// <summary>
    /// Common_UseHandTypeLeft on the line above is 0, so this member is 1 and
    /// Common_UseHandTypeBoth is 2.
    /// </summary>
    Common_UseHandTypeRight,
    Common_UseHandTypeBoth,
    Common_UseHandFormat,
    Common_HomeNameFormat,
    Common_GameMoney,
    Common_BillingPoint,
    Common_DraftPoint,
    
    /// <summary>
    /// The blank line above skips no number: Common_DraftPoint is 7, so Common_TimeNone_hhmmss is
    /// 8.
    /// </summary>
    Common_TimeNone_hhmmss,
    Common_CountFormat,
    Common_PercentFormat,
    Common_NameNone,
    Common_None,
    Common_CharacterFullName,
    Common_SkillNone,
    /// <summary>
    /// Sixteenth and last Common member, so it takes 15 and the first Campaign member below takes
    /// 16.
    /// </summary>
    Common_InvalidInputChar,        // 入力値が間違っている
    
    //02 : キャンペーン
    Campaign_InvalidSeriialCode,
    /// <summary>
    /// Campaign_InvalidSeriialCode above is 16, so this member is 17 and Campaign_PeriodSerialCode
    /// is 18.
    /// </summary>
    Campaign_UsedSeriialCode,
    Campaign_PeriodSerialCode,
    
    //03 : アイテム
    Item_TargetOnlyPitcher,
    /// <summary>
    /// Item_TargetOnlyPitcher above is 19 and this member 20, which makes Mypage_NextMonthly, first
    /// of the next group, 21.
    /// </summary>
    Item_TargetOnlyBatter,
    
    //04 : マイページ
    Mypage_NextMonthly,
    Mypage_MessageUI_OffSeasonTitle,
    Mypage_MessageUI_OffSeasonTime,
    
    /// <summary>
    /// The blank line does not break the sequence: Mypage_MessageUI_OffSeasonTime is 23, so this
    /// member is 24.
    /// </summary>
    MyPage_DIalogDetail_ProductTime_None,
    MyPage_DialogDetail_ProductAmount_None,
    MyPage_DialogDetail_NoCharacter,
    MyPage_LabelEffect_DraftPoint_Format,
    MyPage_DialogMessage_BuildError,
    MyPage_Footer_Timer_Format,
    MyPage_Footer_Timer_Format_DayOver,
    MyPage_DialogMessage_Stamina_Title,
    MyPage_DialogMessage_SugorokuStartError,
    MyPage_DialogSugoroku_TownCharacterInfo_Format,
    /// <summary>
    /// The seven DialogSugoroku menu members from here to MyPage_DialogSugoroku_Gacha are
    /// consecutive; swapping two of them swaps their values as well.
    /// </summary>
    MyPage_DialogSugoroku_Sugoroku,                      // 実行メニュー
    MyPage_DialogSugoroku_Draft,
    MyPage_DialogSugoroku_BuildingList,
    MyPage_DialogSugoroku_Order,
    MyPage_DialogSugoroku_Mission,
    MyPage_DialogSugoroku_WBC,
    MyPage_DialogSugoroku_Gacha,
    MyPage_DialogSugoroku_PanelUITextFormat,               // イベント詳細ヘッダー
    MyPage_DialogSugoroku_PanelUITextDefault,              // イベント詳細デフォルトテキスト
    MyPage_DialogSugoroku_TownCharaInfoUITextFormat,
    MyPage_DialogSugoroku_ItemDescriptionFormat,           // アイテム説明画面
    MyPage_DialogSugoroku_Title,                                 // タイトル
    MyPage_DialogSugoroku_StartButton,                           // 練習開始ボタン
    MyPage_DialogSugoroku_CloseButton,                           // 閉じるボタン
    MyPage_DialogSugoroku_ApplyButton,                           // 決定ボタン
    MyPage_DialogSugoroku_CancelButton,                          // キャンセルボタン
    MyPage_DialogSugoroku_ItemSelectButton,                      // アイテム選択ボタン
    MyPage_DialogSugoroku_ChangeMemberButton,                    // 変更するボタン
    /// <summary>
    /// The two StartUseItemConfirm members are adjacent, so the _NotUsed one is StartUseItemConfirm
    /// + 1 as long as neither is moved.
    /// </summary>
    MyPage_DialogSugoroku_StartUseItemConfirm,               // アイテム使用用開始画面修飾 「使用済」
    MyPage_DialogSugoroku_StartUseItemConfirm_NotUsed,                    // アイテム使用用開始画面修飾 「未選択」
    
    MyPage_DialogMatching_Text_Format,
    MyPage_DialogMatching_Text_Format_Force,
    /// <summary>
    /// Digits in the month members are part of the names only: Month_5 is Month_3_4 + 1, and
    /// Month_CS and Month_JS follow Month_9 as + 1 and + 2.
    /// </summary>
    MyPage_DialogMatching_Text_Month_3_4,
    MyPage_DialogMatching_Text_Month_5,
    MyPage_DialogMatching_Text_Month_6,
    MyPage_DialogMatching_Text_Month_7,
    MyPage_DialogMatching_Text_Month_8,
    MyPage_DialogMatching_Text_Month_9,
    MyPage_DialogMatching_Text_Month_CS,
    MyPage_DialogMatching_Text_Month_JS,
    
    MyPage_DialogRemoveConfirm_Confirm,
    MyPage_DialogRemoveConfirm_Warning,
    MyPage_DialogMessage_Character_Not_Have,               // 練習選択時、選択したキャラが持っていない時
    
    MyPage_StadiumDetailDialog_LevelMax,
    MyPage_StadiumRewardNone,
    MyPage_StadiumRewardFormat,
    MyPage_StadiumRewardMultiFormat,
    
    /// <summary>
    /// Plus, Minus and Zero formats are three consecutive values; a value carries no sign, Minus
    /// being simply Plus + 1.
    /// </summary>
    MyPage_RangeEffectParam_Plus_Format,
    MyPage_RangeEffectParam_Minus_Format,
    MyPage_RangeEffectParam_Zero_Format,
    MyPage_StadiumDialog_GetDraftPointExFormat,
    
    MyPage_TownEffectDetail_ChangeTownChara_Title,
    MyPage_TownEffectDetail_ChangeTownChara_Delimiter,
    MyPage_TownEffectDetail_ChangeTownChara_BuildingName,
    MyPage_TownEffectDetail_ChangeTownChara_Detail,
/// <summary>
/// Lines starting at the left margin still belong to the enum, so this member is
/// MyPage_TownEffectDetail_ChangeTownChara_Detail + 1.
/// </summary>
MyPage_TownEffectDetail_Other_Title,
MyPage_TownEffectDetail_Other_Comment,

MyPage_SugorokuInfoUI_StaminaRecoverTimeNone,

/// <summary>
/// These two end the MyPage block, so Draft_PeriodTimeEnd below is Mypage_LackStaminaRecoverItem +
/// 1.
/// </summary>
Mypage_HaveStaminaRecoverItemFormat,
Mypage_LackStaminaRecoverItem,
    
    //05 : ドラフト
    Draft_PeriodTimeEnd,
    Draft_DraftDuring,
    Draft_DraftOut,
    Draft_DraftBetFailed,
    Draft_DraftOutOfPeriod,
    
    //06 : スケジュール
    Schedule_NoneRoundTime,
    Schedule_Trailer,
    /// <summary>
    /// Schedule_Day, Schedule_Hour, Schedule_Minutes and Schedule_Seconds take four consecutive
    /// values in this order; the numbers say nothing about the time unit each names.
    /// </summary>
    Schedule_Day,
    Schedule_Hour,
    Schedule_Minutes,
    Schedule_Seconds,
    Schedule_ResultMatchCount,
    Schedule_NoneMatchingMessage,
    Schedule_GetDetailError,
    
    //07 : メンバーリスト
    MemberList_SellStartingMessage,
    MemberList_SellWbcElectMessage,
    MemberList_SellRetireMessage,
    MemberList_LeaveTitle,
    MemberList_LeaveInformation,
    MemberList_LeaveWarning,
    MemberList_LeaveComplete,
    
    //08 : エラーダイアログ
    Error_Title,
    /// <summary>
    /// Error_DataErrorMessage is Error_Title on the line above + 1.
    /// </summary>
    Error_DataErrorMessage,
    
    //09 : プレゼントボックス
    PresentBox_ErrorPopupMessage,
    PresentBox_Limit,
    PresentBox_Info,
    
    //10 : ショップ
    Shop_ConsumptionMobaCoin,  // MC消費
    /// <summary>
    /// The inline comments in the Shop block leave values untouched; each Shop member's number
    /// comes only from where it stands in the list.
    /// </summary>
    Shop_ConsumptionMoney,     // ゲーム内まね消費
    Shop_ConsumptionDraftPoint,// ドラフトポイント消費
    Shop_NoShopLineup,            // 該当ショップのラインナップが存在しません
    Shop_BuyItemNum,              // ◯◯×個数
    Shop_BuyPriceNum,             // ◯◯×値段
    Shop_BuyConfirm,              // このアイテムをMC◯◯で購入しますか>
    Shop_BuyComplated,            // 購入完了しました
    Shop_AfterMoney,              // 現在の所持お金 → 購入後のお金
    Shop_SaleTime,                // 販売可能日時
    Shop_CanBuyCount,             // 購入可能数
    Shop_OverBuyCount,            // 購入上限を越えた
    Shop_PriceDownPercent,        // 変動値
    Shop_ConfirmTitle,
    Shop_CompleteTitle,
    Shop_ErrorMessage,            // バナーが上手く表示できませんでした
    
    /// <summary>
    /// Success, Failure and Cancel each declare a Title then a Message member as an adjacent pair,
    /// so each Message is its Title + 1.
    /// </summary>
    Shop_Billing_Title_Success,
    Shop_Billing_Message_Success,
    
    Shop_Billing_Title_Failure, // ERROR
    Shop_Billing_Message_Failure,
    
    Shop_Billing_Title_Cancel, // キャンセル
    Shop_Billing_Message_Cancel,
    
    Shop_OverItemCount, // アイテムの最大数を越えた
    Shop_LastBuyConfirm, // 最終確認
    
    Shop_Billing_ErrorSakashoLineupNotFound_Title,
    Shop_Billing_ErrorSakashoLineupNotFound,
    
    /// <summary>
    /// Shop_0001 to Shop_0004 are consecutive, so Shop_0004 is Shop_0001 + 3; the digits in these
    /// names set no value.
    /// </summary>
    Shop_0001,
    Shop_0002,
    Shop_0003,
    Shop_0004,
    
    Shop_BillingPoint_Format,
    Shop_Error_PlayerToken,
    Shop_Error_BuyLimit,
    Shop_Error_DispEnd,
    Shop_Error_NotEnoughMonty,
    Shop_Error_BullingPointLimit,
    Shop_Erro_LimitItemListAndPresentBox,
    
    //11 : SUGOROKU
    Sugoroku_ParamMax,
    /// <summary>
    /// Sugoroku_ParamMax above opens the Sugoroku block; this member is Sugoroku_ParamMax + 1 and
    /// Sugoroku_ParamDownFormat is Sugoroku_ParamMax + 2.
    /// </summary>
    Sugoroku_ParamUpFormat,
    Sugoroku_ParamDownFormat,
    Sugoroku_ItemCountFormat,
    Sugoroku_BonusRateFormat,
    Sugoroku_ReliabilityFormat,
    Sugoroku_ReliabilityPercentFormat,
    Sugoroku_DraftDataDummyItem,
    Sugoroku_AddDraftCharaMissing,
    Sugoroku_ScoutEventMissing,
    Sugoroku_ScoutAddMemberDialogHeaderText,
    Sugoroku_ScoutAddMemberDialogCloseButton,
    Sugoroku_ScoutAddMemberDialogTransition,
    Sugoroku_EndDialogTitle,
    Sugoroku_EndConfirmButtonMessage,
    Sugoroku_UseItemDialogTitle,
    Sugoroku_UseItemDialogMessage,
    Sugoroku_RankMaxTitle,
    Sugoroku_RankMaxMessage,
    Sugoroku_FailureMessageTitle,
    Sugoroku_ResultDialogButtonSkip,
    Sugoroku_ResultDialogButtonClose,
    Sugoroku_UnmovableMessage,
    Sugoroku_GoalEndConfirmMessage,
    Sugoroku_CutEventErrorMessage,
Sugoroku_Yankee_Missing_Message,
Sugoroku_Yankee_Delete_Message,
    
    //12 : 倉庫
    Warehouse_SellTitle,
    Warehouse_SellInformation,
    Warehouse_SellWarning,
    Warehouse_SellComplete,
    Warehouse_ContractTitle,
    Warehouse_ContractInformation,
    Warehouse_AlreadyExsist,
    Warehouse_LimitPitcher,
    Warehouse_LimitFielder,
    Warehouse_LimitAllMember,
    Warehouse_ContractError,
    Warehouse_SellError,
    
    //14 : 月結果
    MonthResult_ScoreSheet_Score,
    MonthResult_ScoreSheet_CsRank,
    
    //15 : 街情報
    TownStatus_None,
    
    //16 : 建物
    BuildingList_Put,
    BuildingList_HaveCount,
    BuildingList_HaveCountLimit,
    BuildingList_NotProduct,
    BuildingList_ProductTime,
    BuildingList_Place,         // 配置済み
    BuildingList_NotProductRecovery,
    BuildingList_HaveBuildingCount,
    BuildingList_UnderDraftPoint,
    BuildingList_PutLimit,      // 配置個数オーバー
    BuildingList_NotHaveBuilding,
    BuildingList_CantBuildBuilding,
    BuildingList_NotEnoughStudiamLevel,
    BuildingList_RangeEffectPlural, // 影響する
    BuildingList_RangeEffectNone, // なし
    BuildingList_RangeValueNone,
    BuildingList_RangeValuePoint, // ポイント
    BuildingList_RangeRangeNone, // 全街
    BuildingList_RangeTargetNone, // (選手名)
    BuildingList_RangeEffectType_GetBuildingDraftPoint,
    BuildingList_RangeEffectType_SugorokuStatus,
    BuildingList_RangeEffectType_ChangeTownChara,
    /// <summary>
    /// Categories run Public, Eat, Service, Sale, Amuzument, then None; the _Description block
    /// lists the first five in the same order right after None, so each Description is its category
    /// + 6, e.g. BuildingList_Category_Eat_Description is BuildingList_Category_Eat + 6, an offset
    /// that holds only while both blocks keep this order and size.
    /// </summary>
    BuildingList_Category_Public,               // 公共施設
    BuildingList_Category_Eat,                  // グルメ
    BuildingList_Category_Service,
    BuildingList_Category_Sale,                 // 販売所
    BuildingList_Category_Amuzument,            // 娯楽
    BuildingList_Category_None,
    
    BuildingList_Category_Public_Description,               // 公共施設
    BuildingList_Category_Eat_Description,                  // グルメ
    BuildingList_Category_Service_Description,
    BuildingList_Category_Sale_Description,                 // 販売所
    BuildingList_Category_Amuzument_Description,            // 娯楽
    
    BuildingList_NotMissionClear,
    BuildingList_NotArrowBuilding,
    
    //17 : アイテムリスト
    ItemList_0001,
    ItemList_0002,
    /// <summary>
    /// ItemList_0001 to ItemList_0005 are five consecutive values, ItemList_0005 being
    /// ItemList_0001 + 4.
    /// </summary>
    ItemList_0003,
    ItemList_0004,
    ItemList_0005,
    
    //18 : ダイアログ
    System_DialogTitleTeamRankUp,
    System_DialogTitleTeamRankDown,
    
    //19 : TeamSnap
    TeamSnap_Dialog_DataCreateCofnirm_Title,
    /// <summary>
    /// TeamSnap members come as Title then Message pairs, each Message being its Title + 1.
    /// </summary>
    TeamSnap_Dialog_DataCreateCofnirm_Message,
    TeamSnap_Dialog_RetryConfirm_Title,
    TeamSnap_Dialog_RetryConfirm_Message,
    
    //20 : 引退
    Retirement_Confirm_IndividualityTitle,
    Retirement_Confirm_Retirement,
    Retirement_Confirm_Supplementation,
    Retirement_Confirm_Finish,
    Retirement_Confirm_Title,
    Retirement_Retirement_Exist,
    Retirement_Retirement_None,
    Retirement_Retirememt_NotFound,
    Retirement_Supplementation_Exist,
    Retirement_Supplementation_NoneLabel,
    Retirement_SeasonReview_SeasonStart,
    Retirement_SeasonReview_SeasonOff,
    Retirement_SeasonReview_NotEnouthMember,
    Retirement_SeasonReview_NotMatchPosition,
    Retirement_SeasonReview_NotMatchPositions,
    Retirement_SeasonReview_NotMatchPositions_Format,
    
    Retirement_Confirm_MyPage_Title,
    Retirement_Confirm_MyPage_Message,
    
    Retirement_Start_Current,
    Retirement_Start_Prev,
    Retirement_Wbc_Title,
    Retirement_Wbc_Message,
    
    Retirement_GetSkill,
    Retirement_DestroySkillInfo,
    
    Retirement_NotEquip,
    
    //21 : ガチャ
    Gacha_TicketName,
    /// <summary>
    /// Gacha_TicketName above opens the Gacha block, so Gacha_None is Gacha_TicketName + 1 and the
    /// last member, Gacha_ExecLimitFormat, is Gacha_TicketName + 20.
    /// </summary>
    Gacha_None,                     // 該当なし
    Gacha_ExecBillingPointFormat,   // MP×◯◯
    Gacha_ExecGameMoneyFormat,      // ﾏﾈ×◯◯
    Gacha_ExecTicketFormat,         // ×10
    Gacha_SingleExecFormat,         // ×1で引く
    Gacha_MultiExecFormat,          // ×10で引く
    Gacha_ExecHeaderNameFormat,     // 1回引く
    Gacha_CurrencyBillingExFormat,  // MP×◯◯
    Gacha_CurrencyGameMoneyExFormat,// マネ×◯◯
    Gacha_CurrencyTicketExFormat,   // 無料チケット
    Gacha_ConfirmTextFormat,        // (ガチャ名)を(通貨名)で引きますか
    Gacha_PresentBoxLimitText,    //"プレゼントボックス\nがいっぱいです"
    Gacha_WarehouseLimitText,    //"倉庫\nデータがいっぱいです"
    Gacha_GachaResultNameFormat,
    Gacha_EndTimeTextFormat,
    Gacha_NoneEndTimeText,
    Gacha_CommonErrorText,
    Gacha_ShortageErrorText,
    Gacha_OutOfPeriodErrorText,
    Gacha_ExecLimitFormat,
    
    //22 : 装備
    Equipment_0001,
    /// <summary>
    /// Equipment_0006 directly follows Equipment_0001 on the line above, so it is Equipment_0001 +
    /// 1; numbering ignores the name digits, and Equipment_0015 ends up as Equipment_0001 + 8.
    /// </summary>
    Equipment_0006,
    Equipment_0007,
    Equipment_0008,
    Equipment_0009,
    Equipment_0010,
    Equipment_0011,
    Equipment_0012,
    Equipment_0015,
    
    //23 : 汎用ダイアログ関連
    Equipment_SellError,
    /// <summary>
    /// These two share the Equipment_ prefix under a section comment of their own;
    /// Equipment_SellError above is Equipment_0015 + 1 and this member is Equipment_0015 + 2.
    /// </summary>
    Equipment_WearError,
    
    //24 : オーダー
    OrderSettings_ErrorBatterOrder,
    OrderSettings_ErrorPitcherOrder,
    OrderSettings_ErrorServerOrder,
    OrderSettings_ErrorBackMypage,
    OrderSettings_RecommendMessage,
    OrderSettings_SelectEmptySlot,
    OrderSettings_EmptyDefault,
    OrderSettings_StartingMember,
    OrderSettings_BenchNone,
    OrderSettings_BenchDefense,
    OrderSettings_BenchRunner,
    OrderSettings_BenchBatter,
    /// <summary>
    /// The four pitcher-role members from here to OrderSettings_PitcherCloser take four consecutive
    /// values in the order listed.
    /// </summary>
    OrderSettings_PitcherStarting,
    OrderSettings_PircherSetupper,
    OrderSettings_PitcherRelief,
    OrderSettings_PitcherCloser,
    OrderSettings_Training,
    OrderSettings_SellMember_0001,
    OrderSettings_SellMember_0002,
    OrderSettings_SellMember_0003,
    
    //25 : ミッション
    Mission_InvalidAcquire,
    Mission_ErrorAcquire,
    
    /// <summary>
    /// The Mission_Title members number six and the Mission_Content members seven, with two extra
    /// at the head of the Content list, so the kinds both share are eight apart:
    /// Mission_ContentItem is Mission_TitleItem + 8 and Mission_ContentOpenBuilding is
    /// Mission_TitleOpenBuilding + 8.
    /// </summary>
    Mission_TitleItem,
    Mission_TitleFollower,
    Mission_TitleBuilding,
    Mission_TitleChara,
    Mission_TitleOpenBuilding,
    Mission_TitleReliability,
    
    Mission_ContentBillingPoint,
    Mission_ContentDraftPoint,
    Mission_ContentItem,
    Mission_ContentFollower,
    Mission_ContentBuilding,
    Mission_ContentChara,
    Mission_ContentOpenBuilding,
    
    Mission_ErrorOutOfPeriod,
    
    //------------------------------------------
    //26 : ミッション誘導テキスト
    MissionLead_MyPage,
    /// <summary>
    /// The dashed lines around this block are plain comments; MissionLead_MyPage above is
    /// Mission_ErrorOutOfPeriod + 1 and the block runs to MissionLead_Warehouse without gaps.
    /// </summary>
    MissionLead_BuildingList,
    MissionLead_Sugoroku,
    MissionLead_DraftList,
    
    MissionLead_BuyItNow,
    MissionLead_MemberList,
    MissionLead_Wbc,
    MissionLead_Gacha,
    
    MissionLead_Ranking,
    MissionLead_Future,
    
    MissionLead_Addition,
    MissionLead_Evolution,
    MissionLead_PersonalRecord,
    MissionLead_Warehouse,
    //------------------------------------------
    
    //27 : ダイジェスト
Digest_InningFormat,
Digest_InningTop,   // 表
Digest_InningBottom,    // 裏
Digest_InningCountFormat,
Digest_InningTopName,
Digest_InningBottomName,
Digest_Score,
Digest_BatterNumber,
/// <summary>
/// Digest_Homerun2, Digest_Homerun3 and Digest_Homerun4 are consecutive, so the trailing digit is
/// not the value: Digest_Homerun4 is Digest_Homerun2 + 2.
/// </summary>
Digest_Homerun2,
Digest_Homerun3,
Digest_Homerun4,
    
    //28 : WBC
    Wbc_ResultCommentVictory,
    Wbc_ResultCommentRankUp,
    Wbc_ResultCommentRankKeep,
    Wbc_ResultCommentRankDown,
    Wbc_ResultCommentFirstEntry,
    
    Wbc_RewardRingFormat,
    Wbc_RewardDraftPointFormat,
    Wbc_RewardTotalFormat,
    
    Wbc_RewardTitleRank,
    Wbc_RewardRankUnit,
    
    /// <summary>
    /// The seven match-title members run Final, SemiFinal, Best8 to Best64, then Round; numbers
    /// inside the names are not values, Wbc_MatchTitleBest64 being Wbc_MatchTitleFinal + 5.
    /// </summary>
    Wbc_MatchTitleFinal,
    Wbc_MatchTitleSemiFinal,
    Wbc_MatchTitleBest8,
    Wbc_MatchTitleBest16,
    Wbc_MatchTitleBest32,
    Wbc_MatchTitleBest64,
    Wbc_MatchTitleRound,
    
    /// <summary>
    /// Nine consecutive values from Wbc_MatchRank1 to Wbc_MatchRoundLost: Wbc_MatchBest8 is
    /// Wbc_MatchRank1 + 4 and Wbc_MatchRoundLost is Wbc_MatchRank1 + 8.
    /// </summary>
    Wbc_MatchRank1,
    Wbc_MatchRank2,
    Wbc_MatchRank3,
    Wbc_MatchRank4,
    Wbc_MatchBest8,
    Wbc_MatchBest16,
    Wbc_MatchBest32,
    Wbc_MatchBest64,
    Wbc_MatchRoundLost,
    
    Wbc_None,
    Wbc_GetDetailError,
    
    //29 : 個人称号
    PersonalTitle_0001,
    /// <summary>
    /// Twenty-nine PersonalTitle members sit on consecutive lines, so here the name digits track
    /// position: PersonalTitle_0029 is PersonalTitle_0001 + 28.
    /// </summary>
    PersonalTitle_0002,
    PersonalTitle_0003,
    PersonalTitle_0004,
    PersonalTitle_0005,
    PersonalTitle_0006,
    PersonalTitle_0007,
    PersonalTitle_0008,
    PersonalTitle_0009,
    PersonalTitle_0010,
    PersonalTitle_0011,
    PersonalTitle_0012,
    PersonalTitle_0013,
    PersonalTitle_0014,
    PersonalTitle_0015,
    PersonalTitle_0016,
    PersonalTitle_0017,
    PersonalTitle_0018,
    PersonalTitle_0019,
    PersonalTitle_0020,
    PersonalTitle_0021,
    PersonalTitle_0022,
    PersonalTitle_0023,
    PersonalTitle_0024,
    PersonalTitle_0025,
    PersonalTitle_0026,
    PersonalTitle_0027,
    PersonalTitle_0028,
    PersonalTitle_0029,

    //30 : チーム状態
    TeamInfo_0001,
    /// <summary>
    /// TeamInfo_0001 to TeamInfo_0020 are twenty consecutive values, TeamInfo_0020 being
    /// TeamInfo_0001 + 19.
    /// </summary>
    TeamInfo_0002,
    TeamInfo_0003,
    TeamInfo_0004,
    TeamInfo_0005,
    TeamInfo_0006,
    TeamInfo_0007,
    TeamInfo_0008,
    TeamInfo_0009,
    TeamInfo_0010,
    TeamInfo_0011,
    TeamInfo_0012,
    TeamInfo_0013,
    TeamInfo_0014,
    TeamInfo_0015,
    TeamInfo_0016,
    TeamInfo_0017,
    TeamInfo_0018,
    TeamInfo_0019,
    TeamInfo_0020,
    
    //32 : 即決
    BuyItNow_AcquisitionMessage,
    /// <summary>
    /// BuyItNow_AcquisitionMessage above opens this block of six, which ends with
    /// BuyItNow_InPreparation at BuyItNow_AcquisitionMessage + 5.
    /// </summary>
    BuyItNow_WarehouseUpperLimitMessage,
    BuyItNow_WarehouseUpperAndPresentLimitMessage,
    BuyItNow_TimeoutMessage,
    BuyItNow_Timeout,
    BuyItNow_InPreparation,

    //33 : GameResult
    GameResult_0001,
    /// <summary>
    /// GameResult_0001 to GameResult_0018 are eighteen consecutive values, GameResult_0018 being
    /// GameResult_0001 + 17.
    /// </summary>
    GameResult_0002,
    GameResult_0003,
    GameResult_0004,
    GameResult_0005,
    GameResult_0006,
    GameResult_0007,
    GameResult_0008,
    GameResult_0009,
    GameResult_0010,
    GameResult_0011,
    GameResult_0012,
    GameResult_0013,
    GameResult_0014,
    GameResult_0015,
    GameResult_0016,
    GameResult_0017,
    GameResult_0018,

    //34 : 進化関連
    Evolution_0001,
    /// <summary>
    /// Evolution_EvolutionError follows the three numbered members, so it is Evolution_0001 + 3.
    /// </summary>
    Evolution_0002,
    Evolution_0003,
    Evolution_EvolutionError, // 進化エラー
    
    //35 : 前回ドラフト
    PrevDraft_Nomination,

    //36 : MatchDaseki
    MatchDaseki_0001,
    /// <summary>
    /// Fifty-three MatchDaseki members sit on consecutive lines, so values ignore the name digits:
    /// MatchDaseki_0004 is MatchDaseki_0001 + 2, MatchDaseki_0028 is MatchDaseki_0001 + 25 and
    /// MatchDaseki_0058 is MatchDaseki_0001 + 52.
    /// </summary>
    MatchDaseki_0002,
    MatchDaseki_0004,
    MatchDaseki_0005,
    MatchDaseki_0006,
    MatchDaseki_0007,
    MatchDaseki_0008,
    MatchDaseki_0009,
    MatchDaseki_0010,
    MatchDaseki_0011,
    MatchDaseki_0012,
    MatchDaseki_0013,
    MatchDaseki_0014,
    MatchDaseki_0015,
    MatchDaseki_0016,
    MatchDaseki_0017,
    MatchDaseki_0018,
    MatchDaseki_0019,
    MatchDaseki_0020,
    MatchDaseki_0021,
    MatchDaseki_0022,
    MatchDaseki_0023,
    MatchDaseki_0024,
    MatchDaseki_0025,
    MatchDaseki_0026,
    MatchDaseki_0028,
    MatchDaseki_0029,
    MatchDaseki_0030,
    MatchDaseki_0031,
    MatchDaseki_0032,
    MatchDaseki_0033,
    MatchDaseki_0034,
    MatchDaseki_0035,
    MatchDaseki_0036,
    MatchDaseki_0037,
    MatchDaseki_0038,
    MatchDaseki_0039,
    MatchDaseki_0040,
    MatchDaseki_0041,
    MatchDaseki_0042,
    MatchDaseki_0046,
    MatchDaseki_0047,
    MatchDaseki_0048,
    MatchDaseki_0049,
    MatchDaseki_0050,
    MatchDaseki_0051,
    MatchDaseki_0052,
    MatchDaseki_0053,
    MatchDaseki_0054,
    MatchDaseki_0055,
    MatchDaseki_0056,
    MatchDaseki_0057,
    MatchDaseki_0058,
    
    // 37 : 変化球パーソナル
    ChangeBall_0001,
    /// <summary>
    /// ChangeBall_0001 to ChangeBall_0007 are seven consecutive values; Ranking_0001 in the next
    /// section is ChangeBall_0007 + 1.
    /// </summary>
    ChangeBall_0002,
    ChangeBall_0003,
    ChangeBall_0004,
    ChangeBall_0005,
    ChangeBall_0006,
    ChangeBall_0007,

    //----------------------------------------
    // 38 : ランキング
    Ranking_0001,
    Ranking_0002,
    
    //----------------------------------------
    // 39 : テキスト
TeamSelect_TeamTargetWarning,
/// <summary>
/// TeamSelect_TeamTargetWarning on the line above is Ranking_0002 + 1, and the nine TeamSelect
/// members run to TeamSelect_ConfirmDialogText at Ranking_0002 + 9.
/// </summary>
TeamSelect_DefaultUserNameWarning,
TeamSelect_DefaultTeamNameWarning,
TeamSelect_HomeSelectWarning,
TeamSelect_ConfirmWarning,
TeamSelect_UniformHeaderName,
TeamSelect_LogoHeaderName,
TeamSelect_ProtocolErrorText,
TeamSelect_ConfirmDialogText,
	
	// 40 : ログインボーナス
	LoginBonus_DayCount,
	/// <summary>
	/// Tab-indented lines count like any other; LoginBonus_AcquisitionCount is LoginBonus_DayCount
	/// + 1.
	/// </summary>
	LoginBonus_AcquisitionCount,
	LoginBonus_AcquisitionLoginBonus,
	LoginBonus_NextLoginBonus,

	//----------------------------------------
	// 41 : メンバー能力結果
	MemberDetail_0001,
	MemberDetail_0002,
    /// <summary>
    /// This member keeps its own prefix inside the member-detail section; it is MemberDetail_0002 +
    /// 1, and Param_0001 below is MemberDetail_0002 + 2.
    /// </summary>
    ForcesAnalysis_HeaderText, //"来季の戦力予想"
	
	//----------------------------------------
	// 42 : 表示パラメータ名
	Param_0001,                // 表示パラメータ名
	/// <summary>
	/// Param_0001 to Param_0014 are fourteen consecutive values, Param_0014 being Param_0001 + 13.
	/// </summary>
	Param_0002,                // 表示パラメータ名
	Param_0003,                // 表示パラメータ名
	Param_0004,                // 表示パラメータ名
	Param_0005,                // 表示パラメータ名
	Param_0006,                // 表示パラメータ名
	Param_0007,                // 表示パラメータ名
	Param_0008,                // 表示パラメータ名
	Param_0009,                // 表示パラメータ名
	Param_0010,                // 表示パラメータ名
	Param_0011,                // 表示パラメータ名
	Param_0012,                // 表示パラメータ名
	Param_0013,                // 表示パラメータ名
	Param_0014,                // 表示パラメータ名

	//----------------------------------------
	// 44 : gamemaster
	RoadToGm_NotEarnReward,
	/// <summary>
	/// RoadToGm_CountFormat is RoadToGm_NotEarnReward + 1, and TownInfo_EffectDateFormat, under its
	/// own unnumbered header, continues the count at RoadToGm_NotEarnReward + 2.
	/// </summary>
	RoadToGm_CountFormat,
    
    //----------------------------------------
    // 待遇関連
    TownInfo_EffectDateFormat, // "待遇取得日 : $0"
    
	//----------------------------------------
	// 45 : ストーリー
	StoryEvent_ReliabilityPtFormat, // 信頼度Pt
	/// <summary>
	/// StoryEvent_ReliabilityPtFormat above opens this block of four, which ends with
	/// StoryEvent_ReliabilityPtUPFormat at StoryEvent_ReliabilityPtFormat + 3.
	/// </summary>
	StoryEvent_RelationFormat,
	StoryEvent_MaxReliabilityNeedPt, // MAX
	StoryEvent_ReliabilityPtUPFormat, // +POINT
	
	//----------------------------------------
	// 47 : 他チーム
	OtherTeamInfo_0001,
	OtherTeamInfo_0002,
	OtherTeamInfo_0003,
	OtherTeamInfo_0004,
	OtherTeamInfo_0005,
	OtherTeamInfo_0006,
	OtherTeamInfo_0007,
	OtherTeamInfo_0008,
	
	//----------------------------------------
	// 48 : 伝説再現
	Menu_LegendNineCommingSoonTitle,
	Menu_LegendNineCommingSoonText,
	
	//----------------------------------------
	// 49 : パーソナルレコード
	PersonalRecord_0001,
	/// <summary>
	/// Last member, so it holds the highest value; a member added after it leaves every earlier
	/// value unchanged, whereas one inserted anywhere above renumbers all that follow.
	/// </summary>
	PersonalRecord_0002,

};

}
