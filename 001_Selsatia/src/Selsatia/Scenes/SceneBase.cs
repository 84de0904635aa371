/*
 * Base for scene root components that turns Unity lifecycle messages into overridable Do hooks and
 * adds shared setup. Start runs DoStart at once. Once boot loading is done, it runs DoLoadContent
 * and hooks tutorial start, applying that at once if a tutorial is still running. Top UI
 * activation and footer setup also wait for boot loading. Tutorial handling sets the event masks
 * of the listed cameras to zero and later restores the masks it saved. Digest start and end events
 * reach DoDigestStart and DoDigestEnd, where subclasses can call the OnDigest helpers to hide or
 * restore the scene when the scene name matches.
 */
using System;
using System.Collections.Generic;
using Selsatia.Common;
using Selsatia.Manager;
using Selsatia.Scenes.TopUI;
using SydeRel;
using UnityEngine;

namespace Selsatia.Scenes
{
	[DisallowMultipleComponent]
	public abstract class SceneBase : CachableMonoBehaviour
	{
		[SerializeField]
		[Label("チュートリアル中に無効化するカメラ")]
		private List<UICamera> mTutorialDisabledCameraList;

		private readonly List<LayerMask> mDefaultLayerMaskList = new List<LayerMask>();

		protected bool IsApplicationQuit { get; private set; }

		/// <summary>
		/// Subclasses set this to skip footer setup. It must be set before Start, because
		/// FooterSetting checks it then.
		/// </summary>
		protected bool IsDisableFooterSetting { private get; set; }

		/// <summary>
		/// Starts with an empty delegate, so raising it needs no subscribers.
		/// </summary>
		public event Action<bool> mSetActive = delegate
		{
		};

		public static void Clear()
		{
		}

		private void Awake()
		{
			DoAwake();
		}

		protected virtual void DoAwake()
		{
		}

		private void Start()
		{
			DoStart();
			BootChecker.WaitForLoad(delegate
			{
				DoLoadContent();
				// Subscribed after loading, so later tutorial starts also switch camera masks;
				// OnDestroy removes it.
				MngTutorialInfo.mStart += StartTutorial;
				if (!MngTutorialInfo.IsEnd)
				{
					StartTutorial(MngTutorialInfo.Id);
				}
			});
			OnLoadedScene(LoadSceneManager.CurrentSceneName);
			FooterSetting();
			EventManager.mDigestStart += DigestStart;
			EventManager.mDigestEnd += DigestEnd;
		}

		protected virtual void DoStart()
		{
		}

		protected virtual void DoLoadContent()
		{
		}

		private void StartTutorial(TUTORIAL_ID tutorialId)
		{
			// Saves each camera's original mask when the counts differ, normally on the first
			// call. Example: three cameras and no saved masks give three entries, and later calls
			// skip this step.
			if (mTutorialDisabledCameraList.Count != mDefaultLayerMaskList.Count)
			{
                mTutorialDisabledCameraList.ForEach(delegate (UICamera c)
				{
					mDefaultLayerMaskList.Add(c.eventReceiverMask);
				});
			}
			// While a tutorial runs, the cameras stop taking input; once it has ended, the saved
			// masks come back.
			Action action = (MngTutorialInfo.IsEnd ? new Action(RevertTutorialDisabledCamera) : new Action(DisableTutorialCamera));
			action.Call();
			DoStartTutorial(tutorialId);
		}

		protected void DisableTutorialCamera()
		{
			mTutorialDisabledCameraList.ForEach(delegate(UICamera c)
			{
				// A zero mask makes the camera receive events on no layer.
				c.eventReceiverMask = 0;
			});
		}

		protected void RevertTutorialDisabledCamera()
		{
			mTutorialDisabledCameraList.ForEach(delegate(UICamera camera, int idx)
			{
				// Restoring by index relies on the saved list following the camera order captured
				// in StartTutorial.
				camera.eventReceiverMask = mDefaultLayerMaskList[idx];
			});
		}

		protected virtual void DoStartTutorial(TUTORIAL_ID tutorialId)
		{
		}

		public void FooterSetting()
		{
			if (!IsDisableFooterSetting)
			{
				BootChecker.WaitForLoad(delegate
				{
					FooterMenuManager.InitLoadedScene(LoadSceneManager.CurrentSceneName);
					DoFooterSetting();
					FooterMenuManager.Open(force: true);
				});
			}
		}

		protected virtual void DoFooterSetting()
		{
		}

		private void Update()
		{
			DoUpdate();
		}

		protected virtual void DoUpdate()
		{
		}

		private void OnDestroy()
		{
			DoOnDestroy();
			// Removes the static event handlers so they stop calling into a destroyed scene.
			MngTutorialInfo.mStart -= StartTutorial;
			EventManager.mDigestStart -= DigestStart;
			EventManager.mDigestEnd -= DigestEnd;
		}

		protected virtual void DoOnDestroy()
		{
		}

		public void SetActive(bool isActive)
		{
			// Listeners hear of the change before the GameObject's active state changes.
			this.mSetActive.Call(isActive);
			base.gameObject.SetActive(isActive);
		}

		private void OnEnable()
		{
			DoOnEnable();
		}

		protected virtual void DoOnEnable()
		{
		}

		private void OnDisable()
		{
			DoOnDisable();
		}

		protected virtual void DoOnDisable()
		{
		}

		private void OnApplicationQuit()
		{
			IsApplicationQuit = true;
		}

		protected virtual void DoDigestStart()
		{
		}

		private void DigestStart()
		{
			DoDigestStart();
		}

		protected virtual void DoDigestEnd()
		{
		}

		private void DigestEnd()
		{
			DoDigestEnd();
		}

		protected void OnDigestStartDefault(string sceneName)
		{
			// Hides the scene only when the loaded scene has the given name, so other scenes
			// ignore the digest.
			if (!(LoadSceneManager.CurrentSceneName != sceneName))
			{
				SetActive(isActive: false);
			}
		}

		protected void OnDigestStartAdditiveScene(string sceneName)
		{
			// Same as above, but matched against the digest's additive scene name.
			if (!(DigestManager.CurrentSceneName != sceneName))
			{
				SetActive(isActive: false);
			}
		}

		protected void OnDigestEndDefault(string sceneName)
		{
			if (!(LoadSceneManager.CurrentSceneName != sceneName))
			{
                // Reactivates the top UI for this scene, shows it, reapplies footer setup and
                // reopens the footer unless that is disabled.
                TopUIScene.ChangeActive(sceneName);
				SetActive(isActive: true);
				DoFooterSetting();
				if (!IsDisableFooterSetting)
				{
					FooterMenuManager.Open();
				}
			}
		}

		protected void OnDigestEndAdditiveScene(string sceneName)
		{
			if (!(DigestManager.CurrentSceneName != sceneName))
			{
                TopUIScene.ChangeActive(sceneName);
				SetActive(isActive: true);
				DoFooterSetting();
				if (!IsDisableFooterSetting)
				{
					FooterMenuManager.Open();
				}
			}
		}

		private void OnLoadedScene(string sceneName)
		{
			BootChecker.WaitForLoad(delegate
			{
                TopUIScene.ChangeActive(sceneName);
				if (!IsDisableFooterSetting)
				{
					FooterMenuManager.InitLoadedScene(sceneName);
				}
			});
		}
	}
}
