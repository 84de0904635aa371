/*
 * Shows a forces-analysis scene that reveals up to three designated draft members one after
 * another with an animation. Static Play loads the scene additively and stores the completion
 * callback. DoLoadContent builds the FSM and enters CREATE_UI, where CreateUIState fills
 * MemberDataList, loads the animation and then switches to TOP. EffectState runs for TOP: it shows
 * the earlier members at once and plays EmphasisPlayerLwf for the last one. The close button, or a
 * tutorial skip, moves to END, which fires the callback and destroys the scene; the static
 * mInstance keeps a second copy from loading.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Selsatia.Common;
using Selsatia.Scenes;
using Selsatia.Scenes.ForcesAnalysis;
using Selsatia.Systems;
using Selsatia.Common.Users;
using Selsatia.Utility;
using SydeRel;
using Debug = UnityEngine.Debug;


namespace Selsatia.Common
{
	[DisallowMultipleComponent]
	public sealed class ForcesAnalysisScene : SceneBase
	{
		[SerializeField] public LabelUI HeaderUI;
		[SerializeField] public List<MemberInfoUI> MemberListUI;
		[SerializeField] public LabelButtonUI CloseButton;
		[SerializeField] public TapIconUI TapIcon;

		[SerializeField] public EmphasisPlayerLwf Lwf;

		[SerializeField] private Camera mCamera;

		/// <summary>
		/// Set in DoAwake and cleared by PlayEnd; Play reads it to tell whether the scene is
		/// already loaded.
		/// </summary>
		private static ForcesAnalysisScene mInstance;

		/// <summary>
		/// Holds the callback given to Play. Init, the END handler and DoOnDestroy reset it to an
		/// empty action.
		/// </summary>
		public static event Action mCompleted = () => { };

		public List<MemberDataWithMst> MemberDataList = new List<MemberDataWithMst>();
		public FSM<ForcesAnalysisState, ForcesAnalysisScene> FSM { get { return mFSM; } }

		private FSM<ForcesAnalysisState, ForcesAnalysisScene> mFSM;

		public MemberDataWithMst TargetMemberData;
		public int TargetIndex;

		public static void Init()
		{
			mCompleted = () => { };
		}

		protected override void DoAwake()
		{
			// The later copy destroys itself before it turns off the camera or takes mInstance, so
			// the first instance and its state stay untouched.
			if (mInstance != null)
			{   // Instance事前生成と二重起動防止
				gameObject.Destroy();
				return;
			}
			mCamera.SetActive(false);
			mInstance = this;
		}

		protected override void DoFooterSetting()
		{
			Manager.FooterMenuManager.Init();
		}

		protected override void DoLoadContent()
		{
			InitFSM();
			SetState(ForcesAnalysisState.CREATE_UI);
		}


		private void InitFSM()
		{
			mFSM = new FSM<ForcesAnalysisState, ForcesAnalysisScene>(this);

			mFSM.Add(ForcesAnalysisState.CREATE_UI, new CreateUIState());
			mFSM.Add(ForcesAnalysisState.TOP, new EffectState());

			// mCompleted is swapped for an empty action before it is invoked, so this callback
			// cannot run a second time. PlayEnd then destroys the scene and clears mInstance,
			// which lets a later Play load the scene again.
			mFSM.AddChangedAct(ForcesAnalysisState.END, () =>
			{
				var completed = mCompleted;
				mCompleted = () => { };
				
				completed.Call();
				PlayEnd();
			});
		}

		protected override void DoUpdate()
		{
			// DoUpdate can run before DoLoadContent has created the FSM.
			if (mFSM == null) return;

			mFSM.Update();
		}

		public void SetState(ForcesAnalysisState state)
		{
			mFSM.SetState(state);
		}

		protected override void DoOnDestroy()
		{
			mFSM.Destroy();
			Lwf.Dispose();
			mCompleted = () => { };
		}

		public static void Play(Action onCompleted = null)
		{
			// When the scene already exists, the new callback runs at once, nothing is loaded, and
			// the callback stored by the first Play is kept.
			if (mInstance != null)
			{
				onCompleted.Call();
				return;
			}

			mCompleted = onCompleted;

			// CreateUIState ends this loading UI once the animation assets have loaded.
			CommonLoadingUI.Start();
			LoadSceneManager.LoadLevelAdditiveSync(SceneName.ForcesAnalysis);
		}

		public static void PlayEnd()
		{
			mInstance.DestroyGameObjectIfNotNull();
			mInstance = null;
		}
	}
}

namespace Selsatia.Scenes.ForcesAnalysis
{
	[Serializable]
	public class EmphasisPlayerLwf
	{
		[SerializeField] private Tutorial_3Player mLwf;
		[SerializeField] private Common_BackLight_add mBackLight;
		[SerializeField] private UIBase[] mBackLightAncher;

		/// <summary>
		/// Indexed by the member slot; Play uses the same index into mBackLightAncher, so there is
		/// one label and one anchor for each of the three slots.
		/// </summary>
		private static readonly string[] mLabelList = 
		{
			Tutorial_3Player.LABEL_SLUGGER_START,
			Tutorial_3Player.LABEL_ACE_START,
			Tutorial_3Player.LABEL_CLOSER_START,
		};
		
		public void Load(Action onLoaded = null)
		{
			var task = new MultiTask();
			task.Add((onEnded) => { mLwf.Load(onEnded); });
			task.Add((onEnded) => { mBackLight.Load(onEnded); });

			task.Play(onLoaded);
		}
		public void Play(int index, Action cardActiveAct, Action onComplete = null)
		{
			// All three once-events are set before mLwf.Play starts, so none of them can fire
			// without its handler.
			mLwf.mCardEventOnce = cardActiveAct;
			mLwf.mEndEventOnce = onComplete;

			mLwf.mEffectEventOnce = () =>
			{
				SoundManager.PlaySe(JINGLE_TYPE.SUGOROKU_FINISH_GOOD);
				mBackLight.LabelTutorialStart();
			};

			var label = mLabelList[index];
			var position = mBackLightAncher[index].GlobalPosition;
			// The backlight is moved to the anchor of the slot being revealed. For index 1, it
			// uses LABEL_ACE_START and mBackLightAncher[1].
			mBackLight.SetGlobalPosition(position.x, position.y);

			mLwf.Play(label);
		}

		public void Dispose()
		{
			mLwf.DisposeIfNotNull();
			mBackLight.DisposeIfNotNull();
		}
	}

	public class CreateUIState  : BaseState<ForcesAnalysisScene>
	{
		private MultiTask mTask = new MultiTask();

		public override void OnBegin()
		{
			That.CloseButton.SetActiveIfNotNull(false);
			That.TapIcon.SetActive(false);

			That.HeaderUI.SetText(SYSTEM_TEXT_ID.ForcesAnalysis_HeaderText.FormatWith(MngPlayerInfo.TeamName));

			// The list is cleared first so that re-entering this state does not append duplicates.
			// AddIfTrue skips null results, so the list keeps the tutorial order and holds zero to
			// three entries.
			That.MemberDataList.Clear();
			AddMemberData(TUTORIAL_ID.DESIGNATED_DRAFT_1);
			AddMemberData(TUTORIAL_ID.DESIGNATED_DRAFT_2);
			AddMemberData(TUTORIAL_ID.DESIGNATED_DRAFT_3);

			That.MemberListUI.ForEach((memberUI) => { memberUI.Disable(); });


			mTask.Clear();
			mTask.Add((onNext) => { That.Lwf.Load(onNext); });
			// The loading UI ends and the state moves to TOP only after the animation assets have
			// loaded.
			mTask.Play(() =>
			{
				CommonLoadingUI.End();
				That.SetState(ForcesAnalysisState.TOP);
			});
		}

		private void AddMemberData(TUTORIAL_ID tutorialId)
		{
			var member = MngTutorialInfo.GetDraftDesignatedMemberData(tutorialId);
			That.MemberDataList.AddIfTrue(member != null, member);

		}
	}

	public class EffectState : BaseState<ForcesAnalysisScene>
	{
		public override void OnBegin()
		{
			// More than three members would index past the three entries of mLabelList, so the
			// effect is skipped.
			if (That.MemberDataList.Count > 3) return;

			// The last member is the one revealed by the animation. With two members, TargetIndex
			// is 1, slot 0 is filled at once, and slot 1 fills on the card event. With an empty
			// list, TargetIndex is 0 and the data is null, so MemberInfoUI.UpdateUI disables slot
			// 0.
			That.TargetMemberData = That.MemberDataList.LastOrDefault(_ => true);
			That.TargetIndex = Mathf.Max(0, That.MemberDataList.Count - 1);
			
			That.MemberListUI.ForEach((memberUI, index) =>
			{
				if (!index.Inrange(0, That.MemberDataList.Count - 1)) return;

				if(index < That.TargetIndex)
				{
					UpdateUI(index, That.MemberDataList[index]);
				}
			});

			PlayEffect();
		}

		private void UpdateUI(int index, MemberDataWithMst data)
		{
			That.MemberListUI[index].UpdateUI(data);

		}

		private void PlayEffect(Action onComplete = null)
		{
			That.CloseButton.mReleasedOnce += () =>
			{
				OnReleaseClose();
			};
			
			// The card event fills the target slot. The end event enables closing and, when
			// TutorialMessageUI.IsSkip is set, goes straight to END without a tap.
			That.Lwf.Play(That.TargetIndex, () => { UpdateUI(That.TargetIndex, That.TargetMemberData); },
			() =>
			{
				// 演出終了が全て終わってからボタンを禁止状態解除
				That.CloseButton.SetActiveIfNotNull(true);
				That.TapIcon.SetActive(true);
				That.TapIcon.Play();

				onComplete.Call();
				if (TutorialMessageUI.IsSkip)
				{
					OnReleaseClose();
				}
			});
		}
		private void OnReleaseClose()
		{
			That.SetState(ForcesAnalysisState.END);
		}
	}
}
