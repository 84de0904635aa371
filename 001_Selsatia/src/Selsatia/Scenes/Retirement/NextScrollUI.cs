/*
 * Slides a row of registered pages one page width to the left each time the next arrow is pressed
 * and the confirmation dialog is accepted. Callers register pages with AddTransform, set the
 * dialog text with SetDialogData, and can block advancing through mIsNext. mChangeState fires
 * after every slide, and mComplated fires once the last page is reached.
 */
using System;
using System.Collections.Generic;
using Selsatia.Common;
using Selsatia.Common.Settings;
using SydeRel;
using UnityEngine;

namespace Selsatia.Scenes.Retirement
{
	public class NextScrollUI : CachableMonoBehaviour 
	{
		//!*********************************************
		//! アタッチ
		//!*********************************************
		[Label("次へ矢印"), SerializeField]
		private ButtonUI mNextArrowUI;

		//!*********************************************
		private List<Transform> mTransformList = new List<Transform>();
		private bool mIsMove = false;
		private int mCurrentIndex = 0;
		private Vector3 mTmpPosition = new Vector3();
		private string mTitle    = string.Empty;
		private string mMessage  = string.Empty;

		public Action mChangeState = () => { return; };
		public Action mClosed = () => { return; };
		public Action mComplated = () => { return; };
		public Func<bool> mIsNext = () => { return true; };

		void Awake()
		{
			mNextArrowUI.mReleased += () => { NextConfirm();  };
		}

		public void AddTransform(Transform transform)
		{
			mTransformList.Add(transform);
		}

		private void CenterOn()
		{
			// Does nothing on the last page. IsEnd holds when mCurrentIndex + 1 reaches the page
			// count, so with three pages it is true at index 2.
			if(IsEnd())
			{
				return;
			}

			mIsMove = true;

			gameObject.iTweenValueTo(
				RetirementSettings.SCROLL_WIDTH * mCurrentIndex, RetirementSettings.SCROLL_WIDTH * (mCurrentIndex + 1), RetirementSettings.SCROLL_SLIDE_TIME,
				iTween.EaseType.easeInOutQuad,
				(float value) => 
				{
					mTransformList.ForEach(
						(c, i) =>
						{
							// Each page sits at its index times SCROLL_WIDTH minus the tweened
							// value. At the end of a slide from index 0, page 0 is at minus
							// SCROLL_WIDTH and page 1 is at 0.
							mTmpPosition.x = -value + RetirementSettings.SCROLL_WIDTH * i;
							mTmpPosition.y = c.localPosition.y;
							mTmpPosition.z = c.localPosition.z;
							c.SetLocalPosition(mTmpPosition);
						}
					);
				},
				()=>
				{
					gameObject.iTweenRemove();
					mTransformList[mCurrentIndex].SetActive(false);
					mCurrentIndex ++;
					
					mChangeState.Call();

					if(IsEnd())
					{						
						mComplated.Call();
					}

					mIsMove = false;
				}
			);
		}		

		public void NextConfirm()
		{
			// Presses during a slide are ignored, so the index can only advance one page per
			// slide.
			if(mIsMove)
			{
				return;
			}

			if (!mIsNext.Call(false))
			{
				return;
			}

			OkCancelDialogUI.Open (mTitle, mMessage, 
				() => { CenterOn();mClosed.Call();} );
		}

		private bool IsEnd()
		{
			return mTransformList.Count <= mCurrentIndex + 1;
		}

		public void SetDialogData(string title, string message)
		{
			mTitle   = title;
			mMessage = message;
		}
	}
}
