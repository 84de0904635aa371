/*
 * Shows one member row in a scroll list and forwards its button release and hold to the mReleased
 * and mHold actions. SetDisp binds the member and makes the row invisible when given null.
 * SetIsSelected toggles the selection frame. SetCanContract grays the plate and shows a warning
 * when the owned roster is at a limit. SetCanContract reads the member bound by SetDisp, so it
 * must be called after SetDisp.
 */
using System;
using Selsatia.Common;
using Selsatia.Common.Users;
using SydeRel;
using System.Collections.Generic;
using UnityEngine;

namespace Selsatia.Scenes.MemberList
{
	/// <summary>
	/// 移籍画面選手一覧のアイテムに関する処理
	/// </summary>
	[DisallowMultipleComponent]
	public sealed class DepotMemberItemUI : ScrollItemBehaviour
	{
		[SerializeField]
		private ButtonUI mBaseUI;

		[SerializeField]
		private MemberPlateUI mMemberPlateUI;

		[SerializeField]
		private UIBase mWarningLabelUI;

		[SerializeField]
		private UIBase mSelectFrameUI;

		[SerializeField]
		private UIBase mNewIconUI;

		private MemberDataWithMst mData;

		public Action mReleased { private get; set; }

		public Action mHold { private get; set; }

		private void Awake()
		{
			// The lambdas read mReleased and mHold when the button fires, so actions assigned
			// after Awake are still used.
			mBaseUI.mReleased += () => mReleased.Call();
			mBaseUI.mHold += () => mHold.Call();
			mWarningLabelUI.SetActive( false );
			mNewIconUI.SetActive( false );
		}

		public void SetDisp( MemberDataWithMst data )
		{
			mData = data;

			Alpha = data == null ? 0 : 1;
			if ( data == null ) { return; }

			mMemberPlateUI.SetDisp( data );
			mNewIconUI.SetActive( data.IsNew );
		}

		public void SetIsSelected( bool isSelected )
		{
			mSelectFrameUI.SetActive( isSelected );
		}

		public void SetCanContract( IList<MemberDataWithMst> haveMemberList )
		{
			// A null or empty roster, or a row with no member bound, returns early and leaves the
			// gray-out and warning as they were.
			if ( haveMemberList.IsNullOrEmpty() ) { return; }
			if ( mData == null ) { return; }

			var isPitcher = mData.IsTopPositionPitcher;
			var isFielder = mData.IsTopPositionFielder;
			// Position limits apply only to a member of that position, while the total limit
			// applies to every member: a fielder is flagged when the fielder or total limit is
			// reached.
			var isLimit = ( isPitcher && haveMemberList.IsLimitPitcher() )
					   || ( isFielder && haveMemberList.IsLimitFielder() )
					   || ( haveMemberList.IsLimitAllMember() );
			mMemberPlateUI.SetGrayout( isLimit );
			mWarningLabelUI.SetActive( isLimit );
		}

		public void Ready()
		{
		}

		public void Play( Action onCompleted = null )
		{
			onCompleted.Call();
		}
	}
}
