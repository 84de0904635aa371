/*
 * Fills a horizontal scroll with one RetirementUI per entry of MngRetirementInfo.Retire, and moves
 * every item's arrow from one shared tween. Each created item subscribes its UpdateArrow to
 * mUpdatedUI. The tween started in Awake broadcasts its value as an x offset to all of them.
 */
using System;
using Selsatia.Common;
using Selsatia.Common.Settings;
using Selsatia.Common.Users;
using SydeRel;
using UnityEngine;

namespace Selsatia.Scenes.Retirement
{
	public class RetirementScrollUI : CachableMonoBehaviour
	{
		//!*********************************************
		//! アタッチ
		//!*********************************************
		[Label("スクロールUI")]
		[SerializeField]
		private ScrollUI mScrollUI;
		[Label("いないとき文言"), SerializeField]
		private LabelUI mNotFoundUI;

		//!*********************************************
		public Action mReleasedMemberPlate    = () => { return; };
		public Action mReleasedEquipmentPlate = () => { return; };
		public event Action<Vector3> mUpdatedUI = (Vector3 a) => { return; };

		private Transform mRootTransform = null;

		void Awake()
		{
			mScrollUI.mOnCreatedScrollItemEvent += (GameObject go, int index) =>
			{
				// Only the first created item resets the scroll content root to the origin. The
				// cached root is not reset again on later CreateUI calls.
				if(mRootTransform == null)
				{
					mRootTransform = go.GetParent();
					mRootTransform.SetLocalPosition(Vector2.zero);
				}

				var item = go.GetComponent<RetirementUI>();

				// The scroll index is used directly as an index into Retire, so the count passed
				// to CreateUI must not exceed its length.
				var retireData = MngRetirementInfo.Retire[index];

				item.mHoldMemberPlate = () => { MemberDetailUI.OpenOther(retireData.MemberData); };
				item.mReleasedEquipmentPlate = () => {  };

				mUpdatedUI += (Vector3 value) =>
				{
					item.UpdateArrow(value);
				};

				item.UpdateUI(index, retireData);
			};

			gameObject.iTweenValueTo(
				RetirementSettings.FROM, RetirementSettings.TO, RetirementSettings.TIME,
				RetirementSettings.easeType, RetirementSettings.loopType, 
				(float value) => { mUpdatedUI.Call(new Vector3(value, 0, 0)); }, 
				() => { return; } );
		}

		void OnDestory()
		{
			mReleasedMemberPlate = null;
			mReleasedEquipmentPlate = null;
			mUpdatedUI = null;
		}

		public void CreateUI(int count)
		{
			// Dropping earlier subscribers keeps arrows from a previous list out of the broadcast.
			mUpdatedUI = (Vector3 a) => { return; };

			mScrollUI.SetGrid(UIGrid.Arrangement.Horizontal, 1);
			mScrollUI.Create(count); 	

			mNotFoundUI.SetText(SYSTEM_TEXT_ID.Retirement_Retirememt_NotFound);
			// The not-found text shows only when count is 0.
			mNotFoundUI.SetActiveIfNotNull(count == 0);
		}

		public void Enable()
		{
			mScrollUI.ScrollEnable = true;
		}

		public void Disable()
		{
			mScrollUI.ScrollEnable = false;
		}
	}
}
