/*
 * Builds the debug menu's command list: a fixed table of labelled debug actions grouped by tab
 * category and shown in a scrolling list that can be narrowed by tab and by search text. DoInit
 * builds the table once and wires the four shortcut buttons, the scroll buttons, the search field
 * and the tab row. DoActive resets the flag, the search text and the tab to ALL, then rebuilds;
 * DoDisable clears the scroll view. ClearAndCreate is the only rebuild path, and the item handler
 * it installs records each pressed entry in the history list and sets mIsSend for entries whose
 * mIsSendLoad is true. DoBack reads mIsSend to decide whether completion goes through MngLoadInfo
 * or happens at once.
 */
using UnityEngine;
using System;
using System.Linq;
using System.Collections.Generic;
using SydeRel;
using Selsatia.Common;
using Selsatia.Common.Users;
using Selsatia.Common.Error;
using LordaNia;
using GameData;


namespace Selsatia.Scenes.DebugMenu
{
	// リストをスクロールさせて行動するコマンドを表示する
	[System.Serializable]
	public sealed class CommandListUI : DebugMenuUIBase
	{
		/// <summary>
		/// Closes the generic MultilineScrollUI over CommandButtonUI so the scroll list has a
		/// concrete, serializable type that the mScrollUI field can hold and the inspector can
		/// show. It adds no members, so all list behaviour comes from the generic base.
		/// </summary>
		[Serializable]
		public sealed class ScrollUI : MultilineScrollUI<CommandButtonUI> { }

		/// <summary>
		/// Same pattern for the tab row: a concrete TabButtonUIList keyed by CategoryType. Its
		/// mReleased event reports which tab was pressed, and SetType is called from ClearAndCreate
		/// to show the tab whose value is actually being used for filtering.
		/// </summary>
		[Serializable]
		public sealed class TabButtonUIList : TabButtonUIList<CategoryType> { }


		/// <summary>
		/// Quantity passed to CheatProtocol.SendAddItemList by the six "99 個追加" item entries, so
		/// each item in the chosen set is requested with a count of 99; the matching "1 個追加"
		/// entries pass a literal 1 instead. Changing this constant changes all six requests at
		/// once but not their labels, which spell out 99 as fixed text.
		/// </summary>
		private const int MAX_ITEM_COUNT = 99;


		/// <summary>
		/// Passed unchanged to mScrollButtonUI.SetReleasedEvent together with mScrollUI in DoInit.
		/// This class reads it nowhere else, so what a given value does is decided entirely by the
		/// scroll button component.
		/// </summary>
		[SerializeField]
		private float mScrollDelta;
		/// <summary>
		/// The scrolling view that shows the filtered entries. ClearAndCreate sets its item count
		/// and its item initializer on every rebuild, and it is cleared both in DoDisable and when
		/// a rebuild finds no matching entries.
		/// </summary>
		[SerializeField]
		private ScrollUI mScrollUI;
		/// <summary>
		/// Scroll buttons that DoInit binds to mScrollUI with mScrollDelta; this class keeps no
		/// other reference to their state.
		/// </summary>
		[SerializeField]
		private ScrollButtonUI mScrollButtonUI;
		/// <summary>
		/// Tab row. A press writes the chosen CategoryType into mSelectedTabType rather than
		/// rebuilding directly, and ClearAndCreate calls SetType so the highlighted tab always
		/// matches the value the rebuild filtered on, including the ALL value set quietly by
		/// DoActive.
		/// </summary>
		[SerializeField]
		private TabButtonUIList mTabButtonUIList;
		/// <summary>
		/// Search field. Its IsMatch decides which labels pass the text filter, its search button
		/// triggers a rebuild, its delete button empties it and then rebuilds, and DoActive empties
		/// it on every activation so a previous search does not carry over.
		/// </summary>
		[SerializeField]
		private SearchFieldUI mSearchFieldUI;
		/// <summary>
		/// Shortcut button that calls DebugSugorokuStaminaChange.SetStaminaMax directly, the same
		/// call offered as the max action of the practice-point range entry in the table.
		/// </summary>
		[SerializeField]
		private ButtonUI mStaminaButtonUI;
		/// <summary>
		/// Shortcut button that calls DebugChangeDP.ChangeMax directly, the same call offered as
		/// the max action of the point range entry in the table.
		/// </summary>
		[SerializeField]
		private ButtonUI mDraftPointButtonUI;
		/// <summary>
		/// Shortcut button that calls CheatProtocol.SendUpdatePlayerMoneyMax directly, the same
		/// call offered as the max action of the money range entry in the table.
		/// </summary>
		[SerializeField]
		private ButtonUI mGameMoneyButtonUI;
		/// <summary>
		/// Shortcut button that calls DebugChangeStadiumLevel.ChangeMax directly, the same call
		/// offered as the max action of the stadium level range entry in the table.
		/// </summary>
		[SerializeField]
		private ButtonUI mStadiumLevelButtonUI;


		/// <summary>
		/// Currently selected tab. It is a single readonly instance, so the mChanged handler
		/// attached in DoInit stays attached for the life of this object. Writing Value from the
		/// tab row raises mChanged, which rebuilds the list; DoActive uses SetValueWithoutCallback
		/// instead so the reset to ALL does not trigger that rebuild a second time.
		/// </summary>
		private readonly Selectable<CategoryType> mSelectedTabType = new Selectable<CategoryType>();
		/// <summary>
		/// Full command table in display order, created in DoInit. It is null until then, and
		/// ClearAndCreate runs Where over it, which throws ArgumentNullException on a null source,
		/// so DoInit has to run before DoActive or before any search or tab event can reach
		/// ClearAndCreate.
		/// </summary>
		private CommandButtonUIData[] mCommandList;
		/// <summary>
		/// Becomes true once any pressed list entry has mIsSendLoad set, and stays true until
		/// DoActive resets it, so one flagged press is enough however many unflagged ones follow.
		/// DoBack reads it to choose between completing at once and completing through MngLoadInfo.
		/// The four shortcut buttons are wired directly in DoInit and do not pass through the
		/// list's release handler, so pressing them leaves this flag unchanged.
		/// </summary>
		private bool mIsSend;


		#region プロパティ

		// リモコン表示切り替え時
		public event Action<bool> mChangedRemoteControlActive;

		// プロファイラー表示切り替え時
		public event Action<bool> mChangedProfilerActive;

		// 詳細プロファイラー表示切り替え時
		public event Action<bool> mChangedDetailProfilerActive;

		// デバッグメニュー削除要求時
		public event Action mDeletedDebugMenu;

		#endregion


		#region DebugMenuUIBase のオーバーライドメソッド

		/// <summary>
		/// Runs when the menu goes back. If no flagged entry was pressed since the last DoActive,
		/// onCompleted runs right away and nothing else happens; if one was, the completion is
		/// handed to MngLoadInfo.SetRecvEventAndSendIfAfterLogin and runs from that call's callback
		/// instead.
		/// </summary>
		protected override void DoBack( Action onCompleted = null )
		{
			// mIsSend is false after DoActive and only the list release handler sets it, so this
			// branch covers every activation in which only unflagged entries or shortcut buttons
			// were used.
			if ( !mIsSend )
			{
				// Completes synchronously, before DoBack returns, because nothing needs to be
				// waited for.
				onCompleted.Call();
				return;
			}

			// onCompleted is wrapped in the callback given to SetRecvEventAndSendIfAfterLogin, so
			// the caller's completion runs whenever that method invokes its callback rather than
			// at this point. DoBack itself returns straight away, and if the callback is never
			// invoked, onCompleted is never invoked either.
			MngLoadInfo.SetRecvEventAndSendIfAfterLogin( () =>
			{
				// The caller's completion, reached only through MngLoadInfo's callback on the
				// flagged path.
				onCompleted.Call();
				return;
			} );

			return;
		}

		/// <summary>
		/// One-time setup: wires the four shortcut buttons, builds the command table and connects
		/// the scroll buttons, search field and tab row to the rebuild path. Nothing is shown here;
		/// the first list is built by DoActive.
		/// </summary>
		protected override void DoInit()
		{
			// Each shortcut handler is added with +=, so a second DoInit on the same object would
			// attach a second copy and every press would then run its command twice.
			mStaminaButtonUI.mReleased += () => { DebugSugorokuStaminaChange.SetStaminaMax(); return; };
			// Same direct wiring as above; the point value change does not pass through
			// ClearAndCreate's handler, so it is not written to the history list.
			mDraftPointButtonUI.mReleased += () => { DebugChangeDP.ChangeMax(); return; };
			// Same direct wiring; the money update is sent straight from the button press and is
			// not recorded in the history list.
			mGameMoneyButtonUI.mReleased += () => { CheatProtocol.SendUpdatePlayerMoneyMax(); return; };
			// Same direct wiring for the stadium level; like the other three shortcuts it does not
			// touch mIsSend, so DoBack treats it as if nothing flagged had been pressed.
			mStadiumLevelButtonUI.mReleased += () => { DebugChangeStadiumLevel.ChangeMax(); return; };

			// Display-order table of every command. Each entry pairs a boolean, a CategoryType tab
			// and a display object: BorderUIData is a section header, SubmitButtonUIData runs an
			// action, InputSubmitButtonUIData passes the typed string (parsed inside the lambda
			// with ToUIntOrDefault, ToFloatOrDefault or ToIntOrDefault where a number is needed),
			// and RangeSubmitButtonUIData adds min, random and max actions. Labels are built once
			// here, including those joined from CEnumTutorialId.toComment, while lambda bodies
			// such as the mission ID queries, DateManager.GetTomorrow and the stadium level plus
			// one are evaluated only when pressed.
			mCommandList = new CommandButtonUIData[]
			{
				// 便利
				new CommandButtonUIData( false, CategoryType.PLAYER, new BorderUIData( "便利" ) ),
				new CommandButtonUIData( true,  CategoryType.PLAYER, new SubmitButtonUIData("クイックシーズン設定(試合間隔:10秒)",			DebugQuickSeasonSetting.SetQuickSeason10Sec) ),
				new CommandButtonUIData( true,  CategoryType.PLAYER, new SubmitButtonUIData("クイックシーズン設定(試合間隔:15秒)",			DebugQuickSeasonSetting.SetQuickSeason15Sec) ),
				new CommandButtonUIData( true,  CategoryType.PLAYER, new SubmitButtonUIData("クイックシーズン設定(試合間隔:30秒)",			DebugQuickSeasonSetting.SetQuickSeason30Sec) ),
				new CommandButtonUIData( true,  CategoryType.PLAYER, new SubmitButtonUIData("クイックシーズン設定(試合間隔:1分)",			DebugQuickSeasonSetting.SetQuickSeason1) ),
				new CommandButtonUIData( true,  CategoryType.PLAYER, new SubmitButtonUIData("クイックシーズン設定(試合間隔:2分)",			DebugQuickSeasonSetting.SetQuickSeason2) ),
				new CommandButtonUIData( true,  CategoryType.PLAYER, new SubmitButtonUIData("クイックシーズン設定(試合間隔:5分)",			DebugQuickSeasonSetting.SetQuickSeason5) ),
				new CommandButtonUIData( true,  CategoryType.PLAYER, new SubmitButtonUIData("クイックシーズン設定(試合間隔:2時間)",			DebugQuickSeasonSetting.SetQuickSeasonRelease) ),
				new CommandButtonUIData( true,  CategoryType.PLAYER, new RangeSubmitButtonUIData("練習ポイント",			        v=>DebugSugorokuStaminaChange.ChangeStamina( v ),		()=>DebugSugorokuStaminaChange.SetStaminaMin(),	()=>DebugSugorokuStaminaChange.SetStaminaRandom(),	()=>DebugSugorokuStaminaChange.SetStaminaMax() )),
				new CommandButtonUIData( true,  CategoryType.PLAYER, new RangeSubmitButtonUIData("野球pt",		                    v=>DebugChangeDP.ChangeDP( v ),                          ()=>DebugChangeDP.ChangeMin(),                   ()=>DebugChangeDP.ChangeRandom(),                   ()=>DebugChangeDP.ChangeMax() )),
				new CommandButtonUIData( true,  CategoryType.PLAYER, new RangeSubmitButtonUIData("リング",			                v=>CheatProtocol.SendUpdatePlayerMoney( v ),	         ()=>CheatProtocol.SendUpdatePlayerMoneyMin(),	   ()=>CheatProtocol.SendUpdatePlayerMoneyRandom(),	   ()=>CheatProtocol.SendUpdatePlayerMoneyMax() )),
				new CommandButtonUIData( true,  CategoryType.PLAYER, new SubmitButtonUIData("ログインボーナスリセット",					()=>CheatProtocol.SendLoginTimeReset())  ),
				new CommandButtonUIData( true,  CategoryType.PLAYER, new SubmitButtonUIData("施設全解放",					()=>CheatProtocol.SendFullOpenBuildingList())  ),

                
				// チュートリアル
				new CommandButtonUIData( false, CategoryType.TUTORIAL, new BorderUIData( "チュートリアル" ) ),
				new CommandButtonUIData( false, CategoryType.TUTORIAL, new SubmitButtonUIData("チュートリアルAをスキップします",					DebugTutorialCommand.SendEndTutorialA) ),
				new CommandButtonUIData( false, CategoryType.TUTORIAL, new SubmitButtonUIData("チュートリアルBをスキップします",					DebugTutorialCommand.SendEndTutorialB) ),
				new CommandButtonUIData( false, CategoryType.TUTORIAL, new SubmitButtonUIData( CEnumTutorialId.toComment( TUTORIAL_ID.MTML_1 ) + "から開始します",					()=>DebugTutorialCommand.SetNextTutorialId( TUTORIAL_ID.MTML_1 ) ) ),
				new CommandButtonUIData( false, CategoryType.TUTORIAL, new SubmitButtonUIData( CEnumTutorialId.toComment( TUTORIAL_ID.MTML_2 ) + "から開始します",					()=>DebugTutorialCommand.SetNextTutorialId( TUTORIAL_ID.MTML_2 ) ) ),
				new CommandButtonUIData( false, CategoryType.TUTORIAL, new SubmitButtonUIData( CEnumTutorialId.toComment( TUTORIAL_ID.MTML_3 ) + "から開始します",					()=>DebugTutorialCommand.SetNextTutorialId( TUTORIAL_ID.MTML_3 ) ) ),
				new CommandButtonUIData( false, CategoryType.TUTORIAL, new SubmitButtonUIData( CEnumTutorialId.toComment( TUTORIAL_ID.GUID_IntroduceLeagueStatus ) + "から開始します",					()=>DebugTutorialCommand.SetNextTutorialId( TUTORIAL_ID.GUID_IntroduceLeagueStatus ) ) ),
				new CommandButtonUIData( false, CategoryType.TUTORIAL, new SubmitButtonUIData( CEnumTutorialId.toComment( TUTORIAL_ID.GUID_IntroducePennantRace ) + "から開始します",					()=>DebugTutorialCommand.SetNextTutorialId( TUTORIAL_ID.GUID_IntroducePennantRace ) ) ),
				new CommandButtonUIData( false, CategoryType.TUTORIAL, new SubmitButtonUIData( CEnumTutorialId.toComment( TUTORIAL_ID.GUID_IntroduceMemberDepot ) + "から開始します",					()=>DebugTutorialCommand.SetNextTutorialId( TUTORIAL_ID.GUID_IntroduceMemberDepot ) ) ),
				new CommandButtonUIData( false, CategoryType.TUTORIAL, new SubmitButtonUIData( CEnumTutorialId.toComment( TUTORIAL_ID.GUID_IntroduceDigest ) + "から開始します",					()=>DebugTutorialCommand.SetNextTutorialId( TUTORIAL_ID.GUID_IntroduceDigest ) ) ),
				new CommandButtonUIData( false, CategoryType.TUTORIAL, new SubmitButtonUIData( CEnumTutorialId.toComment( TUTORIAL_ID.HIRO1 ) + "から開始します",					()=>DebugTutorialCommand.SetNextTutorialId( TUTORIAL_ID.HIRO1 ) ) ),
				new CommandButtonUIData( false, CategoryType.TUTORIAL, new SubmitButtonUIData( CEnumTutorialId.toComment( TUTORIAL_ID.HIRO2 ) + "から開始します",					()=>DebugTutorialCommand.SetNextTutorialId( TUTORIAL_ID.HIRO2 ) ) ),
				new CommandButtonUIData( false, CategoryType.TUTORIAL, new SubmitButtonUIData( CEnumTutorialId.toComment( TUTORIAL_ID.HIRO3 ) + "から開始します",					    ()=>DebugTutorialCommand.SetNextTutorialId( TUTORIAL_ID.HIRO3 ) ) ),
				new CommandButtonUIData( false, CategoryType.TUTORIAL, new SubmitButtonUIData( CEnumTutorialId.toComment( TUTORIAL_ID.HIRO4 ) + "から開始します",					    ()=>DebugTutorialCommand.SetNextTutorialId( TUTORIAL_ID.HIRO4 ) ) ),
				new CommandButtonUIData( false, CategoryType.TUTORIAL, new SubmitButtonUIData( CEnumTutorialId.toComment( TUTORIAL_ID.HIRO5 ) + "から開始します",					    ()=>DebugTutorialCommand.SetNextTutorialId( TUTORIAL_ID.HIRO5 ) ) ),
				new CommandButtonUIData( false, CategoryType.TUTORIAL, new SubmitButtonUIData( CEnumTutorialId.toComment( TUTORIAL_ID.HIRO6 ) + "から開始します",					    ()=>DebugTutorialCommand.SetNextTutorialId( TUTORIAL_ID.HIRO6 ) ) ),
				new CommandButtonUIData( false, CategoryType.TUTORIAL, new SubmitButtonUIData( CEnumTutorialId.toComment( TUTORIAL_ID.HIRO7 ) + "から開始します",					    ()=>DebugTutorialCommand.SetNextTutorialId( TUTORIAL_ID.HIRO7 ) ) ),
				new CommandButtonUIData( false, CategoryType.TUTORIAL, new SubmitButtonUIData( CEnumTutorialId.toComment( TUTORIAL_ID.KENTA_LASTPART ) + "から開始します",					    ()=>DebugTutorialCommand.SetNextTutorialId( TUTORIAL_ID.KENTA_LASTPART ) ) ),
				new CommandButtonUIData( false, CategoryType.TUTORIAL, new SubmitButtonUIData( CEnumTutorialId.toComment( TUTORIAL_ID.STEP_A_STRENGTHEN ) + "から開始します",					    ()=>DebugTutorialCommand.SetNextTutorialId( TUTORIAL_ID.STEP_A_STRENGTHEN ) ) ),
				new CommandButtonUIData( false, CategoryType.TUTORIAL, new SubmitButtonUIData( CEnumTutorialId.toComment( TUTORIAL_ID.STEP_B_OPPONENT_1 ) + "から開始します",					    ()=>DebugTutorialCommand.SetNextTutorialId( TUTORIAL_ID.STEP_B_OPPONENT_1 ) ) ),
				new CommandButtonUIData( false, CategoryType.TUTORIAL, new SubmitButtonUIData( CEnumTutorialId.toComment( TUTORIAL_ID.STEP_B_EARN_BP ) + "から開始します",					    ()=>DebugTutorialCommand.SetNextTutorialId( TUTORIAL_ID.STEP_B_EARN_BP ) ) ),
				new CommandButtonUIData( false, CategoryType.TUTORIAL, new SubmitButtonUIData("スキップボタン表示/非表示切り替え",		    TutorialUI.ChangeActiveSkipButton) ),
				new CommandButtonUIData( false, CategoryType.TUTORIAL, new SubmitButtonUIData("スキップ OFF",					            ()=> { TutorialMessageUI.IsSkip = false; DebugMenuScene.Close(); return; } ) ),
				new CommandButtonUIData( false, CategoryType.TUTORIAL, new SubmitButtonUIData("スキップ ON",					            ()=> { TutorialMessageUI.IsSkip = true; DebugMenuScene.Close(); return; } ) ),

				// 野球pt
				new CommandButtonUIData( false, CategoryType.PLAYER, new BorderUIData( "野球pt" ) ),
				new CommandButtonUIData( true, CategoryType.PLAYER, new SubmitButtonUIData( "野球pt 10ポイントに変更",						         ()=>DebugChangeDP.ChangeDP( 10 ) ) ),
				new CommandButtonUIData( true, CategoryType.PLAYER, new SubmitButtonUIData( "野球pt 100ポイントに変更",						     ()=>DebugChangeDP.ChangeDP( 100 ) ) ),
				new CommandButtonUIData( true, CategoryType.PLAYER, new SubmitButtonUIData( "野球pt 1000ポイントに変更",						     ()=>DebugChangeDP.ChangeDP( 1000 ) ) ),
				new CommandButtonUIData( true, CategoryType.PLAYER, new SubmitButtonUIData( "野球pt 10000ポイントに変更",						 ()=>DebugChangeDP.ChangeDP( 10000 ) ) ),
				new CommandButtonUIData( true, CategoryType.PLAYER, new SubmitButtonUIData( "野球pt 100000ポイントに変更",					     ()=>DebugChangeDP.ChangeDP( 100000 ) ) ),

				// 所持選手
				new CommandButtonUIData( false, CategoryType.PLAYER, new BorderUIData( "所持選手" ) ),
				new CommandButtonUIData( true,  CategoryType.PLAYER, new InputSubmitButtonUIData("所持選手契約年数増加",                  v=>CheatProtocol.SendAddMemberContractPeriodAll( v ) ) ),
				new CommandButtonUIData( true,  CategoryType.PLAYER, new InputSubmitButtonUIData("所持選手契約年数減少",					v=>CheatProtocol.SendSubMemberContractPeriodAll( v ) ) ),
				new CommandButtonUIData( true,  CategoryType.PLAYER, new SubmitButtonUIData("所持選手契約年数最小",						()=>CheatProtocol.SendSubMemberContractPeriodAll( int.MaxValue ) ) ),
				new CommandButtonUIData( true,  CategoryType.PLAYER, new SubmitButtonUIData("所持選手全員を超絶好調にします",			()=>CheatProtocol.SendMemberTensionAll( TENSION_TYPE.MAX_TENSION ) ) ),
				new CommandButtonUIData( true,  CategoryType.PLAYER, new SubmitButtonUIData("所持選手全員を絶好調にします",			    ()=>CheatProtocol.SendMemberTensionAll( TENSION_TYPE.VERY_GOOD ) ) ),
				new CommandButtonUIData( true,  CategoryType.PLAYER, new SubmitButtonUIData("所持選手全員を好調にします",				()=>CheatProtocol.SendMemberTensionAll( TENSION_TYPE.GOOD ) ) ),
				new CommandButtonUIData( true,  CategoryType.PLAYER, new SubmitButtonUIData("所持選手全員を普通にします",				()=>CheatProtocol.SendMemberTensionAll( TENSION_TYPE.NORMAL ) ) ),
				new CommandButtonUIData( true,  CategoryType.PLAYER, new SubmitButtonUIData("所持選手全員を不調にします",				()=>CheatProtocol.SendMemberTensionAll( TENSION_TYPE.BAD ) ) ),
				new CommandButtonUIData( true,  CategoryType.PLAYER, new SubmitButtonUIData("所持選手全員を絶不調にします",				()=>CheatProtocol.SendMemberTensionAll( TENSION_TYPE.VERY_BAD ) ) ),
				new CommandButtonUIData( true,  CategoryType.PLAYER, new SubmitButtonUIData("所持選手全員をスランプにします",			()=>CheatProtocol.SendMemberTensionAll( TENSION_TYPE.SLUMP ) ) ),
				new CommandButtonUIData( true,  CategoryType.PLAYER, new SubmitButtonUIData("全ベンチ選手売却",						    ()=>MngMemberData.SendSellSubMemberAll() ) ),

				// 目標球団
				new CommandButtonUIData( false,  CategoryType.PLAYER, new BorderUIData( "目標球団" ) ),
				new CommandButtonUIData( true,  CategoryType.PLAYER, new SubmitButtonUIData("ジャイアンツ　目標球団変更",				()=>CheatProtocol.SendUpdatePlayerTeamId(  1 ) ) ),
				new CommandButtonUIData( true,  CategoryType.PLAYER, new SubmitButtonUIData("スワローズ　　目標球団変更",				()=>CheatProtocol.SendUpdatePlayerTeamId(  2 ) ) ),
				new CommandButtonUIData( true,  CategoryType.PLAYER, new SubmitButtonUIData("ベイスターズ　目標球団変更",				()=>CheatProtocol.SendUpdatePlayerTeamId(  3 ) ) ),
				new CommandButtonUIData( true,  CategoryType.PLAYER, new SubmitButtonUIData("ドラゴンズ　　目標球団変更",				()=>CheatProtocol.SendUpdatePlayerTeamId(  4 ) ) ),
				new CommandButtonUIData( true,  CategoryType.PLAYER, new SubmitButtonUIData("タイガース　　目標球団変更",				()=>CheatProtocol.SendUpdatePlayerTeamId(  5 ) ) ),
				new CommandButtonUIData( true,  CategoryType.PLAYER, new SubmitButtonUIData("カープ　　　　目標球団変更",				()=>CheatProtocol.SendUpdatePlayerTeamId(  6 ) ) ),
				new CommandButtonUIData( true,  CategoryType.PLAYER, new SubmitButtonUIData("バファローズ　目標球団変更",				()=>CheatProtocol.SendUpdatePlayerTeamId(  7 ) ) ),
				new CommandButtonUIData( true,  CategoryType.PLAYER, new SubmitButtonUIData("ホークス　　　目標球団変更",				()=>CheatProtocol.SendUpdatePlayerTeamId(  8 ) ) ),
				new CommandButtonUIData( true,  CategoryType.PLAYER, new SubmitButtonUIData("ファイターズ　目標球団変更",				()=>CheatProtocol.SendUpdatePlayerTeamId(  9 ) ) ),
				new CommandButtonUIData( true,  CategoryType.PLAYER, new SubmitButtonUIData("マリーンズ　　目標球団変更",				()=>CheatProtocol.SendUpdatePlayerTeamId( 10 ) ) ),
				new CommandButtonUIData( true,  CategoryType.PLAYER, new SubmitButtonUIData("ライオンズ　　目標球団変更",				()=>CheatProtocol.SendUpdatePlayerTeamId( 11 ) ) ),
				new CommandButtonUIData( true,  CategoryType.PLAYER, new SubmitButtonUIData("イーグルス　　目標球団変更",				()=>CheatProtocol.SendUpdatePlayerTeamId( 12 ) ) ),

				// 球団設定
				new CommandButtonUIData( false,  CategoryType.PLAYER, new BorderUIData( "球団設定" ) ),
				new CommandButtonUIData( false,  CategoryType.PLAYER, new SubmitButtonUIData("球団情報を変更します",					CheatProtocol.SendUpdatePlayerData) ),

				// ミッション
				new CommandButtonUIData( true, CategoryType.MISSION, new BorderUIData( "ミッション" ) ),
				new CommandButtonUIData( true, CategoryType.MISSION, new SubmitButtonUIData("全ミッション強制クリア(イベントは除く)",	   ()=>CheatProtocol.SendAllClearMission() ) ),
				new CommandButtonUIData( true, CategoryType.MISSION, new SubmitButtonUIData("全イベントミッション強制クリア",		   ()=>CheatProtocol.SendAllClearEventMission() ) ),
				new CommandButtonUIData( true, CategoryType.MISSION, new SubmitButtonUIData("解放されている全ミッション強制クリア",   ()=>CheatProtocol.SendClearMission( MngMissionData.List.Where( c => c.IsNotClear ).Select( c => c.MissionId ).ToArray() ) ) ),
				new CommandButtonUIData( true, CategoryType.MISSION, new SubmitButtonUIData("解放されている全通常ミッション強制クリア",  ()=>CheatProtocol.SendClearMission( MngMissionData.List.Where( c => c.IsNotClear && c.MissionType == MISSION_TYPE.TOTAL ).Select( c => c.MissionId ).ToArray() ) ) ),
				new CommandButtonUIData( true, CategoryType.MISSION, new SubmitButtonUIData("解放されている全デイリーミッション強制クリア",()=>CheatProtocol.SendClearMission( MngMissionData.List.Where( c => c.IsNotClear && c.MissionType == MISSION_TYPE.DAILY ).Select( c => c.MissionId ).ToArray() ) ) ),
				new CommandButtonUIData( true, CategoryType.MISSION, new SubmitButtonUIData("解放されている全イベントミッション強制クリア",()=>CheatProtocol.SendClearMission( MngMissionData.List.Where( c => c.IsNotClear && c.MissionType == MISSION_TYPE.EVENT ).Select( c => c.MissionId ).ToArray() ) ) ),
				new CommandButtonUIData( true, CategoryType.MISSION, new InputSubmitButtonUIData("IDを指定してミッションをクリア",		    v=>CheatProtocol.SendClearMission( StringParseExtensions.ToUIntOrDefault( v ) ) ) ),
				new CommandButtonUIData( true, CategoryType.MISSION, new SubmitButtonUIData("全ミッション報酬獲得",				    ()=>MngMissionData.SendGetMissionRewardAll() ) ),
				new CommandButtonUIData( true, CategoryType.MISSION, new SubmitButtonUIData("解放されている全ミッション報酬獲得",	    ()=>MngMissionData.SendGetMissionRewardCanReceive() ) ),
				new CommandButtonUIData( true, CategoryType.MISSION, new SubmitButtonUIData("全ミッション強制クリア＆報酬獲得",	    ()=>CheatProtocol.SendAllClearAndGetMission() ) ),

				// 倉庫選手
				new CommandButtonUIData( true, CategoryType.MEMBER, new BorderUIData( "倉庫選手" ) ),
				new CommandButtonUIData( true, CategoryType.MEMBER, new InputSubmitButtonUIData("ランダム倉庫選手追加",				v=>CheatProtocol.SendAddDepotMember( ClNewCharacterTable.CardIdList, v ) ) ),

				// ポジション
				new CommandButtonUIData( true, CategoryType.MEMBER, new BorderUIData( "ポジション" ) ),
				new CommandButtonUIData( true, CategoryType.MEMBER, new InputSubmitButtonUIData("ランダム投手倉庫選手追加",			v=>CheatProtocol.SendAddDepotMember( ClNewCharacterTable.PitcherCardIdList, v ) ) ),
				new CommandButtonUIData( true, CategoryType.MEMBER, new InputSubmitButtonUIData("ランダム先発倉庫選手追加",			v=>CheatProtocol.SendAddDepotMember( ClNewCharacterTable.StarterCardIdList, v ) ) ),
				new CommandButtonUIData( true, CategoryType.MEMBER, new InputSubmitButtonUIData("ランダム中継倉庫選手追加",			v=>CheatProtocol.SendAddDepotMember( ClNewCharacterTable.ReliefCardIdList, v ) ) ),
				new CommandButtonUIData( true, CategoryType.MEMBER, new InputSubmitButtonUIData("ランダムSU倉庫選手追加",				v=>CheatProtocol.SendAddDepotMember( ClNewCharacterTable.SetupperCardIdList, v ) ) ),
				new CommandButtonUIData( true, CategoryType.MEMBER, new InputSubmitButtonUIData("ランダム抑え倉庫選手追加",			v=>CheatProtocol.SendAddDepotMember( ClNewCharacterTable.CloserCardIdList, v ) ) ),
				new CommandButtonUIData( true, CategoryType.MEMBER, new InputSubmitButtonUIData("ランダム野手倉庫選手追加",			v=>CheatProtocol.SendAddDepotMember( ClNewCharacterTable.FielderCardIdList, v ) ) ),
				new CommandButtonUIData( true, CategoryType.MEMBER, new InputSubmitButtonUIData("ランダム捕手倉庫選手追加",			v=>CheatProtocol.SendAddDepotMember( ClNewCharacterTable.CatcherCardIdList, v ) ) ),
				new CommandButtonUIData( true, CategoryType.MEMBER, new InputSubmitButtonUIData("ランダム一塁手倉庫選手追加",			v=>CheatProtocol.SendAddDepotMember( ClNewCharacterTable.FirstCardIdList, v ) ) ),
				new CommandButtonUIData( true, CategoryType.MEMBER, new InputSubmitButtonUIData("ランダム二塁手倉庫選手追加",			v=>CheatProtocol.SendAddDepotMember( ClNewCharacterTable.SecondCardIdList, v ) ) ),
				new CommandButtonUIData( true, CategoryType.MEMBER, new InputSubmitButtonUIData("ランダム三塁手倉庫選手追加",			v=>CheatProtocol.SendAddDepotMember( ClNewCharacterTable.ThirdCardIdList, v ) ) ),
				new CommandButtonUIData( true, CategoryType.MEMBER, new InputSubmitButtonUIData("ランダム遊撃手倉庫選手追加",			v=>CheatProtocol.SendAddDepotMember( ClNewCharacterTable.ShortCardIdList, v ) ) ),
				new CommandButtonUIData( true, CategoryType.MEMBER, new InputSubmitButtonUIData("ランダム左翼手倉庫選手追加",			v=>CheatProtocol.SendAddDepotMember( ClNewCharacterTable.LeftCardIdList, v ) ) ),
				new CommandButtonUIData( true, CategoryType.MEMBER, new InputSubmitButtonUIData("ランダム中堅手倉庫選手追加",			v=>CheatProtocol.SendAddDepotMember( ClNewCharacterTable.CenterCardIdList, v ) ) ),
				new CommandButtonUIData( true, CategoryType.MEMBER, new InputSubmitButtonUIData("ランダム右翼手倉庫選手追加",			v=>CheatProtocol.SendAddDepotMember( ClNewCharacterTable.RightCardIdList, v ) ) ),
				
				// レア度
				new CommandButtonUIData( true, CategoryType.MEMBER, new BorderUIData( "レア度" ) ),
				new CommandButtonUIData( true, CategoryType.MEMBER, new InputSubmitButtonUIData("ランダム★1倉庫選手追加",			    v=>CheatProtocol.SendAddDepotMember( ClNewCharacterTable.Rare1CardIdList, v ) ) ),
				new CommandButtonUIData( true, CategoryType.MEMBER, new InputSubmitButtonUIData("ランダム★2倉庫選手追加",			    v=>CheatProtocol.SendAddDepotMember( ClNewCharacterTable.Rare2CardIdList, v ) ) ),
				new CommandButtonUIData( true, CategoryType.MEMBER, new InputSubmitButtonUIData("ランダム★3倉庫選手追加",			    v=>CheatProtocol.SendAddDepotMember( ClNewCharacterTable.Rare3CardIdList, v ) ) ),
				new CommandButtonUIData( true, CategoryType.MEMBER, new InputSubmitButtonUIData("ランダム★4倉庫選手追加",			    v=>CheatProtocol.SendAddDepotMember( ClNewCharacterTable.Rare4CardIdList, v ) ) ),
				new CommandButtonUIData( true, CategoryType.MEMBER, new InputSubmitButtonUIData("ランダム★5倉庫選手追加",			    v=>CheatProtocol.SendAddDepotMember( ClNewCharacterTable.Rare5CardIdList, v ) ) ),
				new CommandButtonUIData( true, CategoryType.MEMBER, new InputSubmitButtonUIData("ランダム★6倉庫選手追加",			    v=>CheatProtocol.SendAddDepotMember( ClNewCharacterTable.Rare6CardIdList, v ) ) ),

				// 球団
				new CommandButtonUIData( true, CategoryType.MEMBER, new BorderUIData( "球団" ) ),
				new CommandButtonUIData( true, CategoryType.MEMBER, new InputSubmitButtonUIData("ランダムジャイアンツ倉庫選手追加",	    v=>CheatProtocol.SendAddDepotMember( ClNewCharacterTable.RealTeamId01CardIdList, v ) ) ),
				new CommandButtonUIData( true, CategoryType.MEMBER, new InputSubmitButtonUIData("ランダムスワローズ倉庫選手追加",		v=>CheatProtocol.SendAddDepotMember( ClNewCharacterTable.RealTeamId02CardIdList, v ) ) ),
				new CommandButtonUIData( true, CategoryType.MEMBER, new InputSubmitButtonUIData("ランダムベイスターズ倉庫選手追加",	    v=>CheatProtocol.SendAddDepotMember( ClNewCharacterTable.RealTeamId03CardIdList, v ) ) ),
				new CommandButtonUIData( true, CategoryType.MEMBER, new InputSubmitButtonUIData("ランダムドラゴンズ倉庫選手追加",		v=>CheatProtocol.SendAddDepotMember( ClNewCharacterTable.RealTeamId04CardIdList, v ) ) ),
				new CommandButtonUIData( true, CategoryType.MEMBER, new InputSubmitButtonUIData("ランダムタイガース倉庫選手追加",		v=>CheatProtocol.SendAddDepotMember( ClNewCharacterTable.RealTeamId05CardIdList, v ) ) ),
				new CommandButtonUIData( true, CategoryType.MEMBER, new InputSubmitButtonUIData("ランダムカープ倉庫選手追加",		    v=>CheatProtocol.SendAddDepotMember( ClNewCharacterTable.RealTeamId06CardIdList, v ) ) ),
				new CommandButtonUIData( true, CategoryType.MEMBER, new InputSubmitButtonUIData("ランダムバファローズ倉庫選手追加",	v=>CheatProtocol.SendAddDepotMember( ClNewCharacterTable.RealTeamId07CardIdList, v ) ) ),
				new CommandButtonUIData( true, CategoryType.MEMBER, new InputSubmitButtonUIData("ランダムホークス倉庫選手追加",		v=>CheatProtocol.SendAddDepotMember( ClNewCharacterTable.RealTeamId08CardIdList, v ) ) ),
				new CommandButtonUIData( true, CategoryType.MEMBER, new InputSubmitButtonUIData("ランダムファイターズ倉庫選手追加",	v=>CheatProtocol.SendAddDepotMember( ClNewCharacterTable.RealTeamId09CardIdList, v ) ) ),
				new CommandButtonUIData( true, CategoryType.MEMBER, new InputSubmitButtonUIData("ランダムマリーンズ倉庫選手追加",	    v=>CheatProtocol.SendAddDepotMember( ClNewCharacterTable.RealTeamId10CardIdList, v ) ) ),
				new CommandButtonUIData( true, CategoryType.MEMBER, new InputSubmitButtonUIData("ランダムライオンズ倉庫選手追加",    	v=>CheatProtocol.SendAddDepotMember( ClNewCharacterTable.RealTeamId11CardIdList, v ) ) ),
				new CommandButtonUIData( true, CategoryType.MEMBER, new InputSubmitButtonUIData("ランダムイーグルス倉庫選手追加",		v=>CheatProtocol.SendAddDepotMember( ClNewCharacterTable.RealTeamId12CardIdList, v ) ) ),

				// ポジション
				new CommandButtonUIData( true, CategoryType.MEMBER, new BorderUIData( "ポジション" ) ),
				new CommandButtonUIData( true, CategoryType.MEMBER, new SubmitButtonUIData("全投手倉庫選手追加",				()=>CheatProtocol.SendAddDepotMember( ClNewCharacterTable.PitcherCardIdList ) ) ),
				new CommandButtonUIData( true, CategoryType.MEMBER, new SubmitButtonUIData("全先発倉庫選手追加",				()=>CheatProtocol.SendAddDepotMember( ClNewCharacterTable.StarterCardIdList ) ) ),
				new CommandButtonUIData( true, CategoryType.MEMBER, new SubmitButtonUIData("全中継倉庫選手追加",				()=>CheatProtocol.SendAddDepotMember( ClNewCharacterTable.ReliefCardIdList ) ) ),
				new CommandButtonUIData( true, CategoryType.MEMBER, new SubmitButtonUIData("全SU倉庫選手追加",				()=>CheatProtocol.SendAddDepotMember( ClNewCharacterTable.SetupperCardIdList ) ) ),
				new CommandButtonUIData( true, CategoryType.MEMBER, new SubmitButtonUIData("全抑え倉庫選手追加",				()=>CheatProtocol.SendAddDepotMember( ClNewCharacterTable.CloserCardIdList ) ) ),
				new CommandButtonUIData( true, CategoryType.MEMBER, new SubmitButtonUIData("全野手倉庫選手追加",				()=>CheatProtocol.SendAddDepotMember( ClNewCharacterTable.FielderCardIdList ) ) ),
				new CommandButtonUIData( true, CategoryType.MEMBER, new SubmitButtonUIData("全捕手倉庫選手追加",				()=>CheatProtocol.SendAddDepotMember( ClNewCharacterTable.CatcherCardIdList ) ) ),
				new CommandButtonUIData( true, CategoryType.MEMBER, new SubmitButtonUIData("全一塁手倉庫選手追加",				()=>CheatProtocol.SendAddDepotMember( ClNewCharacterTable.FirstCardIdList ) ) ),
				new CommandButtonUIData( true, CategoryType.MEMBER, new SubmitButtonUIData("全二塁手倉庫選手追加",				()=>CheatProtocol.SendAddDepotMember( ClNewCharacterTable.SecondCardIdList ) ) ),
				new CommandButtonUIData( true, CategoryType.MEMBER, new SubmitButtonUIData("全三塁手倉庫選手追加",				()=>CheatProtocol.SendAddDepotMember( ClNewCharacterTable.ThirdCardIdList ) ) ),
				new CommandButtonUIData( true, CategoryType.MEMBER, new SubmitButtonUIData("全遊撃手倉庫選手追加",				()=>CheatProtocol.SendAddDepotMember( ClNewCharacterTable.ShortCardIdList ) ) ),
				new CommandButtonUIData( true, CategoryType.MEMBER, new SubmitButtonUIData("全左翼手倉庫選手追加",				()=>CheatProtocol.SendAddDepotMember( ClNewCharacterTable.LeftCardIdList ) ) ),
				new CommandButtonUIData( true, CategoryType.MEMBER, new SubmitButtonUIData("全中堅手倉庫選手追加",				()=>CheatProtocol.SendAddDepotMember( ClNewCharacterTable.CenterCardIdList ) ) ),
				new CommandButtonUIData( true, CategoryType.MEMBER, new SubmitButtonUIData("全右翼手倉庫選手追加",				()=>CheatProtocol.SendAddDepotMember( ClNewCharacterTable.RightCardIdList ) ) ),
				
				// レア度
				new CommandButtonUIData( true, CategoryType.MEMBER, new BorderUIData( "レア度" ) ),
				new CommandButtonUIData( true, CategoryType.MEMBER, new SubmitButtonUIData("全★1倉庫選手追加",				()=>CheatProtocol.SendAddDepotMember( ClNewCharacterTable.Rare1CardIdList ) ) ),
				new CommandButtonUIData( true, CategoryType.MEMBER, new SubmitButtonUIData("全★2倉庫選手追加",				()=>CheatProtocol.SendAddDepotMember( ClNewCharacterTable.Rare2CardIdList ) ) ),
				new CommandButtonUIData( true, CategoryType.MEMBER, new SubmitButtonUIData("全★3倉庫選手追加",				()=>CheatProtocol.SendAddDepotMember( ClNewCharacterTable.Rare3CardIdList ) ) ),
				new CommandButtonUIData( true, CategoryType.MEMBER, new SubmitButtonUIData("全★4倉庫選手追加",				()=>CheatProtocol.SendAddDepotMember( ClNewCharacterTable.Rare4CardIdList ) ) ),
				new CommandButtonUIData( true, CategoryType.MEMBER, new SubmitButtonUIData("全★5倉庫選手追加",				()=>CheatProtocol.SendAddDepotMember( ClNewCharacterTable.Rare5CardIdList ) ) ),
				new CommandButtonUIData( true, CategoryType.MEMBER, new SubmitButtonUIData("全★6倉庫選手追加",				()=>CheatProtocol.SendAddDepotMember( ClNewCharacterTable.Rare6CardIdList ) ) ),

				// 球団
				new CommandButtonUIData( true, CategoryType.MEMBER, new BorderUIData( "球団" ) ),
				new CommandButtonUIData( true, CategoryType.MEMBER, new SubmitButtonUIData("全ジャイアンツ倉庫選手追加",		    ()=>CheatProtocol.SendAddDepotMember( ClNewCharacterTable.RealTeamId01CardIdList ) ) ),
				new CommandButtonUIData( true, CategoryType.MEMBER, new SubmitButtonUIData("全スワローズ倉庫選手追加",			()=>CheatProtocol.SendAddDepotMember( ClNewCharacterTable.RealTeamId02CardIdList ) ) ),
				new CommandButtonUIData( true, CategoryType.MEMBER, new SubmitButtonUIData("全ベイスターズ倉庫選手追加",			()=>CheatProtocol.SendAddDepotMember( ClNewCharacterTable.RealTeamId03CardIdList ) ) ),
				new CommandButtonUIData( true, CategoryType.MEMBER, new SubmitButtonUIData("全ドラゴンズ倉庫選手追加",			()=>CheatProtocol.SendAddDepotMember( ClNewCharacterTable.RealTeamId04CardIdList ) ) ),
				new CommandButtonUIData( true, CategoryType.MEMBER, new SubmitButtonUIData("全タイガース倉庫選手追加",			()=>CheatProtocol.SendAddDepotMember( ClNewCharacterTable.RealTeamId05CardIdList ) ) ),
				new CommandButtonUIData( true, CategoryType.MEMBER, new SubmitButtonUIData("全カープ倉庫選手追加",				()=>CheatProtocol.SendAddDepotMember( ClNewCharacterTable.RealTeamId06CardIdList ) ) ),
				new CommandButtonUIData( true, CategoryType.MEMBER, new SubmitButtonUIData("全バファローズ倉庫選手追加",			()=>CheatProtocol.SendAddDepotMember( ClNewCharacterTable.RealTeamId07CardIdList ) ) ),
				new CommandButtonUIData( true, CategoryType.MEMBER, new SubmitButtonUIData("全ホークス倉庫選手追加",			()=>CheatProtocol.SendAddDepotMember( ClNewCharacterTable.RealTeamId08CardIdList ) ) ),
				new CommandButtonUIData( true, CategoryType.MEMBER, new SubmitButtonUIData("全ファイターズ倉庫選手追加",			()=>CheatProtocol.SendAddDepotMember( ClNewCharacterTable.RealTeamId09CardIdList ) ) ),
				new CommandButtonUIData( true, CategoryType.MEMBER, new SubmitButtonUIData("全マリーンズ倉庫選手追加",			()=>CheatProtocol.SendAddDepotMember( ClNewCharacterTable.RealTeamId10CardIdList ) ) ),
				new CommandButtonUIData( true, CategoryType.MEMBER, new SubmitButtonUIData("全ライオンズ倉庫選手追加",			()=>CheatProtocol.SendAddDepotMember( ClNewCharacterTable.RealTeamId11CardIdList ) ) ),
				new CommandButtonUIData( true, CategoryType.MEMBER, new SubmitButtonUIData("全イーグルス倉庫選手追加",			()=>CheatProtocol.SendAddDepotMember( ClNewCharacterTable.RealTeamId12CardIdList ) ) ),

				// 倉庫選手管理
				new CommandButtonUIData( true,  CategoryType.MEMBER, new BorderUIData( "倉庫選手管理" ) ),
				new CommandButtonUIData( true, CategoryType.MEMBER, new SubmitButtonUIData("全倉庫選手売却",					        ()=>MngDepotMemberData.SendSellDepotMemberAll() ) ),
				new CommandButtonUIData( true, CategoryType.MEMBER, new SubmitButtonUIData("全倉庫選手契約",						        ()=>MngDepotMemberData.SendContractDepotMemberAll() ) ),
				new CommandButtonUIData( true, CategoryType.MEMBER, new SubmitButtonUIData("強力な倉庫選手追加",					        ()=>CheatProtocol.SendAddPowerfulDepotMember() ) ),
				new CommandButtonUIData( true, CategoryType.MEMBER, new SubmitButtonUIData("強力な倉庫選手追加と契約",					    ()=>CheatProtocol.SendContractPowerfulDepotMember() ) ),
				new CommandButtonUIData( true, CategoryType.MEMBER, new SubmitButtonUIData("強力な倉庫選手追加と契約とパラメータ最大",	    ()=>CheatProtocol.SendContractPowerfulDepotMemberAndParamMax() ) ),

				// アイテム
				new CommandButtonUIData( true, CategoryType.ITEM, new BorderUIData( "アイテム" ) ),
				new CommandButtonUIData( true, CategoryType.ITEM, new SubmitButtonUIData("全アイテム 99 個追加",					        ()=>CheatProtocol.SendAddItemList( ClItemTable.Items, MAX_ITEM_COUNT ) ) ),
				new CommandButtonUIData( true, CategoryType.ITEM, new SubmitButtonUIData("全消費アイテム 99 個追加",				        ()=>CheatProtocol.SendAddItemList( ClItemTable.FindAllAtItemType( ClItemTable.Items, ITEM_TYPE.CONSUMPTION ), MAX_ITEM_COUNT ) ) ),
				new CommandButtonUIData( true, CategoryType.ITEM, new SubmitButtonUIData("全練習アイテム 99 個追加",			        ()=>CheatProtocol.SendAddItemList( ClItemTable.FindAllAtItemType( ClItemTable.Items, ITEM_TYPE.SUGOROKU ), MAX_ITEM_COUNT ) ) ),
				new CommandButtonUIData( true, CategoryType.ITEM, new SubmitButtonUIData("全その他アイテム 99 個追加",				    ()=>CheatProtocol.SendAddItemList( ClItemTable.FindAllAtItemType( ClItemTable.Items, ITEM_TYPE.OTHER ), MAX_ITEM_COUNT ) ) ),
				new CommandButtonUIData( true, CategoryType.ITEM, new SubmitButtonUIData("全回復アイテム 99 個追加",				        ()=>CheatProtocol.SendAddItemList( ClItemTable.FindAllAtItemType( ClItemTable.Items, ITEM_TYPE.RECOVER ), MAX_ITEM_COUNT ) ) ),
				new CommandButtonUIData( true, CategoryType.ITEM, new SubmitButtonUIData("全強化アイテム 99 個追加",				        ()=>CheatProtocol.SendAddItemList( ClItemTable.FindAllAtItemType( ClItemTable.Items, ITEM_TYPE.MATERIAL ), MAX_ITEM_COUNT ) ) ),
				new CommandButtonUIData( true, CategoryType.ITEM, new SubmitButtonUIData("全アイテム 1 個追加",					        ()=>CheatProtocol.SendAddItemList( ClItemTable.Items, 1 ) ) ),
				new CommandButtonUIData( true, CategoryType.ITEM, new SubmitButtonUIData("全消費アイテム 1 個追加",				        ()=>CheatProtocol.SendAddItemList( ClItemTable.FindAllAtItemType( ClItemTable.Items, ITEM_TYPE.CONSUMPTION ), 1 ) ) ),
				new CommandButtonUIData( true, CategoryType.ITEM, new SubmitButtonUIData("全練習アイテム 1 個追加",				        ()=>CheatProtocol.SendAddItemList( ClItemTable.FindAllAtItemType( ClItemTable.Items, ITEM_TYPE.SUGOROKU ), 1 ) ) ),
				new CommandButtonUIData( true, CategoryType.ITEM, new SubmitButtonUIData("全その他アイテム 1 個追加",			        ()=>CheatProtocol.SendAddItemList( ClItemTable.FindAllAtItemType( ClItemTable.Items, ITEM_TYPE.OTHER ), 1 ) ) ),
				new CommandButtonUIData( true, CategoryType.ITEM, new SubmitButtonUIData("全回復アイテム 1 個追加",				        ()=>CheatProtocol.SendAddItemList( ClItemTable.FindAllAtItemType( ClItemTable.Items, ITEM_TYPE.RECOVER ), 1 ) ) ),
				new CommandButtonUIData( true, CategoryType.ITEM, new SubmitButtonUIData("全強化アイテム 1 個追加",				        ()=>CheatProtocol.SendAddItemList( ClItemTable.FindAllAtItemType( ClItemTable.Items, ITEM_TYPE.MATERIAL ), 1 ) ) ),
				new CommandButtonUIData( true, CategoryType.ITEM, new SubmitButtonUIData("全アイテム売却",					            ()=>MngItemData.SendSellItemAll() ) ),

				// 装備品
				new CommandButtonUIData( true, CategoryType.ITEM, new BorderUIData( "装備品" ) ),
				new CommandButtonUIData( true, CategoryType.ITEM, new SubmitButtonUIData("全★1装備品追加",					        ()=>CheatProtocol.SendAddEquipAllAtGrade( 1 ) ) ),
				new CommandButtonUIData( true, CategoryType.ITEM, new SubmitButtonUIData("全★2装備品追加",					        ()=>CheatProtocol.SendAddEquipAllAtGrade( 2 ) ) ),
				new CommandButtonUIData( true, CategoryType.ITEM, new SubmitButtonUIData("全★3装備品追加",					        ()=>CheatProtocol.SendAddEquipAllAtGrade( 3 ) ) ),
				new CommandButtonUIData( true, CategoryType.ITEM, new SubmitButtonUIData("全★4装備品追加",					        ()=>CheatProtocol.SendAddEquipAllAtGrade( 4 ) ) ),
				new CommandButtonUIData( true, CategoryType.ITEM, new SubmitButtonUIData("全★5装備品追加",					        ()=>CheatProtocol.SendAddEquipAllAtGrade( 5 ) ) ),
				new CommandButtonUIData( true, CategoryType.ITEM, new SubmitButtonUIData("ダミー装備品追加",					        ()=>CheatProtocol.SendAddDummyEquip()) ),
				new CommandButtonUIData( true, CategoryType.ITEM, new SubmitButtonUIData("全装備品追加",						        ()=>CheatProtocol.SendAddEquipAll()) ),
				new CommandButtonUIData( true, CategoryType.ITEM, new SubmitButtonUIData("全装備品プレゼント追加",				        ()=>CheatProtocol.SendAddEquipPresentAll( "デバッグメニューから付与", 0 ) ) ),
				new CommandButtonUIData( true, CategoryType.ITEM, new SubmitButtonUIData("全装備品売却",						        ()=>MngEquipData.SendSellEquipAll() ) ),

				// プレゼント
				new CommandButtonUIData( true, CategoryType.PRESENT, new BorderUIData( "プレゼント" ) ),
				new CommandButtonUIData( true, CategoryType.PRESENT, new SubmitButtonUIData("(明日が受取期限) 全種類のプレゼント付与",											()=>CheatProtocol.SendAddAllRewardType( DateManager.GetTomorrow() ) ) ),
				new CommandButtonUIData( true, CategoryType.PRESENT, new InputSubmitButtonUIData("(明日が受取期限) 野球 pt プレゼント付与",							v=>CheatProtocol.SendAddDraftPointPresent( v, DateManager.GetTomorrow() ) ) ),
				new CommandButtonUIData( true, CategoryType.PRESENT, new InputSubmitButtonUIData("(明日が受取期限) リングプレゼント付与",								v=>CheatProtocol.SendAddGameMoneyPresent( v, DateManager.GetTomorrow() ) ) ),
				new CommandButtonUIData( true, CategoryType.PRESENT, new InputSubmitButtonUIData("(明日が受取期限) ダイヤプレゼント付与",								v=>CheatProtocol.SendAddBillingPointPresent( v, DateManager.GetTomorrow() ) ) ),
				new CommandButtonUIData( true, CategoryType.PRESENT, new SubmitButtonUIData("(明日が受取期限) ランダム選手プレゼント付与",						    ()=>CheatProtocol.SendAddCharaPresentAtRandom( DateManager.GetTomorrow() ) ) ),
				new CommandButtonUIData( true, CategoryType.PRESENT, new SubmitButtonUIData("(明日が受取期限) ランダムアイテムプレゼント付与",					    ()=>CheatProtocol.SendAddItemPresentAtRandom( DateManager.GetTomorrow() ) ) ),
				new CommandButtonUIData( true, CategoryType.PRESENT, new SubmitButtonUIData("(明日が受取期限) ランダム施設プレゼント付与",					        ()=>CheatProtocol.SendAddBuildingPresentAtRandom( DateManager.GetTomorrow() ) ) ),
				new CommandButtonUIData( true, CategoryType.PRESENT, new SubmitButtonUIData("(無期限) 全種類のプレゼント付与",											()=>CheatProtocol.SendAddAllRewardType() ) ),
				new CommandButtonUIData( true, CategoryType.PRESENT, new InputSubmitButtonUIData("(無期限) 野球 pt プレゼント付与",							    v=>CheatProtocol.SendAddDraftPointPresent( v ) ) ),
				new CommandButtonUIData( true, CategoryType.PRESENT, new InputSubmitButtonUIData("(無期限) リングプレゼント付与",							        v=>CheatProtocol.SendAddGameMoneyPresent( v ) ) ),
				new CommandButtonUIData( true, CategoryType.PRESENT, new InputSubmitButtonUIData("(無期限) ダイヤプレゼント付与",							        v=>CheatProtocol.SendAddBillingPointPresent( v ) ) ),
				new CommandButtonUIData( true, CategoryType.PRESENT, new SubmitButtonUIData("(無期限) ランダム選手プレゼント付与",						        ()=>CheatProtocol.SendAddCharaPresentAtRandom() ) ),
				new CommandButtonUIData( true, CategoryType.PRESENT, new SubmitButtonUIData("(無期限) ランダムアイテムプレゼント付与",					        ()=>CheatProtocol.SendAddItemPresentAtRandom() ) ),
				new CommandButtonUIData( true, CategoryType.PRESENT, new SubmitButtonUIData("(無期限) ランダム施設プレゼント付与",					            ()=>CheatProtocol.SendAddBuildingPresentAtRandom() ) ),
				new CommandButtonUIData( true, CategoryType.PRESENT, new SubmitButtonUIData("(無期限) 上限まで野球 pt プレゼント付与",					        ()=>CheatProtocol.SendAddDraftPointPresentAtRandom( MngPresentBoxData.NonReceiveFreeCount ) ) ),
				new CommandButtonUIData( true, CategoryType.PRESENT, new InputSubmitButtonUIData("(詳細文言設定可) 野球 pt プレゼント付与",					    v=>CheatProtocol.SendAddDraftPointPresentWithMessage( v ) ) ),
				new CommandButtonUIData( true, CategoryType.PRESENT, new SubmitButtonUIData("(詳細文言 30 文字) 野球 pt プレゼント付与",				        ()=>CheatProtocol.SendAddDraftPointPresentWithMessage("あいうえおかきくけこさしすせそたちつてとなにぬねのはひふへほ") ) ),
				new CommandButtonUIData( true, CategoryType.PRESENT, new SubmitButtonUIData("全プレゼント受取",									        ()=>MngPresentBoxData.SendAcceptPresentList( MngPresentBoxData.NonReceiveList ) ) ),

				// 施設
				new CommandButtonUIData( true, CategoryType.TOWN, new BorderUIData( "スタジアム" ) ),
				new CommandButtonUIData( true, CategoryType.TOWN, new InputSubmitButtonUIData("スタジアム経験値設定",					    v=>DebugChangeStadiumLevel.ChangeExp( v ) ) ),
				new CommandButtonUIData( true, CategoryType.TOWN, new RangeSubmitButtonUIData("スタジアムレベル変更",					    v=>DebugChangeStadiumLevel.ChangeLevel( v ),	()=>DebugChangeStadiumLevel.ChangeMin(),	()=>DebugChangeStadiumLevel.ChangeRandom(),	()=>DebugChangeStadiumLevel.ChangeMax() ) ),
				new CommandButtonUIData( true, CategoryType.TOWN, new SubmitButtonUIData("スタジアムレベル 1 アップ",					    ()=>DebugChangeStadiumLevel.ChangeLevel( (int)MngMyTownData.StadiumInfo.Level + 1 ) ) ),
				new CommandButtonUIData( true, CategoryType.TOWN, new BorderUIData( "施設" ) ),
				new CommandButtonUIData( true, CategoryType.TOWN, new SubmitButtonUIData("施設全追加",									        ()=>CheatProtocol.SendUpdateBuildingInventoryList( ClBuildingBaseTable.Items, 1, 1 ) ) ),
				new CommandButtonUIData( true, CategoryType.TOWN, new SubmitButtonUIData("未開放施設全追加",								    ()=>CheatProtocol.SendUpdateBuildingInventoryList( ClBuildingBaseTable.FindAllAtBuildingType( ClBuildingBaseTable.Items, BUILDING_TYPE.NONE ), 1, 1 ) ) ),
				new CommandButtonUIData( true, CategoryType.TOWN, new SubmitButtonUIData("貯蓄生産施設全追加",							    ()=>CheatProtocol.SendUpdateBuildingInventoryList( ClBuildingBaseTable.FindAllAtBuildingType( ClBuildingBaseTable.Items, BUILDING_TYPE.POOL ), 1, 1 ) ) ),
				new CommandButtonUIData( true, CategoryType.TOWN, new SubmitButtonUIData("生産施設全追加",							        ()=>CheatProtocol.SendUpdateBuildingInventoryList( ClBuildingBaseTable.FindAllAtBuildingType( ClBuildingBaseTable.Items, BUILDING_TYPE.PRODUCT ), 1, 1 ) ) ),
				new CommandButtonUIData( true, CategoryType.TOWN, new SubmitButtonUIData("倒壊前撤去",									        DebugTownBuilding.OnRemoveAllCollapse ) ),
				new CommandButtonUIData( true, CategoryType.TOWN, new SubmitButtonUIData("全撤去",										        DebugTownBuilding.OnRemoveAll ) ),
				new CommandButtonUIData( true, CategoryType.TOWN, new SubmitButtonUIData("施設建設(公共)",								        ()=>DebugTownBuilding.OnBuildTargetCategory( BUILDING_CATEGORY.PUBLIC ) ) ),
				new CommandButtonUIData( true, CategoryType.TOWN, new SubmitButtonUIData("施設建設(飲食)",								        ()=>DebugTownBuilding.OnBuildTargetCategory( BUILDING_CATEGORY.EAT ) ) ),
				new CommandButtonUIData( true, CategoryType.TOWN, new SubmitButtonUIData("施設建設(サービス)", 							    ()=>DebugTownBuilding.OnBuildTargetCategory( BUILDING_CATEGORY.SERVICE ) ) ),
				new CommandButtonUIData( true, CategoryType.TOWN, new SubmitButtonUIData("施設建設(物販)", 								        ()=>DebugTownBuilding.OnBuildTargetCategory( BUILDING_CATEGORY.SALE ) ) ),
				new CommandButtonUIData( true, CategoryType.TOWN, new SubmitButtonUIData("施設建設(アミューズメント)",					    ()=>DebugTownBuilding.OnBuildTargetCategory( BUILDING_CATEGORY.AMUSEMENT ) ) ),
				new CommandButtonUIData( true, CategoryType.TOWN, new SubmitButtonUIData("施設建設(その他)",							        ()=>DebugTownBuilding.OnBuildTargetCategory( BUILDING_CATEGORY.NONE ) ) ),
				new CommandButtonUIData( true, CategoryType.TOWN, new SubmitButtonUIData("施設建設(1x1)",							        ()=>DebugTownBuilding.OnBuildTargetPlace( 1, 1 ) ) ),
				new CommandButtonUIData( true, CategoryType.TOWN, new SubmitButtonUIData("施設建設(1x2)",							        ()=>DebugTownBuilding.OnBuildTargetPlace( 1, 2 ) ) ),
				new CommandButtonUIData( true, CategoryType.TOWN, new SubmitButtonUIData("施設建設(2x1)",							        ()=>DebugTownBuilding.OnBuildTargetPlace( 2, 1 ) ) ),
				new CommandButtonUIData( true, CategoryType.TOWN, new SubmitButtonUIData("施設建設(2x2)",							        ()=>DebugTownBuilding.OnBuildTargetPlace( 2, 2 ) ) ),
				new CommandButtonUIData( true, CategoryType.TOWN, new SubmitButtonUIData("施設建設(長打)",							        ()=>DebugTownBuilding.OnBuildTargetParamType( PARAM_TYPE.HIT_POWER ) ) ),
				new CommandButtonUIData( true, CategoryType.TOWN, new SubmitButtonUIData("施設建設(巧打)",							        ()=>DebugTownBuilding.OnBuildTargetParamType( PARAM_TYPE.HIT_TECH ) ) ),
				new CommandButtonUIData( true, CategoryType.TOWN, new SubmitButtonUIData("施設建設(走力)",							        ()=>DebugTownBuilding.OnBuildTargetParamType( PARAM_TYPE.SPEED ) ) ),
				new CommandButtonUIData( true, CategoryType.TOWN, new SubmitButtonUIData("施設建設(球威)",							        ()=>DebugTownBuilding.OnBuildTargetParamType( PARAM_TYPE.THROW_POWER ) ) ),
				new CommandButtonUIData( true, CategoryType.TOWN, new SubmitButtonUIData("施設建設(制球)",							        ()=>DebugTownBuilding.OnBuildTargetParamType( PARAM_TYPE.THROW_TECH ) ) ),
				new CommandButtonUIData( true, CategoryType.TOWN, new SubmitButtonUIData("施設建設(変化)",							        ()=>DebugTownBuilding.OnBuildTargetParamType( PARAM_TYPE.THROW_CHANGE_BALL ) ) ),
				new CommandButtonUIData( true, CategoryType.TOWN, new SubmitButtonUIData("施設建設(守備)",							        ()=>DebugTownBuilding.OnBuildTargetParamType( PARAM_TYPE.DEFENSE ) ) ),
				new CommandButtonUIData( true, CategoryType.TOWN, new SubmitButtonUIData("進化キャラ施設建設",							    DebugTownBuilding.OnBuildTownEvolveChara ) ),
				new CommandButtonUIData( true, CategoryType.TOWN, new SubmitButtonUIData("キャラ施設建設",								        ()=>DebugTownBuilding.OnBuildTownChara() ) ),
				new CommandButtonUIData( true, CategoryType.TOWN, new SubmitButtonUIData("全自動キャラ施設建設",							    DebugTownBuilding.OnAutoBuildTownChara ) ),

				// 速度
				new CommandButtonUIData( false, CategoryType.TIME, new BorderUIData( "速度" ) ),
				new CommandButtonUIData( false, CategoryType.TIME, new InputSubmitButtonUIData("速度 x ",													v=>{ Time.timeScale = v.ToFloatOrDefault(); return; } ) ),
				new CommandButtonUIData( false, CategoryType.TIME, new SubmitButtonUIData("速度 x 0.25",													()=>{ Time.timeScale = 0.25f; return; } ) ),
				new CommandButtonUIData( false, CategoryType.TIME, new SubmitButtonUIData("速度 x 0.5",													()=>{ Time.timeScale = 0.5f; return; } ) ),
				new CommandButtonUIData( false, CategoryType.TIME, new SubmitButtonUIData("速度 x 1",													()=>{ Time.timeScale = 1f; return; } ) ),
				new CommandButtonUIData( false, CategoryType.TIME, new SubmitButtonUIData("速度 x 2",													()=>{ Time.timeScale = 2f; return; } ) ),
				new CommandButtonUIData( false, CategoryType.TIME, new SubmitButtonUIData("速度 x 4",													()=>{ Time.timeScale = 4f; return; } ) ),
				new CommandButtonUIData( false, CategoryType.TIME, new SubmitButtonUIData("速度 x 8",													()=>{ Time.timeScale = 8f; return; } ) ),

				// 演出
				new CommandButtonUIData( false, CategoryType.EFFECT, new BorderUIData( "ドラフト" ) ),
				new CommandButtonUIData( false, CategoryType.EFFECT, new SubmitButtonUIData("ドラフト抽選結果演出 ★1",							        ()=>DebugDraftCommand.PlayResult(RARE.RARE_1) ) ),
				new CommandButtonUIData( false, CategoryType.EFFECT, new SubmitButtonUIData("ドラフト抽選結果演出 ★2",							        ()=>DebugDraftCommand.PlayResult(RARE.RARE_2) ) ),
				new CommandButtonUIData( false, CategoryType.EFFECT, new SubmitButtonUIData("ドラフト抽選結果演出 ★3",							        ()=>DebugDraftCommand.PlayResult(RARE.RARE_3) ) ),
				new CommandButtonUIData( false, CategoryType.EFFECT, new SubmitButtonUIData("ドラフト抽選結果演出 ★4",							        ()=>DebugDraftCommand.PlayResult(RARE.RARE_4) ) ),
				new CommandButtonUIData( false, CategoryType.EFFECT, new SubmitButtonUIData("ドラフト抽選結果演出 ★5",							        ()=>DebugDraftCommand.PlayResult(RARE.RARE_5) ) ),
				new CommandButtonUIData( false, CategoryType.EFFECT, new SubmitButtonUIData("ドラフト抽選結果演出 ★6",							        ()=>DebugDraftCommand.PlayResult(RARE.RARE_6) ) ),
				new CommandButtonUIData( true,  CategoryType.EFFECT, new SubmitButtonUIData("即決選手追加",								        ()=>CheatProtocol.SendBuyItNowAddCharacter() ) ),

				new CommandButtonUIData( false, CategoryType.EFFECT, new BorderUIData( "ダイジェスト" ) ),
				new CommandButtonUIData( false, CategoryType.EFFECT, new SubmitButtonUIData("試合結果ダイアログ演出",				            ()=>DebugDigestCommand.PlayMtachResultDialog() ) ),
				new CommandButtonUIData( false, CategoryType.EFFECT, new SubmitButtonUIData("試合結果ダイアログ省略演出",				        ()=>DebugDigestCommand.PlayFocusMemberUI() ) ),
				new CommandButtonUIData( false, CategoryType.EFFECT, new SubmitButtonUIData("試合結果ダイアログ演出(CS)",					    ()=>DebugDigestCommand.PlayClimaxSerias() ) ),
				new CommandButtonUIData( false, CategoryType.EFFECT, new SubmitButtonUIData("試合結果ダイアログ演出(JS)",					    ()=>DebugDigestCommand.PlayJapanSerias() ) ),
				new CommandButtonUIData( false, CategoryType.EFFECT, new SubmitButtonUIData("ダイジェストシーン再生(左)",					    ()=>DebugDigestCommand.PlayDigest(USE_HAND_TYPE.LEFT) ) ),
				new CommandButtonUIData( true,  CategoryType.EFFECT, new InputSubmitButtonUIData("ダイジェストシーン再生(左)",					    v=>DebugDigestCommand.PlayDigestAt(USE_HAND_TYPE.LEFT, v) ) ),
				new CommandButtonUIData( false, CategoryType.EFFECT, new SubmitButtonUIData("0～100の間のダイジェスト再生(左)",				    ()=>DebugDigestCommand.PlayDigestFrom0To100(USE_HAND_TYPE.LEFT) ) ),
				new CommandButtonUIData( false, CategoryType.EFFECT, new SubmitButtonUIData("101～200の間のダイジェスト再生(左)",			    ()=>DebugDigestCommand.PlayDigestFrom101To200(USE_HAND_TYPE.LEFT) ) ),
				new CommandButtonUIData( false, CategoryType.EFFECT, new SubmitButtonUIData("201～300の間のダイジェスト再生(左)",			    ()=>DebugDigestCommand.PlayDigestFrom201To300(USE_HAND_TYPE.LEFT) ) ),
				new CommandButtonUIData( false, CategoryType.EFFECT, new SubmitButtonUIData("301～400の間のダイジェスト再生(左)",			    ()=>DebugDigestCommand.PlayDigestFrom301To400(USE_HAND_TYPE.LEFT) ) ),
				new CommandButtonUIData( false, CategoryType.EFFECT, new SubmitButtonUIData("401～501の間のダイジェスト再生(左)",			    ()=>DebugDigestCommand.PlayDigestFrom401To501(USE_HAND_TYPE.LEFT) ) ),
				new CommandButtonUIData( false, CategoryType.EFFECT, new SubmitButtonUIData("ダイジェストシーン再生(右)",					    ()=>DebugDigestCommand.PlayDigest(USE_HAND_TYPE.RIGHT) ) ),
				new CommandButtonUIData( true,  CategoryType.EFFECT, new InputSubmitButtonUIData("ダイジェストシーン再生(右)",					    v=>DebugDigestCommand.PlayDigestAt(USE_HAND_TYPE.RIGHT, v) ) ),
				new CommandButtonUIData( false, CategoryType.EFFECT, new SubmitButtonUIData("0～100の間のダイジェスト再生(右)",			    ()=>DebugDigestCommand.PlayDigestFrom0To100(USE_HAND_TYPE.RIGHT) ) ),
				new CommandButtonUIData( false, CategoryType.EFFECT, new SubmitButtonUIData("101～200の間のダイジェスト再生(右)",			()=>DebugDigestCommand.PlayDigestFrom101To200(USE_HAND_TYPE.RIGHT) ) ),
				new CommandButtonUIData( false, CategoryType.EFFECT, new SubmitButtonUIData("201～300の間のダイジェスト再生(右)",			()=>DebugDigestCommand.PlayDigestFrom201To300(USE_HAND_TYPE.RIGHT) ) ),
				new CommandButtonUIData( false, CategoryType.EFFECT, new SubmitButtonUIData("301～400の間のダイジェスト再生(右)",			()=>DebugDigestCommand.PlayDigestFrom301To400(USE_HAND_TYPE.RIGHT) ) ),
				new CommandButtonUIData( false, CategoryType.EFFECT, new SubmitButtonUIData("401～501の間のダイジェスト再生(右)",			()=>DebugDigestCommand.PlayDigestFrom401To501(USE_HAND_TYPE.RIGHT) ) ),

				new CommandButtonUIData( false, CategoryType.EFFECT, new BorderUIData( "アドベンチャー" ) ),
				new CommandButtonUIData( false, CategoryType.EFFECT, new InputSubmitButtonUIData("アドベンチャーシーン再生",					    v=>AdventureScene.Play( v ) ) ),

				new CommandButtonUIData( false, CategoryType.EFFECT, new BorderUIData( "汎用ローディング" ) ),
				new CommandButtonUIData( false, CategoryType.EFFECT, new SubmitButtonUIData("汎用ローディング再生",					        ()=>CommonLoadingUI.Start() ) ),
				new CommandButtonUIData( false, CategoryType.EFFECT, new SubmitButtonUIData("汎用ローディング停止",					        ()=>CommonLoadingUI.End() ) ),

				// その他
				new CommandButtonUIData( false, CategoryType.OTHER, new BorderUIData( "プログラム" ) ),
				new CommandButtonUIData( false, CategoryType.OTHER, new SubmitButtonUIData("タイトルに戻ります",										DebugSakashoCommand.LoadLevelTitle) ),
				new CommandButtonUIData( false, CategoryType.OTHER, new InputSubmitButtonUIData("WebView表示",											v=>{ DebugMenuScene.Close();CoroutineUtils.CallWaitForCondition( () => !DebugMenuScene.Instance.IsOpen, () => WebViewDialog.LoadURL( v )	); return; } ) ),
				new CommandButtonUIData( false, CategoryType.OTHER, new SubmitButtonUIData("通信有効化",												        ()=>Protocol.SetEntryPoint() ) ),
				new CommandButtonUIData( false, CategoryType.OTHER, new SubmitButtonUIData("通信無効化", 											            ()=>{ Protocol.SetEntryPoint( "http://hoge" ); return; } ) ),
				new CommandButtonUIData( false, CategoryType.OTHER, new SubmitButtonUIData("リモコン表示", 											            ()=>mChangedRemoteControlActive.Call( true ) ) ),
				new CommandButtonUIData( false, CategoryType.OTHER, new SubmitButtonUIData("リモコン非表示",											        ()=>mChangedRemoteControlActive.Call( false ) ) ),
				new CommandButtonUIData( false, CategoryType.OTHER, new SubmitButtonUIData("簡易プロファイラ表示",								        ()=>mChangedProfilerActive.Call( true ) ) ),
				new CommandButtonUIData( false, CategoryType.OTHER, new SubmitButtonUIData("簡易プロファイラ非表示",								        ()=>mChangedProfilerActive.Call( false ) ) ),
				new CommandButtonUIData( false, CategoryType.OTHER, new SubmitButtonUIData("詳細プロファイラ表示",								        ()=>mChangedDetailProfilerActive.Call( true ) ) ),
				new CommandButtonUIData( false, CategoryType.OTHER, new SubmitButtonUIData("詳細プロファイラ非表示",								        ()=>mChangedDetailProfilerActive.Call( false ) ) ),
				new CommandButtonUIData( false, CategoryType.OTHER, new SubmitButtonUIData("例外発生", 												        ()=>int.Parse( "a" ) ) ),
				new CommandButtonUIData( false, CategoryType.OTHER, new SubmitButtonUIData("例外発生（閉じる）", 									        ()=>{ CoroutineUtils.CallWaitForEndOfFrame( () => DebugMenuScene.Close() ); int.Parse( "a" ); return; } ) ),
				new CommandButtonUIData( false, CategoryType.OTHER, new SubmitButtonUIData("リソース更新時のダイアログ表示",						    ErrorManager.OpenFromResourceDownloadError) ),
				new CommandButtonUIData( false, CategoryType.OTHER, new SubmitButtonUIData("セッションエラー時のダイアログ表示",						    ErrorManager.OpenFromSessionError) ),
				new CommandButtonUIData( false, CategoryType.OTHER, new SubmitButtonUIData("全エラーダイアログ表示",								    ErrorManager.OpenAll) ),
				new CommandButtonUIData( false, CategoryType.OTHER, new SubmitButtonUIData("OkDialog 表示",										    ()=>OkDialogUI.Open( string.Empty ) ) ),
				new CommandButtonUIData( false, CategoryType.OTHER, new SubmitButtonUIData("OkCancelDialog 表示",									    ()=>OkCancelDialogUI.Open( string.Empty ) ) ),
				new CommandButtonUIData( false, CategoryType.OTHER, new SubmitButtonUIData("LoadingManager.StartWhiteFadeIn",						()=>LoadingManager.StartWhiteFadeIn()) ),
				new CommandButtonUIData( false, CategoryType.OTHER, new SubmitButtonUIData("LoadingManager.StartWhiteFadeOut",						()=>LoadingManager.StartWhiteFadeOut()) ),
				new CommandButtonUIData( false, CategoryType.OTHER, new InputSubmitButtonUIData("Screen.SetResolution ( Fullscreen )",			v=>ScreenSize.SetScale( v.ToFloatOrDefault() ) ) ),
				new CommandButtonUIData( false, CategoryType.OTHER, new InputSubmitButtonUIData("Screen.SetResolution",							    v=>ScreenSize.SetScale( v.ToFloatOrDefault(), false ) ) ),
				new CommandButtonUIData( false, CategoryType.OTHER, new SubmitButtonUIData("Resources.UnloadUnusedAssets",							()=>Resources.UnloadUnusedAssets() ) ),
				new CommandButtonUIData( false, CategoryType.OTHER, new SubmitButtonUIData("GC.Collect", 											    ()=>GC.Collect( 0 ) ) ),
				new CommandButtonUIData( false, CategoryType.OTHER, new SubmitButtonUIData("LwfData.ResourceCache.UnloadAll()",						LWF.UnityRenderer.ResourceCache.SharedInstance().UnloadAll ) ),
				new CommandButtonUIData( false, CategoryType.OTHER, new SubmitButtonUIData("60 FPS",												            ()=>Application.targetFrameRate = 60 ) ),
				new CommandButtonUIData( false, CategoryType.OTHER, new SubmitButtonUIData("30 FPS",												            ()=>Application.targetFrameRate = 30 ) ),
				new CommandButtonUIData( false, CategoryType.OTHER, new InputSubmitButtonUIData("FPS",												            v=>Application.targetFrameRate = v.ToIntOrDefault() ) ),
				new CommandButtonUIData( false, CategoryType.OTHER, new SubmitButtonUIData("自動スリープ無効化",									        ()=>Screen.sleepTimeout = SleepTimeout.NeverSleep ) ),
				new CommandButtonUIData( false, CategoryType.OTHER, new SubmitButtonUIData("自動スリープ有効化",									        ()=>Screen.sleepTimeout = SleepTimeout.SystemSetting ) ),
				new CommandButtonUIData( true,  CategoryType.OTHER, new SubmitButtonUIData("ダイヤ購入",												        DebugSakashoCommand.Purchase ) ),
				new CommandButtonUIData( true,  CategoryType.OTHER, new SubmitButtonUIData("未完了の購入履歴をリカバリします",							    DebugSakashoCommand.RunRecoveryProcess ) ),
				new CommandButtonUIData( true,  CategoryType.OTHER, new SubmitButtonUIData("購入可能な商品の一覧を取得します",						        DebugSakashoCommand.GetProducts ) ),
				new CommandButtonUIData( true,  CategoryType.OTHER, new SubmitButtonUIData("インベントリの一覧を取得します",							        DebugSakashoCommand.GetInventories ) ),
				new CommandButtonUIData( true,  CategoryType.OTHER, new SubmitButtonUIData("引継ぎコードを発行します",							            DebugSakashoCommand.GetPassphrase ) ),
				new CommandButtonUIData( true,  CategoryType.OTHER, new InputSubmitButtonUIData("端末のデータを引継ぎます",						        v=>DebugSakashoCommand.CreatePlayerFromPassphrase( v ) ) ),
				new CommandButtonUIData( true,  CategoryType.OTHER, new SubmitButtonUIData("特定商取引法のページを表示",							            DebugSakashoCommand.OpenTokushoPage ) ),
				new CommandButtonUIData( true,  CategoryType.OTHER, new SubmitButtonUIData("利用規約のページを表示",							                ()=>WebViewDialog.LoadURL( SakashoManager.RiyouKiyakuUrl ) ) ),
				new CommandButtonUIData( true,  CategoryType.OTHER, new SubmitButtonUIData("資金決済法のページを表示",							            ()=>WebViewDialog.LoadURL( SakashoManager.ShikinKessaiUrl ) ) ),
				new CommandButtonUIData( true,  CategoryType.OTHER, new SubmitButtonUIData("プライバシーポリシーのページを表示",						    ()=>WebViewDialog.LoadURL( SakashoManager.PrivacypolicyUrl ) ) ),
				new CommandButtonUIData( true,  CategoryType.OTHER, new SubmitButtonUIData("お問い合わせのページを表示",							        ()=>WebViewDialog.LoadURL( SakashoManager.InquiryUrl ) ) ),
				new CommandButtonUIData( true,  CategoryType.OTHER, new SubmitButtonUIData("ライセンスのページを表示",							            ()=>WebViewDialog.LoadURL( SakashoManager.LegendUrl ) ) ),
				new CommandButtonUIData( true,  CategoryType.OTHER, new SubmitButtonUIData("OP スキップ",														()=>{ PlayOpeningScene.Skip(); DebugMenuScene.Close(); return; } ) ),
				new CommandButtonUIData( true,  CategoryType.OTHER, new SubmitButtonUIData("DL スキップON",														()=>Download.DownloadScene.IsSkip = true) ),
				new CommandButtonUIData( true,  CategoryType.OTHER, new SubmitButtonUIData("DL スキップOFF",													()=>Download.DownloadScene.IsSkip = false) ),
				new CommandButtonUIData( false, CategoryType.OTHER, new SubmitButtonUIData("メンテナンスフラグ ON",												()=>CheatProtocol.SendMaintenance()) ),
				new CommandButtonUIData( false, CategoryType.OTHER, new SubmitButtonUIData("load プロトコル実行",													()=>MngLoadInfo.SetRecvEventAndSendIfAfterLogin( null ) ) ),
				new CommandButtonUIData( false, CategoryType.OTHER, new InputSubmitButtonUIData("事前登録のシリアルコード追加",										v=>CacheData.SaveAddValue( CacheDataType.URL_SCHEME_LIST, v ) ) ),
				new CommandButtonUIData( false, CategoryType.OTHER, new SubmitButtonUIData("デバッグメニュー非表示",												()=>mDeletedDebugMenu.Call() ) ),
				new CommandButtonUIData( false, CategoryType.OTHER, new SubmitButtonUIData("ローカル通知(10秒後)",													()=>LocalNotification.Send(10) ) ),
				new CommandButtonUIData( false, CategoryType.OTHER, new SubmitButtonUIData("ローカル通知(15秒後)",													()=>LocalNotification.Send(15) ) ),
				new CommandButtonUIData( false, CategoryType.OTHER, new SubmitButtonUIData("ローカル通知(30秒後)",													()=>LocalNotification.Send(30) ) ),
				new CommandButtonUIData( false, CategoryType.OTHER, new SubmitButtonUIData("ローカル通知(60秒後)",													()=>LocalNotification.Send(60) ) ),
				new CommandButtonUIData( false, CategoryType.OTHER, new SubmitButtonUIData("ガチャバナー確認機能を有効化します",											()=>Gacha.GachaScene.IsBannerCheck = true ) ),
				new CommandButtonUIData( false, CategoryType.OTHER, new SubmitButtonUIData("ガチャバナー確認機能を無効化します",											()=>Gacha.GachaScene.IsBannerCheck = false ) ),
				new CommandButtonUIData( false, CategoryType.OTHER, new SubmitButtonUIData("ping 送信",																() =>Protocol.Async.send_ping() ) ),
				new CommandButtonUIData( false, CategoryType.OTHER, new InputSubmitButtonUIData("タイトル初期化呼び出し",												    v =>Scenes.Title.TitleScene.CallInitToDebug(v.ToIntOrDefault()) ) ),

				// 削除
				new CommandButtonUIData( false, CategoryType.DELETE, new BorderUIData( "データ削除" ) ),
				new CommandButtonUIData( false, CategoryType.DELETE, new SubmitButtonUIData("アセットバンドルのキャッシュ削除",						    ()=>Caching.CleanCache() ) ),
				new CommandButtonUIData( false, CategoryType.DELETE, new SubmitButtonUIData("オプションや新着の保存データ削除",					        CacheData.ClearAll ) ),
				new CommandButtonUIData( false, CategoryType.DELETE, new SubmitButtonUIData("Sakasho のユーザー情報削除",							        DebugSakashoCommand.ClearDeviceLoginData ) ),
			};

			// Gives the scroll buttons the list they move and the step they use; it is bound once
			// here and needs no refresh on rebuild because mScrollUI is the same object for every
			// build.
			mScrollButtonUI.SetReleasedEvent( mScrollUI, mScrollDelta );
			// The search button rebuilds with the field's current text. Within this class the list
			// is rebuilt only from this button, the delete button, a tab change and DoActive, so
			// the filter takes effect when one of those happens.
			mSearchFieldUI.mReleasedSearchButtonUI += ClearAndCreate;
			// The delete button clears the text and then rebuilds, so the full list for the
			// current tab comes back in one press.
			mSearchFieldUI.mReleasedDeleteButtonUI +=
				() =>
				{
					// Must come before the rebuild, because ClearAndCreate reads the field through
					// IsMatch; swapped, the list would be rebuilt with the old text still applied.
					mSearchFieldUI.SetEmpty();
					// Rebuilds with the current tab and the now empty field.
					ClearAndCreate();
					return;
				};

			// A tab press only records the chosen category; the rebuild happens through
			// mSelectedTabType's mChanged handler below, so every path that changes the tab value
			// goes through the same rebuild.
			mTabButtonUIList.mReleased += ( CategoryType type ) =>
			{
				// Writing Value with callbacks raises mChanged; whether pressing the tab that is
				// already selected raises it again depends on Selectable.
				mSelectedTabType.Value = type;
				return;
			};

			// Rebuilds on every reported tab change. DoActive bypasses this handler with
			// SetValueWithoutCallback and calls ClearAndCreate itself, so activation builds the
			// list once rather than twice.
			mSelectedTabType.mChanged += ( CategoryType type ) =>
			{
				// The rebuild reads the new tab from mSelectedTabType.Value, which is already set
				// when this handler runs because it is raised by that assignment.
				ClearAndCreate();
				return;
			};

			return;
		}

		/// <summary>
		/// Runs on each activation and puts the view into a known start state: no pending send,
		/// empty search, ALL tab, freshly built list. The order matters because ClearAndCreate
		/// reads both the search field and the tab value.
		/// </summary>
		protected override void DoActive()
		{
			// Starts a new activation with nothing pending, so DoBack only sends when a flagged
			// entry is pressed during this activation.
			mIsSend = false;
			// Emptied before the rebuild so the first list of this activation is not narrowed by
			// text left from the last one.
			mSearchFieldUI.SetEmpty();
			// Resets to ALL without raising mChanged; raising it here would rebuild once through
			// the handler and again on the next line.
			mSelectedTabType.SetValueWithoutCallback( CategoryType.ALL );
			// The single rebuild for this activation, using ALL and the empty search field set
			// just above.
			ClearAndCreate();
			return;
		}

		/// <summary>
		/// Runs when the menu is disabled; only the scroll items are released, while the command
		/// table, the handlers and mIsSend stay as they are until the next DoActive.
		/// </summary>
		protected override void DoDisable()
		{
			// Clears the shown items so the next activation starts from an empty view before
			// ClearAndCreate fills it again.
			mScrollUI.Clear();
			return;
		}

		#endregion


		#region メソッド

		// リストをクリアして作り直す
		private void ClearAndCreate()
		{
			// Captures the tab once so both filters and the later SetType call use the same value
			// for the whole rebuild.
			CategoryType type = mSelectedTabType.Value;
			// ALL disables the category filter, so every entry, headers included, competes only on
			// the search text.
			bool isAll = type == CategoryType.ALL;
			// Two filters, category then search, both applied to the header entries as well; a
			// search can therefore keep entries while dropping their header, or keep a header
			// alone. Example: with the TIME tab and a search text that IsMatch accepts for every
			// label, eight entries remain, the header, the typed speed entry and the six fixed
			// speeds, in table order. ToArray takes a snapshot, so the item closures below index a
			// fixed array rather than re-running the query.
			CommandButtonUIData[] list = mCommandList
				.Where( c => isAll || c.mCategoryType == type )
				.Where( c => mSearchFieldUI.IsMatch( c.mData.Text ) )
				.ToArray();

			// Keeps the highlighted tab in line with the value used for filtering; this also makes
			// ALL visible after DoActive's quiet reset.
			mTabButtonUIList.SetType( type );

			// No match for this tab and search text, including a search that matches nothing
			// anywhere.
			if ( list.IsNullOrEmpty() )
			{
				// Clears the view and skips setting a new count or initializer; the previous
				// initializer stays assigned but has no items to fill until the next rebuild that
				// finds entries.
				mScrollUI.Clear();
				return;
			}

			// Sets the number of rows to build to the filtered count, eight in the TIME example
			// above.
			mScrollUI.SetLimitSafe( list.Length );
			// Assigned with =, so it replaces the previous build's initializer instead of adding
			// to it; every item of this build is therefore filled from this build's snapshot only.
			mScrollUI.mInitializedItem =
				(n) =>
				{
					// The view object for this row; its display and release handler are
					// overwritten below on each initialization.
					CommandButtonUI command = n.mValue;
					// Row position in the filtered snapshot; index 0 is the first matching entry,
					// which with no text filter is the section header of the tab.
					int index = n.mIndex;

					// Guards against a row index past the snapshot. With eight entries, indexes 0
					// to 7 are filled and an index of 8 returns here and leaves that view as it
					// was.
					if ( list.Length <= index )
					{
						// Leaves the view untouched rather than reading beyond the array.
						return;
					}

					// The entry for this row; it is also handed to the view whole in SetDisp.
					CommandButtonUIData datas = list[index];
					// Copied into a local so the release handler captures this row's label rather
					// than reading through the array later.
					string text = datas.mData.Text;
					// Copied for the same reason; the handler below needs only this flag, not the
					// whole entry.
					bool isSendLoad = datas.mIsSendLoad;
					// Hands the entry to the view for display; the entry's own action is not
					// called anywhere in this class, only passed along here.
					command.SetDisp( datas );
					// Assigned with =, so a view initialized again gets exactly one handler, the
					// one for its current row. This handler runs no command itself; it only
					// records the press and, for flagged entries, marks that DoBack should send.
					command.mReleased = () =>
						{
							// Only flagged entries change mIsSend; unflagged presses leave it as
							// it is, so they neither set it nor clear a value set earlier.
							if ( isSendLoad )
							{
								// Set and never cleared here; only DoActive resets it to false.
								mIsSend = true;
							}

							// Every press is recorded, flagged or not, as the current time
							// formatted by ToLongTimePattern, then ": " and the label, for example
							// a time followed by ": 速度 x 2".
							CommandHistoryListUI.Add( DateTime.Now.ToLongTimePattern() + ": " + text );
							return;
						};
				};

			// The limit and the initializer are set before this call, so whatever items it builds
			// get this rebuild's count and this rebuild's snapshot.
			mScrollUI.ClearAndCreate();
			return;
		}

		#endregion
	}
}
