/*
 * Shows a dialog of skills a member has just acquired, with the member's image and plate, through
 * one scene-wide instance that the static Open overloads reach. OpenImpl fills the scroll, where
 * each created item reads its skill by index from the list passed in, and then wires the OK
 * button. When GetOverSkillOrDefault returns skills, pressing OK first opens
 * DialogSelectDestroySkill for each of them through a SingleTask, and only then closes and reports
 * completion. Fade.ChangeActive is called on open and again from mClosed.
 */
using System;
using Selsatia.Common;
using Selsatia.Common.Settings;
using Selsatia.Common.Users;
using SydeRel;
using UnityEngine;

namespace Selsatia.Scenes.Retirement
{
	public  class DialogSkillAcquirement : DialogBaseComponent
	{
		//!*********************************************
		//! アタッチ
		//!*********************************************
		[Label("スクロール")]
		[SerializeField]
		private ScrollUI mScrollUI;

		[SerializeField]
		private NewMemberImageUI mCharacterUI;
		[Label("レアリティ"), SerializeField]
		private MemberPlateUI mMemberPlateUI;
		[Label("OKボタン")]
		[SerializeField]
		private ButtonUI mCloseButton;
		//複数習得しても３つ目は表示させない
		private const int INSIDE_SCROLL_NUM = 2;


		//!*********************************************
		private Action<int, GameObject> mCreated = (int a, GameObject b) => { return; };
		private int mLength;

		//!*********************************************
		//! インスタンス
		//!*********************************************
		static DialogSkillAcquirement mInstance = null;

		protected override void DoAwake()
		{
			// The first instance to wake becomes mInstance, and any later one destroys itself. The
			// static Open methods need this to have run.
			if(mInstance != null)
			{
				this.gameObject.Destroy();
				return;
			}
			mInstance = this;

			mClosed += () => {  Fade.ChangeActive(); };

			mScrollUI.mOnCreatedScrollItemEvent += (GameObject go, int index) =>
			{
				mCreated.Call(index, go);
			};

			mScrollUI.mOnCreatedScrollItemAllEvent += () =>
			{
				mScrollUI.ResetPosition();

				this.CallWaitForEndOfFrame(
					() =>
					{
						// Scrolling is enabled only for more than INSIDE_SCROLL_NUM skills: three
						// skills enable it, two leave it off. The check waits one frame after
						// ResetPosition.
						mScrollUI.enabled = INSIDE_SCROLL_NUM < mLength;
					}
				);
			};

			this.gameObject.SetActive(false);
		}

		public static void Open(MemberDataWithMst data
		                        , uint skillId
		                        , Action onComplated = null)
		{
			mInstance.OpenImpl(data
			                   , new SkillDataWithMst[]{new SkillDataWithMst(skillId)}
			                   , onComplated);
		}

		public static void Open(MemberDataWithMst data
		                        , SkillDataWithMst[] skillItemUIDataList
		                        , Action onComplated = null)
		{
			mInstance.OpenImpl(data
			                   , skillItemUIDataList, onComplated);
		}

		public void OpenImpl(MemberDataWithMst memberData
		                     , SkillDataWithMst[] skillDataList
		                     , Action onComplated)
		{
			this.gameObject.SetActive(true);
			Fade.ChangeActive();

			// Reassigned on every open, so created items index into the current skillDataList.
			mCreated = (int index, GameObject go) =>
			{
				Selsatia.Scenes.MemberDetail.SkillItemUI item 
						= go.GetComponent<Selsatia.Scenes.MemberDetail.SkillItemUI>();

				item.SetDisp(skillDataList[index]);
			};

			mMemberPlateUI.SetDisp(memberData, false);
			mLength = skillDataList.Length;
			mScrollUI.Create(skillDataList.Length);
			mCharacterUI.SetMemberData(memberData);

			var over  = memberData.GetOverSkillOrDefault(skillDataList);

			if(over == null)
			{
				mCloseButton.mReleasedOnce += 
					() =>
					{
	                    Close(onComplated);
					};
			}
			else
			{
				var singleTask = new SingleTask();

				over.ForEach(
					(c) =>
					{
						singleTask.Add(
							(onEnded) =>
							{
					            DialogSelectDestroySkill.Open(memberData, c, onEnded);
							}
						);
					}
				);

				// The destroy-skill dialogs start only after OK is pressed, not when the dialog
				// opens.
				mCloseButton.mReleasedOnce += 
					() =>
					{
						singleTask.Play(
							() =>
							{
								Close(); onComplated.Call();
							}
						);
					};			
			}

			base.Open();
		}

		public static void PullTogether()
		{
			mInstance.Close();
		}
	}
}
