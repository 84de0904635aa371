/*
 * Shows one member's detail in a single shared dialog with up to three swipeable panels:
 * parameters, equipment and evolution, and records. The first instance to awake stores itself in a
 * static field, and later copies destroy themselves. The static Open and OpenOther calls forward
 * to that instance. OpenImpl stores the member and the caller's callbacks, greys out buttons by
 * entry point, fills the panels and opens the dialog, waiting for the server's record reply when
 * the record panel is shown. Arrows, swipe centring and carousel icons all pass through SetPage,
 * which keeps mSelectegPageIndex in step.
 */
using System;
using Selsatia.Common.Users;
using Selsatia.Scenes.MemberDetail;
using Selsatia.Scenes.Order;
using SydeRel;
using UnityEngine;

namespace Selsatia.Common
{
	///<summary>
	///メンバー詳細画面(BB-656)
	///</summary>
	public sealed class MemberDetailUI : DialogBaseComponent
	{
		#region 定義

		public enum Type
		{
			///<summary>
			///選手一覧画面からの遷移
			///</summary>
			MEMBER_LIST,
			///<summary>
			///倉庫画面からの遷移
			///</summary>
			WAREHOUSE,
			///<summary>
			///オーダー設定画面からの遷移
			///</summary>
			ORDER_SETTINGS,
			///<summary>
			///会長室(進化画面)からの遷移
			///</summary>
			EVOLUTION,
			///<summary>
			///他プレイヤー能力表示画面からの遷移
			///</summary>
			OTHER,
		}

		private const int MAX_PAGE = 3;

		#endregion

		#region フィールド

		[SerializeField]
		private GameObject[] mActiveObjectList = null;

		[SerializeField]
		private NewMemberImageUI mImageUI = null;

		[SerializeField]
		private UIBase mScrollBaseUI = null;

		[SerializeField]
		private UIScrollView mUIScrollView = null;

		[SerializeField]
		private UICenterOnChild mUICenterOnChild = null;

		[SerializeField]
		private ParamCheckUI mParamCheckUI = null;

		[SerializeField]
		private EquipAndEvolveCheckUI mEquipAndEvolveCheckUI = null;

		[SerializeField]
		private RecordCheckUI mRecordCheckUI = null;

		[SerializeField]
		private ButtonUI mLeftArrowUI = null;

		[SerializeField]
		private ButtonUI mRightArrowUI = null;

		[SerializeField]
		private UIBase mToggleIconBaseUI = null;

		[SerializeField]
		private SpriteUI[] mToggleIconUIList = null;

		[SerializeField]
		private LabelButtonUI mEquipButtonUI = null;

		[SerializeField]
		private LabelButtonUI mLeaveButtonUI = null;

		[SerializeField]
		private LabelButtonUI mEvolveButtonUI = null;

		[SerializeField]
		private LabelButtonUI mCloseButtonUI = null;

		private MemberDataWithMst mMemberData;

		/// <summary>
		/// Holds the panels in page order, so a page index is a position in this array for the
		/// arrows, onCenter and SetPage alike.
		/// </summary>
		private GameObject[] mPanelObjectList;

		private Collider[] mColliderList;

		/// <summary>
		/// Runs after the sell task finishes and the dialog closes; ClosedImpl replaces it with an
		/// empty action.
		/// </summary>
		private Action mClosedFromLeave = null;

		private Action mChangedEquip = null;

		private ISellMemberTask mSellMemberTask;

		private int mSelectegPageIndex;

		private int mMaxPage;

		private static MemberDetailUI mInstance;

		private bool IsRare
		{
			get { return mMemberData.IsWarningWhenSell; }
		}

		private int DraftPoint
		{
			get { return mMemberData.SellValue; }
		}

		private ulong MemberId
		{
			get { return mMemberData.MemberID; }
		}

		#endregion

		#region モノビヘイビア

		protected override void DoAwake()
		{
			if (mInstance != null)
			{
				gameObject.Destroy();
				return;
			}
			mInstance = this;
			mColliderList = GetComponentsInChildren<Collider>(true);
			mActiveObjectList.NotNull().ForEach(c => { c.SetActive(true); });
			mPanelObjectList = new[]
			{
				mParamCheckUI.gameObject, mEquipAndEvolveCheckUI.gameObject, mRecordCheckUI.gameObject,
			};
			// Once the equipment dialog reports a change, the parameter and equipment panels are
			// redrawn from the same member data, and then the caller's mChangedEquip is called.
			mEquipButtonUI.mReleased += () =>
			{
				EquipmentTopDialogUI.Open(new EquipmentTopDialogUIData(mMemberData, () =>
				{
					mEquipAndEvolveCheckUI.SetDisp(mMemberData);
					mParamCheckUI.SetDisp(mMemberData);
					mChangedEquip.Call();
				}));
			};
			// SetPage hides this arrow at index 0 and the right arrow at mMaxPage - 1, which keeps
			// these increments and decrements inside mPanelObjectList.
			mLeftArrowUI.mReleased += () =>
			{
				mSelectegPageIndex--;
				mUICenterOnChild.CenterOn(mPanelObjectList[mSelectegPageIndex].transform);
				SetPage(mSelectegPageIndex);
			};
			mRightArrowUI.mReleased += () =>
			{
				mSelectegPageIndex++;
				mUICenterOnChild.CenterOn(mPanelObjectList[mSelectegPageIndex].transform);
				SetPage(mSelectegPageIndex);
			};
			mLeaveButtonUI.mReleased += () =>
			{
				mSellMemberTask.Play(mMemberData, () =>
				{
					Close(mClosedFromLeave);
				});
			};
			mEvolveButtonUI.mReleased += () =>
			{
				Close(() =>
				{
					LoadingManager.StartFadeOutTransition(SceneName.Evolution);
				});
			};
			mCloseButtonUI.mReleased += () => { Close(); };
			// Keeps the page index and icons in step when the user swipes between panels.
			mUICenterOnChild.onCenter += go =>
			{
				var index = mPanelObjectList.IndexOf(go);
				SetPage(index);
			};
			mStartedOpen += () => { SetPage(0); };
			// Snaps to the first panel without firing onCenter, then resets the page; icon
			// toggling waits until the second frame and the scroll areas reappear at the end of
			// the frame.
			mOpened += () =>
			{
				mUICenterOnChild.CenterOnImmediateWithoutCallback(mPanelObjectList[0]);
				SetPage(0);
				this.CallWaitForSecondFrame(() => { mParamCheckUI.ToggleIconEnable(true); });
				this.CallWaitForEndOfFrame(() => { SetScrollParentActive(true); });
			};
			mStartedClose += () => { SetScrollParentActive(false); };
			SetScrollParentActive(false);
			SetPage(0);
		}

		#endregion

		private void SetColliderEnabled(bool enabled)
		{
			mColliderList.ForEach(c => { c.enabled = enabled; });
		}

		/// <summary>
		/// Hides the scroll base by setting its alpha to 0 rather than deactivating it, and
		/// switches the skill and title scroll areas inside the panels.
		/// </summary>
		private void SetScrollParentActive(bool isActive)
		{
			mScrollBaseUI.Alpha = isActive ? 1 : 0;
			mParamCheckUI.SetSkillScrollUIActive(isActive);
			mRecordCheckUI.SetAcquireTitleScrollUIActive(isActive);
		}

		/// <summary>
		/// Example with mMaxPage 3: index 0 hides the left arrow, index 2 hides the right, and the
		/// icon at position index gets the active sprite. With mMaxPage 1, both arrows are hidden.
		/// </summary>
		private void SetPage(int index)
		{
			var maxPage = mMaxPage;
			mLeftArrowUI.SetActive(0 < index);
			mRightArrowUI.SetActive(index < maxPage - 1);
			mToggleIconUIList.ForEach((val, idx) =>
			{
				var spriteName = idx == index ? AtlasConst.FrontUI.carousel_icon_active : AtlasConst.FrontUI.carousel_icon;
				val.SetSpriteName(spriteName);
			});
			mSelectegPageIndex = index;
		}

		public static void OpenOther(int cardId)
		{
			OpenOther(new MemberDataWithMst(cardId));
		}

		///<summary>
		///他プレイヤーのメンバー情報を表示する
		///</summary>
		public static void OpenOther(MemberDataWithMst data)
		{
			Open(MemberDetailUI.Type.OTHER, data);
		}

		/// <summary>
		/// Needs an instance to have awoken first, because mInstance is used without a check; the
		/// sell task and callbacks matter only to the buttons that use them.
		/// </summary>
		public static void Open(MemberDetailUI.Type type, MemberDataWithMst data,
			ISellMemberTask sellMemberTask = null, Action onClosedFromLeave = null, Action onChangedEquip = null)
		{
			mInstance.OpenImpl(type, data, sellMemberTask, onClosedFromLeave, onChangedEquip);
		}

		private void OpenImpl(MemberDetailUI.Type type, MemberDataWithMst data,
			ISellMemberTask sellMemberTask = null, Action onClosedFromLeave = null, Action onChangedEquip = null)
		{
			mMemberData = data;
			mSellMemberTask = sellMemberTask;
			mClosedFromLeave = onClosedFromLeave;
			mChangedEquip = onChangedEquip;
			// From the member list, equip and leave stay active, and evolve stays active only when
			// data.CanEvolve. Warehouse and order settings leave only the leave button active.
			// Evolution and other grey out all three.
			switch (type)
			{
				case MemberDetailUI.Type.MEMBER_LIST:
					mEquipButtonUI.SetGrayout(false);
					mLeaveButtonUI.SetGrayout(false);
					mEvolveButtonUI.SetGrayout(!data.CanEvolve);
					break;
				case MemberDetailUI.Type.WAREHOUSE:
					mEquipButtonUI.SetGrayout(true);
					mLeaveButtonUI.SetGrayout(false);
					mEvolveButtonUI.SetGrayout(true);
					break;
				case MemberDetailUI.Type.ORDER_SETTINGS:
					mEquipButtonUI.SetGrayout(true);
					mLeaveButtonUI.SetGrayout(false);
					mEvolveButtonUI.SetGrayout(true);
					break;
				case MemberDetailUI.Type.EVOLUTION:
					mEquipButtonUI.SetGrayout(true);
					mLeaveButtonUI.SetGrayout(true);
					mEvolveButtonUI.SetGrayout(true);
					break;
				case MemberDetailUI.Type.OTHER:
					mEquipButtonUI.SetGrayout(true);
					mLeaveButtonUI.SetGrayout(true);
					mEvolveButtonUI.SetGrayout(true);
					break;
			}
			// Warehouse and other hide the record panel: one page, swiping disabled and carousel
			// icons hidden.
			var isRecordTabShow = !type.ContainsAny(MemberDetailUI.Type.WAREHOUSE, MemberDetailUI.Type.OTHER);
			mMaxPage = isRecordTabShow ? MAX_PAGE : 1;
			mUIScrollView.enabled = isRecordTabShow;
			mToggleIconBaseUI.SetActive(isRecordTabShow);
			mImageUI.SetMemberData(data);
			mParamCheckUI.SetDisp(data);
			mParamCheckUI.ClearAndCreate(data.SkillSlotNum, data.SkillList);
			mEquipAndEvolveCheckUI.SetDisp(data);
			if (isRecordTabShow)
			{
				// The dialog opens only after the server replies. A retired-member result shows a
				// message and leaves the dialog closed; any other result code fills the record
				// panel and opens it.
				MngMemberDetailData.SendGetOneMemberRecord(data.MemberID, (resultCode, detailData) =>
				{
					if (resultCode == RESULT_CODE.ERROR_MEMBER_ALREADY_RETIRE)
					{
						// 他ユーザーに売却された(引退になっている)メンバーがこっち側で閲覧された
						OkDialogUI.Open(SYSTEM_TEXT_ID.MemberList_SellRetireMessage.ToText());
					}
					else
					{
						// 成績データはサーバー通信の結果
						mRecordCheckUI.SetDisp(data, detailData);
						base.Open();
					}
				});
			}
			else
			{
				// 他ユーザーの場合、成績が取れないので画面を出す事ができない
				base.Open();
			}
		}

		/// <summary>
		/// mClosedFromLeaveを空にしてから閉じる
		/// </summary>
		private void ClosedImpl(Action onComplete = null)
		{
			// Because the leave callback is dropped, a forced close does not run the action stored
			// by the last Open.
			mClosedFromLeave = () => { };
			base.Close(onComplete);
		}

		///<summary>
		///モーダルに被った際に、クリティカルエラーの為に強制削除したい場合に使用
		///</summary>
		public static void CloseForce(Action onClosed = null)
		{
			// With no instance, or an already closed dialog, there is nothing to close, so the
			// callback runs at once.
			if ((mInstance == null) || mInstance.IsClosed)
			{
				onClosed.Call();
				return;
			}
			mInstance.ClosedImpl(onClosed);
		}
	}
}
