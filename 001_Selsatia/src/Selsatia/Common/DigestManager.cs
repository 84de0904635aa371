/*
 * Moves play into and out of the digest scene. Play queues a start sequence of loading UI, white
 * fade, start event and an additive load of the digest scene. When the digest scene reports its
 * end, an end sequence of fade, end event and fade-in runs before the caller's callback.
 */
namespace Selsatia.Common
{
	using System;
	using SydeRel;
	using Selsatia.Scenes.Digest;

	public class DigestManager
	{
		static DigestManager()
		{
			// Every loaded scene name is recorded except the digest scene's own, so
			// CurrentSceneName keeps the scene the digest was started from.
			LoadSceneManager.mLoaded += SetCurrentSceneName;
		}

		public static string CurrentSceneName
		{
			get;
			private set;
		}

		public static void SetCurrentSceneName(string currentSceneName)
		{
			if(currentSceneName == SceneName.Digest)
			{
				return;
			}
			CurrentSceneName = currentSceneName;
		}

		public static void Play(Action onDigestEnded = null)
		{
			DigestScene.mOnEnded += () =>
			{
				OnPlayEnd(() =>
				{
					onDigestEnded.Call();
				});
			};
			OnPlayStart();
		}

		private static void OnPlayStart()
		{
			var singleTask = new SingleTask();

			CommonLoadingUI.Start();
			singleTask.Add(onEnded =>
			{
				LoadingManager.StartWhiteFadeOut(onEnded);
			});
			singleTask.Add(onEnded =>
			{
				EventManager.mDigestStart.Call();
				onEnded.Call();
			});
			singleTask.Add(onEnded =>
			{
				LoadSceneManager.LoadLevelAdditive(SceneName.Digest, onEnded);
			});
			singleTask.Play(() =>
			{
				CommonLoadingUI.End();
			});
		}

		private static void OnPlayEnd(Action onDigestEnded = null)
		{
			var singleTask = new SingleTask();
			singleTask.Add(onEnded =>
			{
				LoadingManager.StartWhiteFadeOut(onEnded);
			});
			singleTask.Add(onEnded =>
			{
				EventManager.mDigestEnd.Call();
				LoadingManager.StartWhiteFadeIn(() =>
				{
					onEnded.Call();
				});
			});

			singleTask.Play(onDigestEnded);
		}
	}
}
