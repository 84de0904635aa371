/*
 * Selectable equipment card: Awake forwards frame button releases to mReleased and hides the
 * selection frame, which SetIsSelected then shows or hides.
 */
using System;
using UnityEngine;
using SydeRel;
using Selsatia.Common;


namespace Selsatia.Scenes.MemberDetail
{
	public sealed class EquipmentCardUIData
	{
	}

	public sealed class EquipmentCardUI : CachableMonoBehaviour
	{
		[SerializeField] private Common.SpriteUI mIconUI;
		[SerializeField] private Common.LabelUI mNameLabelUI;

		[SerializeField] private Common.ButtonUI mFrameUI;
		[SerializeField] private Common.SpriteUI mActiveFrameUI;

		public event Action mReleased;


		private void Awake()
		{
			// Listeners attach to mReleased rather than to the frame button, which stays private.
			mFrameUI.mReleased += () => mReleased.Call();

			// 開始時は非アクティブ
			mActiveFrameUI.SetActiveIfNotNull( false );
		}


		public void SetDisp( EquipmentCardUIData data )
		{
		}

		public void SetIsSelected( bool isSelected )
		{
			mActiveFrameUI.SetActiveIfNotNull( isSelected );
		}
	}
}
