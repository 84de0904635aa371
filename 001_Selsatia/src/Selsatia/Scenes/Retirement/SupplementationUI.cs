/*
 * Shows one supply member's plate, or hides it when the slot has no member, and forwards the
 * plate's release and hold to mReleased and mHold.
 */
using System;
using Selsatia.Common;
using Selsatia.Common.Users;
using SydeRel;
using UnityEngine;

namespace Selsatia.Scenes.Retirement
{
	public class SupplementationUI : CachableMonoBehaviour
	{
		//!*********************************************
		//! アタッチ
		//!*********************************************
		[Label("選手UI")]
		[SerializeField]
		private MemberPlateUI mMemberPlateUI;
		//!*********************************************
		public Action mReleased = () => { return; };
		public Action mHold     = () => { return; };

		void Awake()
		{
			mMemberPlateUI.mReleased += () => mReleased.Call();
			mMemberPlateUI.mHold += () => mHold.Call();
		}

		public void UpdateUI(int index, MemberDataWithMst data)
		{
			// Null data hides the plate, so a padding slot shows nothing.
			if(data == null)
			{
				mMemberPlateUI.SetActive(false);
				return;
			}
						
			mMemberPlateUI.SetActive(true);
			mMemberPlateUI.SetDisp(data, false);
		}
	}
}
