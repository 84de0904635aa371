/*
 * Shows one retired member's plate and equipment, and forwards plate taps and holds to public
 * actions that the owning list assigns.
 */
using System;
using Selsatia.Common;
using SydeRel;
using UnityEngine;

namespace Selsatia.Scenes.Retirement
{
	public class RetirementUI : CachableMonoBehaviour
	{
		//!*********************************************
		//! アタッチ
		//!*********************************************
		[SerializeField]
		[Label("選手プレートUI")]
		private MemberPlateUI mMemberPlateUI;
		[SerializeField]
		[Label("矢印")]
		private SpriteUI mArrowUI;
		[SerializeField]
		[Label("引退アイテム")]
		private Selsatia.Scenes.MemberDetail.EquipmentPlateUI mEquipmentPlateUI;
		//!*********************************************
		public Action mReleasedMemberPlate    = () => { return; };
		public Action mReleasedEquipmentPlate = () => { return; };
		public Action mHoldMemberPlate        = () => { return; };
		public Action mholdEquipmentPlate     = () => { return; };

		public Func<bool> mCanRelease = () => { return true; };

		void Awake()
		{
			// Each plate event calls the action current at that moment, so actions assigned after
			// Awake still take effect.
			mMemberPlateUI.mReleased += () => { mReleasedMemberPlate.Call(); };
			mMemberPlateUI.mHold += () => { mHoldMemberPlate.Call(); };

			mEquipmentPlateUI.mReleased += () => { mReleasedEquipmentPlate.Call(); };
		}
		
		public void UpdateUI(int index, RetireMemberWithMst data)
		{		
			mMemberPlateUI.SetDisp(data.MemberData, false);
			mEquipmentPlateUI.SetDisp(data.EquipData);
		}

		public void UpdateArrow(Vector3 value)
		{
			// The incoming x is an offset added to the arrow's default x, while y and z are used
			// as given. An offset of 5 with a default x of 10 places the arrow at 15.
			value.x += mArrowUI.DefaultLocalPos.x;
			mArrowUI.GameObject.SetLocalPosition(value);
		}
	}
}
