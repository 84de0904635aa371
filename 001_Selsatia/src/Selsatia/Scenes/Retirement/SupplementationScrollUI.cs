/*
 * Lays out members from MngRetirementInfo.Supply in a horizontal grid set up with mColumun, and
 * creates a SupplementationUI for each slot. Holding a slot opens the member detail for that
 * slot's member.
 */
using Selsatia.Common;
using Selsatia.Common.Users;
using SydeRel;
using UnityEngine;
using System.Linq;

namespace Selsatia.Scenes.Retirement
{
	public class SupplementationScrollUI : CachableMonoBehaviour
	{
		//!*********************************************
		//! アタッチ
		//!*********************************************
		[Label("スクロール")]
		[SerializeField]
		private ScrollUI mScrollUI;
		[SerializeField]
		[Label("列数")]
		private int mColumun;
		//!*********************************************
		private Transform mRootTransform = null;
		
		void Awake()
		{
			mScrollUI.mOnCreatedScrollItemEvent += (GameObject gameObject, int index) =>
			{
				if(mRootTransform == null)
				{
					mRootTransform = gameObject.GetParent();
		            mRootTransform.SetLocalPosition(Vector2.zero);
				}

				var item = gameObject.GetComponent<SupplementationUI>();
				
				// ElementAtOrDefault gives null for slots past the end of Supply, and
				// SupplementationUI shows those slots empty.
				var data = MngRetirementInfo.Supply.ElementAtOrDefault(index);

				item.mHold += () => { MemberDetailUI.OpenOther(data); };

				CoroutineUtils.CallWaitForEndOfFrame(
					() => item.UpdateUI(index, data));
				
			};
		}
		
		public void CreateUI(int count)
		{
			mScrollUI.SetGrid(UIGrid.Arrangement.Horizontal, mColumun);
			if(0 < count)
			{
				// A non-empty list is padded to at least mColumun slots. With 4 columns and 2
				// members, 4 slots are created and the last 2 stay empty. A count of 0 stays 0.
				count = Mathf.Max(mColumun, count);
			}
			// Scrolling is switched off once creation finishes.
			mScrollUI.Create(
					count, 
					() => { mScrollUI.ScrollEnable = false; }); 
		}

		public void SetActive(bool isActive)
		{
			mScrollUI.SetActive(isActive);
		}
	}
}
