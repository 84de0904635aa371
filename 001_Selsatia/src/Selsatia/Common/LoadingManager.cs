using System;
using Selsatia.Scenes;
using SydeRel;
using UnityEngine;

namespace Selsatia.Common
{
	/// <summary>
	/// Fades through the loading UI and changes scenes behind it: a transition fades out, passes the
	/// scene Empty (which frees the cached scene bundles) and loads the target there; the target
	/// scene fades itself in when it is ready.
	/// </summary>
	public static class LoadingManager
	{
		public enum FadeColor
		{
			WHITE,
			BLACK,
		}

		private static LoadingUI mLoadingUI;

		/// <summary>The scene a transition is heading for, and what to call once it has loaded.</summary>
		private static string mTransitionSceneName;
		private static Action mOnTransitionLoaded;

		static LoadingManager()
		{
			LoadSceneManager.mLoaded += OnLoaded;
		}

		/// <summary>True while the screen is covered or a fade runs.</summary>
		public static bool IsActive { get { return mLoadingUI != null && mLoadingUI.IsActive; } }

		public static void Init(LoadingUI loadingUI)
		{
			mLoadingUI = loadingUI;
		}

		/// <summary>
		/// Called every frame once the game is logged in. The fades run on the loading UI itself and
		/// transitions finish on the scene loads, so nothing is left to do here.
		/// </summary>
		public static void Update()
		{
		}

		public static void StartWhiteFadeIn(Action onEnded = null)
		{
			Fade(FadeColor.WHITE, 0f, DefaultTime, onEnded);
		}

		public static void StartWhiteFadeOut(Action onEnded = null)
		{
			Fade(FadeColor.WHITE, 1f, DefaultTime, onEnded);
		}

		public static void StartBlackFadeIn(Action onEnded = null)
		{
			Fade(FadeColor.BLACK, 0f, DefaultTime, onEnded);
		}

		public static void StartBlackFadeOut(Action onEnded = null)
		{
			Fade(FadeColor.BLACK, 1f, DefaultTime, onEnded);
		}

		/// <summary>Covers the screen in the colour over the given seconds.</summary>
		public static void StartFadeOut(FadeColor color, float time, Action onEnded = null)
		{
			Fade(color, 1f, time, onEnded);
		}

		/// <summary>Fades out and moves to the scene; the current scene goes on the history.</summary>
		public static void StartFadeOutTransition(string sceneName, Action onLoaded = null)
		{
			Transition(sceneName, true, onLoaded);
		}

		/// <summary>Fades out in white and loads the scene directly, keeping the current one on the history.</summary>
		public static void StartWhiteFadeOutMoveTo(string sceneName)
		{
			StartWhiteFadeOut(() => LoadSceneManager.LoadLevel(sceneName, true));
		}

		/// <summary>Goes back to the last scene of the history (see LoadSceneManager.ReturnSceneName).</summary>
		public static void BackToBeforeScene()
		{
			Transition(LoadSceneManager.PopHistory(), false, null);
		}

		public static void BackToMyPage(Action onLoaded = null)
		{
			Transition(SceneName.MyPage, false, onLoaded);
		}

		/// <summary>After an error: goes back as BackToBeforeScene does, then calls onLoaded.</summary>
		public static void StartFadeOutTransitionFromError(Action onLoaded = null)
		{
			Transition(LoadSceneManager.PopHistory(), false, onLoaded);
		}

		private static float DefaultTime { get { return mLoadingUI != null ? mLoadingUI.FadeTime : 0f; } }

		private static void Fade(FadeColor color, float alpha, float time, Action onEnded)
		{
			if (mLoadingUI == null)
			{
				onEnded.Call();
				return;
			}
			mLoadingUI.StartFade(color == FadeColor.WHITE ? Color.white : Color.black, alpha, time, onEnded);
		}

		private static void Transition(string sceneName, bool isPushHistory, Action onLoaded)
		{
			StartWhiteFadeOut(() =>
			{
				mTransitionSceneName = sceneName;
				mOnTransitionLoaded = onLoaded;
				EmptyScene.NextScene = sceneName;
				EmptyScene.IsPushHistory = isPushHistory;
				LoadSceneManager.LoadLevelSync(SceneName.Empty);
			});
		}

		private static void OnLoaded(string sceneName)
		{
			if (mTransitionSceneName == null || sceneName != mTransitionSceneName)
			{
				return;
			}
			Action onLoaded = mOnTransitionLoaded;
			mTransitionSceneName = null;
			mOnTransitionLoaded = null;
			onLoaded.Call();
		}
	}
}
