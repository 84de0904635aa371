/*
 * Drives the tournament screen. On load it fetches the order, reward and match-result notifies
 * from the server, or builds dummy ones, and fills the four tab panels from them. It then picks
 * the opening tab, fades in, shows explanation cut-ins, and plays or shows the match result. The
 * selected tab lives in mTopTabType, whose change callback SwitchUi swaps the active panel and the
 * tab highlight. When the order notify is missing or its bulletins type is NONE, the screen shows
 * an unpublished notice and grays every tab instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selsatia.Common;
using Selsatia.Manager;
using SydeRel;
using LordaNia;
using UnityEngine;
using Action = System.Action;


namespace Selsatia.Scenes.Wbc
{
	[DisallowMultipleComponent]
	public sealed class WbcScene : SceneBase
	{
		/// <summary>
		/// Each value maps to one tab button and one panel in SwitchUi.
		/// </summary>
		private enum TopTabType
		{
			Order,
			Ranking,
			Reward,
			MatchResult,
		}

		/// <summary>
		/// The mDummy fields below are read only by SetDummyProtocolData, except the two flags,
		/// which choose dummy data over server requests and forced result playback.
		/// </summary>
		[SerializeField]
		[Label( "ダミーデータを使用する" )]
		private bool mDummyUseProtocolData = true;

		[SerializeField]
		[Label( "ダミー:演出を再生する" )]
		private bool mDummyPlaySetting = true;

		[SerializeField]
		[Label( "ダミー:発表期間" )]
		private WBC_BULLETINS_TYPE mDummyWbcBulletinsType = WBC_BULLETINS_TYPE.MIDDLE;

		[SerializeField]
		[Label( "ダミー:groupId" )]
		private int mDummyGroupId = 1258;

		[SerializeField]
		[Label( "ダミー:何回戦あるか" )]
		private int mDummyAllMatchCount = 12;

		[SerializeField]
		[Label( "ダミー:何回戦で終わったか" )]
		private int mDummyOwnMatchCount = 4;

		[SerializeField]
		[Label( "ダミー:前回大会結果" )]
		private WBC_RANK_TYPE mDummyPrevRank = WBC_RANK_TYPE.BEST_64;

		[SerializeField]
		[Label("ダミー：前回大会試合数")]
		private uint mDummyPrevAttribute = 6;

		[SerializeField]
		private CommonHeaderUI mCommonHeaderUi;


		[SerializeField]
		private WbcOrderUi mWbcOrderUi;

		[SerializeField]
		private WbcRankingUi mWbcRankingUi;

		[SerializeField]
		private WbcRewardUi mWbcRewardUi;

		[SerializeField]
		private WbcMatchResultUi mWbcMathcResultUi;


		[SerializeField]
		private TabLabelButtonUI mTabOrderButton;

		[SerializeField]
		private TabLabelButtonUI mTabRankingButton;

		[SerializeField]
		private TabLabelButtonUI mTabRewardButton;

		[SerializeField]
		private TabLabelButtonUI mTabMatchResultButton;

		[SerializeField]
		private WbcNationalTeamInformationUi mNationalTeamInformationUi;

		[SerializeField]
		private UIBase mInformationUnpublishedUi;

		/// <summary>
		/// These objects are deactivated when the tournament cannot be shown; the empty default
		/// makes that loop do nothing when none are assigned.
		/// </summary>
		[SerializeField]
		private GameObject[] mInformationUnpublishedHideUiCollection = new GameObject[ 0 ];

		private readonly Selectable<TopTabType> mTopTabType = new Selectable<TopTabType>( TopTabType.Order );

		/// <summary>
		/// Filled by SendGetProtocol; a request whose result is not SUCCESS leaves its field null.
		/// </summary>
		private RecvWbcOrderNotify mOrderNotify;
		private RecvWbcRewardNotify mRewardNotify;
		private RecvWbcMatchResultNotify mMatchResultNotify;



		/// <summary>
		/// Tournament content is shown only when the order notify arrived and its bulletins type is
		/// not NONE. A failed fetch leaves the notify null, which hides everything.
		/// </summary>
		private bool CanShowWbc { get { return mOrderNotify != null && mOrderNotify.getWbcBulletinsType() != WBC_BULLETINS_TYPE.NONE; } }




		protected override void DoAwake()
		{
			ForceDisableDebugParam();

			// Tab changes reach SwitchUi through this callback; the button handlers below only set
			// the value.
			mTopTabType.mChanged = SwitchUi;

			mTabOrderButton.mReleased += () => mTopTabType.Value = TopTabType.Order;
			mTabRankingButton.mReleased += () => mTopTabType.Value = TopTabType.Ranking;
			mTabRewardButton.mReleased += () => mTopTabType.Value = TopTabType.Reward;
			mTabMatchResultButton.mReleased += () => mTopTabType.Value = TopTabType.MatchResult;

			mTabOrderButton.SetType( TabLabelButtonUI.Type.DEFAULT );
			mTabRankingButton.SetType( TabLabelButtonUI.Type.DEFAULT );
			mTabRewardButton.SetType( TabLabelButtonUI.Type.DEFAULT );
			mTabMatchResultButton.SetType( TabLabelButtonUI.Type.DEFAULT );

			mCommonHeaderUi.mReleasedBackButtonUI += LoadingManager.BackToBeforeScene;
		}

		protected override void DoLoadContent()
		{
			// SendGetProtocol must finish first because SetUi and the opening-tab choice read the
			// notifies it fills.
			var task = new SingleTask();
			task.Add( SendGetProtocol );
			task.Add( SetUi );
			// Applies the current tab directly, because the default Order tab was set in the
			// constructor and not by assignment. Outside FINALLY and BEFORE_STEP_MEMBERS the
			// Order tab is grayed out, so the screen opens on Ranking instead.
			task.Add( end => this.CallWaitForEndOfFrame( () =>
			{
				SwitchUi( mTopTabType.Value );
				if ( mOrderNotify != null )
				{
					if ( mOrderNotify.getWbcBulletinsType() != WBC_BULLETINS_TYPE.FINALLY
					  && mOrderNotify.getWbcBulletinsType() != WBC_BULLETINS_TYPE.BEFORE_STEP_MEMBERS )
					{
						mTopTabType.Value = TopTabType.Ranking;
					}
				}
				end();
			} ) );
			task.Add( LoadingManager.StartWhiteFadeIn );
			// The first-visit explanation comes first. The election explanation is then forced,
			// but only during FINALLY.
			task.Add( end => MngExplainCutInData.Open( EXPLAIN_CUT_IN_TYPE.WBC_FIRST, end ) );
			task.Add( end =>
			{
				if ( mOrderNotify != null )
				{
					if ( mOrderNotify.getWbcBulletinsType() == WBC_BULLETINS_TYPE.FINALLY )
					{
						MngExplainCutInData.OpenForce( EXPLAIN_CUT_IN_TYPE.WBC_ELECT, end );
						return;
					}
				}
				end();
			} );
			// After every step, the dummy playback flag jumps to the result tab and plays it;
			// without the flag the result panel is shown at once.
			task.Play( () =>
			{
				if ( mDummyPlaySetting )
				{
					mTopTabType.Value = TopTabType.MatchResult;
					mWbcMathcResultUi.Play( () => { } );
				}
				else
				{
					mWbcMathcResultUi.ShowFast();
				}
			} );
		}

		private void SwitchUi( TopTabType displayTab )
		{
			// With nothing to show, tabs and panels are left as they are; SetUi has already grayed
			// the buttons in that case.
			if ( !CanShowWbc )
			{
				return;
			}

			mTabOrderButton.SetIsSelected( TopTabType.Order == displayTab );
			mTabRankingButton.SetIsSelected( TopTabType.Ranking == displayTab );
			mTabRewardButton.SetIsSelected( TopTabType.Reward == displayTab );
			mTabMatchResultButton.SetIsSelected( TopTabType.MatchResult == displayTab );

			mWbcOrderUi.SetActiveGameObject( TopTabType.Order == displayTab );
			mWbcRankingUi.SetActiveGameObject( TopTabType.Ranking == displayTab );
			mWbcRewardUi.SetActiveGameObject( TopTabType.Reward == displayTab );
			mWbcMathcResultUi.SetActiveGameObject( TopTabType.MatchResult == displayTab );

			// The team information panel is shared by the Order and Ranking tabs.
			mNationalTeamInformationUi.SetActiveGameObject( TopTabType.Order == displayTab || TopTabType.Ranking == displayTab );

			// Without the dummy flag, PlayResultOnce is called each time the result tab is
			// selected.
			if ( !mDummyPlaySetting && displayTab == TopTabType.MatchResult )
			{
				mWbcMathcResultUi.PlayResultOnce();
			}
		}


		/// <summary>
		/// Calls to this method are compiled only when UNITY_NOT_EDITOR is defined; in that case
		/// both dummy flags are forced off, otherwise their serialized values stay.
		/// </summary>
		[System.Diagnostics.Conditional("UNITY_NOT_EDITOR")]
		private void ForceDisableDebugParam()
		{
			mDummyUseProtocolData = false;
			mDummyPlaySetting = false;
		}


		private void SendGetProtocol( Action completed )
		{
			if ( mDummyUseProtocolData )
			{
				SetDummyProtocolData();
				completed();
				return;
			}

			// The three requests run one after another. Each step subscribes its once-only
			// handlers before sending, so they are in place before the reply. A SUCCESS response
			// advances through the notify handler; any other result advances from the response
			// handler without setting the notify.
			var task = new SingleTask();
			task.Add( end =>
			{
				Protocol.Sync.Recv_wbc_order_notify_completed_once += ( RecvWbcOrderNotify notify ) =>
				{
					mOrderNotify = notify;
					end();
				};
				Protocol.Sync.Recv_get_wbc_order_r_completed_once += ( RecvGetWbcOrderR response ) =>
				{
					if ( response.getResult() != RESULT_CODE.SUCCESS )
					{
						end();
					}
				};
				Protocol.Sync.send_get_wbc_order();
			} );  // WBC 取得
			task.Add( end =>
			{
				Protocol.Sync.Recv_wbc_reward_notify_completed_once += ( RecvWbcRewardNotify notify ) =>
				{
					mRewardNotify = notify;
					end();
				};
				Protocol.Sync.Recv_get_wbc_reward_r_completed_once += ( RecvGetWbcRewardR response ) =>
				{
					if ( response.getResult() != RESULT_CODE.SUCCESS )
					{
						end();
					}
				};
				Protocol.Sync.send_get_wbc_reward();
			} ); // 報酬
			task.Add( end =>
			{
				Protocol.Sync.Recv_wbc_match_result_notify_completed_once += ( RecvWbcMatchResultNotify notify ) =>
				{
					mMatchResultNotify = notify;
					end();
				};
				Protocol.Sync.Recv_get_wbc_match_result_r_completed_once += ( RecvGetWbcMatchResultR response ) =>
				{
					if ( response.getResult() != RESULT_CODE.SUCCESS )
					{
						end();
					}
				};
				Protocol.Sync.send_get_wbc_match_result();
			} ); // 対戦結果

			task.Play( completed );
		}

		private void SetDummyProtocolData()
		{
			mOrderNotify = WbcDummyData.CreateOrderNotify( mDummyWbcBulletinsType, mDummyGroupId );
			// The reward dummy always has five elected members.
			mRewardNotify = WbcDummyData.CreateRewardNotify( electedMemeberCount: 5 );
			mMatchResultNotify = WbcDummyData.CreateMatchResultNotify( mDummyOwnMatchCount, mDummyAllMatchCount, mDummyPrevRank, mDummyPrevAttribute, mDummyGroupId );
		}

		private void SetUi( Action end )
		{
			// Unpublished state: because SwitchUi also returns early while this holds, no panel is
			// switched on and only the notice is seen.
			if ( !CanShowWbc )
			{
				mInformationUnpublishedUi.SetActive( true );
				mInformationUnpublishedHideUiCollection.ForEach( hideObject => hideObject.SetActive( false ) );
				mTabOrderButton.SetGrayout( true );
				mTabRankingButton.SetGrayout( true );
				mTabRewardButton.SetGrayout( true );
				mTabMatchResultButton.SetGrayout( true );

				end.Call();
				return;
			}

			mInformationUnpublishedUi.SetActive( false );

			// Every member goes into the candidate list for the Ranking tab. Only members with a
			// nonzero is_wbc_member also go into the order list, and both lists share the same
			// ElectedMemberData instance.
			var wbcMemberDataCollection = new List<ElectedMemberData>();
			var wbcCandidateMemberDataCollection = new List<ElectedMemberData>();

			LordaNia.ClTeamLogoMst teamLogoMst = LordaNia.ClTeamLogoTable.Find( mOrderNotify.wbc_team_info.team_logo );
			LordaNia.ClTeamColorMst teamColorMst = LordaNia.ClTeamColorTable.Find( mOrderNotify.wbc_team_info.team_color );

			mOrderNotify.wbc_order.member_data.ForEach( member =>
			{
				var memberData = new ElectedMemberData( member );

				if ( member.is_wbc_member != 0 )
				{
					wbcMemberDataCollection.Add( memberData );
				}

				wbcCandidateMemberDataCollection.Add( memberData );
			} );

			mWbcOrderUi.SetUi( wbcMemberDataCollection );
			// The second argument is true only during the LOTTERY bulletins period.
			mWbcRankingUi.SetUi( wbcCandidateMemberDataCollection, mOrderNotify.getWbcBulletinsType() == WBC_BULLETINS_TYPE.LOTTERY );

			mWbcRewardUi.SetUi();
			mWbcMathcResultUi.SetUi( this, teamLogoMst, teamColorMst, mOrderNotify, mRewardNotify, mMatchResultNotify );

			mNationalTeamInformationUi.SetUi( mOrderNotify );

			if ( mOrderNotify.getWbcBulletinsType() != WBC_BULLETINS_TYPE.FINALLY &&
				 mOrderNotify.getWbcBulletinsType() != WBC_BULLETINS_TYPE.BEFORE_STEP_MEMBERS )
			{
				//メンバー発表前まではタブボタンを押せない
				mTabOrderButton.SetGrayout( true );
			}

			end();
		}


		
		protected override void DoFooterSetting()
		{
			FooterMenuManager.CreateMyPageButton();
			FooterMenuManager.AdditionButton();
			// Footer buttons 02 to 05 open the order setting, warehouse, shop and schedule scenes.
			FooterMenuManager.LoadSceneButton( FooterMenuConst.BUTTON_NUM.BUTTON_02, SceneName.OrderSetting );
			FooterMenuManager.LoadSceneButton( FooterMenuConst.BUTTON_NUM.BUTTON_03, SceneName.Warehouse );
			FooterMenuManager.LoadSceneButton( FooterMenuConst.BUTTON_NUM.BUTTON_04, SceneName.Shop );
			FooterMenuManager.LoadSceneButton( FooterMenuConst.BUTTON_NUM.BUTTON_05, SceneName.Schedule );
			FooterMenuManager.MenuButton();
		}
	}
}
