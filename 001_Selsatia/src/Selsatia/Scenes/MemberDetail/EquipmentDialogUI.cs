/*
 * Equipment change dialog, opened through the static Open with an EquipmentDialogUIData. It shows
 * the member's current equipment in the before panel and fills a scroll list with the owned
 * equipment; picking an item highlights it, shows it in the after panel with up or down colors,
 * and ungrays the decide button. Deciding disables input, asks for confirmation, then hands the
 * selected index to the caller's mDecided callback, which must call the supplied action to close
 * the dialog and restore input.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using SydeRel;
using Selsatia.Common;


namespace Selsatia.Scenes.MemberDetail
{
	public sealed class EquipmentDialogUIData
	{
		public readonly EQUIPMENT_TYPE mEquipmentType;
		public readonly Common.Users.MemberDataWithMst mMemberData;
		public readonly Common.EquipDataWithMst mCurrentEquipData;
		public readonly Common.EquipDataWithMst[] mHaveEquipList;
		/// <summary>
		/// Receives the chosen index into mHaveEquipList and an action that closes the dialog and
		/// re-enables its colliders.
		/// </summary>
		public readonly Action<int /* selectedIndex */, Action> mDecided;

		public EquipmentDialogUIData
		(
			EQUIPMENT_TYPE equipmentType,
			Common.Users.MemberDataWithMst memberData,
			Common.EquipDataWithMst currentEquipData,
			Common.EquipDataWithMst[] haveEquipList,
			Action<int, Action> onDecided
		)
		{
			this.mEquipmentType = equipmentType;
			this.mMemberData = memberData;
			this.mCurrentEquipData = currentEquipData;
			this.mHaveEquipList = haveEquipList;
			this.mDecided = onDecided;
		}
	}

	public sealed class EquipmentDialogUI : Common.DialogBaseComponent
	{
		[Serializable]
		public sealed class ScrollUI : Common.MultilineScrollUI<EquipmentPlateUI> {}

		/// <summary>
		/// -1 means no card is picked; the decide button can't release while this holds.
		/// </summary>
		private const int INVALID_SELECTED_INDEX = -1;

		[SerializeField] private Common.LabelUI   mTitleLabelUI;
		[SerializeField] private EquipParamUI     mBeforeEquipParamUI;
		[SerializeField] private EquipParamUI     mAfterEquipParamUI;
		[SerializeField] private Common.UIBase    mEquipmentCardScrollBaseUI;
		[SerializeField] private ScrollUI         mEquipmentCardScrollUI;
		[SerializeField] private Common.LabelButtonUI mDecideButtonUI;
		[SerializeField] private Common.ButtonUI  mCancelButtonUI;


		private EquipmentDialogUIData mData;

		private static EquipmentDialogUI mInstance;

		/// <summary>
		/// Filled once in DoAwake with all child colliders, inactive ones included, so
		/// SetColliderEnabled can block all input in the dialog at once.
		/// </summary>
		private readonly List<Collider> mColliderList = new List<Collider>();

		private int mSelectedIndex = INVALID_SELECTED_INDEX;


		protected override void DoAwake()
		{
			mInstance = this;

			// コライダー一覧保存
			mColliderList.Set( GetComponentsInChildren<Collider>( true ) );
			// The Fade's collider is added as well, so it is toggled along with the dialog's own.
			mColliderList.Add( this.Fade.GetComponent<Collider>() );

			// イベント登録
			mDecideButtonUI.mCanRelease += ()=> mSelectedIndex != INVALID_SELECTED_INDEX;
			// Input stays disabled for the whole confirmation; only the cancel branch, or the
			// action passed to mDecided, turns it back on.
			mDecideButtonUI.mReleased += () =>
			{
				SetColliderEnabled( false );

				Common.OkCancelDialogUI.Open
				(
					Common.SYSTEM_TEXT_ID.Equipment_0001.ToText(),
					()=>
					{
						// Close and collider restore happen only when the caller invokes this
						// action, so the dialog stays open and blocked until then.
						mData.mDecided.Call( mSelectedIndex, () => { Close(); SetColliderEnabled( true ); } );
					},
					()=>
					{
						SetColliderEnabled( true );
					}
				);
			};

			mCancelButtonUI.mReleased += () =>
			{
				Close();
			};

			// Open
			mOpened += () =>
			{
				mEquipmentCardScrollBaseUI.SetActive( true );
				// Creates one scroll item per owned equipment; mInitializedItem, set in OpenImpl,
				// fills each.
				mEquipmentCardScrollUI.ClearAndCreate( mData.mHaveEquipList.Length );
			};

			// Close
			mStartedClose += () =>
			{
				// Items are cleared when closing starts, so the next open rebuilds them from its
				// own data.
				mEquipmentCardScrollUI.Clear( null );
				mEquipmentCardScrollBaseUI.SetActive( false );
			};

			// The scroll area starts hidden and is only shown by the opened hook.
			mEquipmentCardScrollBaseUI.SetActive( false );
		}

		private void SetColliderEnabled( bool enabled )
		{
			// The scroll list is toggled together with the colliders, so both come back on
			// together.
			mEquipmentCardScrollUI.SetActive( enabled );
			mColliderList.ForEach( c => c.enabled = enabled );
		}

		public static void Open( EquipmentDialogUIData data, Action onClosed )
		{
			// Needs DoAwake to have run so mInstance is set.
			mInstance.OpenImpl( data, onClosed );
		}

		private void OpenImpl( EquipmentDialogUIData data, Action onClosed )
		{
			Open();

			mClosedOnce += () => onClosed.Call();

			// The selection is reset on every open, keeping the decide button blocked until a card
			// is picked.
			mSelectedIndex = INVALID_SELECTED_INDEX;

			mData = data;

			var equipmentType = data.mEquipmentType;
			var memberData = data.mMemberData;
			var list = data.mHaveEquipList;

			var currentEquipData = data.mCurrentEquipData;

			// 表示の反映
			mTitleLabelUI.SetTextFormatWith( equipmentType.ToName() );

			mBeforeEquipParamUI.SetDisp( memberData, currentEquipData );
			// The after panel starts empty until a card is chosen.
			mAfterEquipParamUI.SetDisp( memberData, null );

			// イベント処理の登録
			mEquipmentCardScrollUI.mInitializedItem = ( n ) => 
			{
				var view = n.mValue;
				var index = n.mIndex;
				// index is the item's position, so list[index] is the matching owned equipment;
				// with 3 items, indices run 0 to 2.
				var equipData = list[index];

				view.SetDisp( equipData );

				// Assignment replaces any release handler from an earlier fill of this view.
				view.mReleased = () =>
				{
					SetSelectedEquipment( index );

					mAfterEquipParamUI.SetDisp( memberData, equipData );
					// Colors come from comparing with the member's current item of this
					// equipment's type.
					mAfterEquipParamUI.SetLabelColorType( memberData, equipData );
					mDecideButtonUI.SetGrayout( false );
				};
			};

			// Decide stays grayed until a card release ungrays it.
			mDecideButtonUI.SetGrayout( true );
		}

		private void SetSelectedEquipment( int index )
		{
			// Stored for the decide callback; each item is then highlighted only if its Index
			// matches, clearing the highlight on every other item.
			mSelectedIndex = index;

			// 現在選択中のものに変更
			mEquipmentCardScrollUI.List.ForEach
			(
				( c ) => { c.SetIsSelected( c.Index == index ); }
			);
		}
	}
}
