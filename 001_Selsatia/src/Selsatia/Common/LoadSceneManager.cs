using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using GameData;
using UnityEngine;

namespace Selsatia.Common
{
	/// <summary>
	/// Loads scenes by name, single or additive, and keeps the history of the single scenes left
	/// behind so that a screen can go back to the one before it.
	/// The pass-through scene Empty is never recorded: while it plays, the current scene is still the
	/// one being left.
	/// </summary>
	public static class LoadSceneManager
	{
		/// <summary>Raised with the scene's name once a load through this class has finished.</summary>
		public static event Action<string> mLoaded;

		private static readonly Stack<string> mHistory = new Stack<string>();

		/// <summary>Single scenes left with history kept, the most recent on top.</summary>
		public static Stack<string> History { get { return mHistory; } }

		/// <summary>The single scene shown now. Additive loads do not change it.</summary>
		public static string CurrentSceneName
		{
			get
			{
				string name = Application.loadedLevelName;
				return name == SceneName.Empty ? BeforeSceneName : name;
			}
		}

		/// <summary>The single scene shown before the current one.</summary>
		public static string BeforeSceneName { get; private set; }

		/// <summary>
		/// Where going back leads: the last scene in the history; with none, MyPage once the game
		/// server login is done, else Title.
		/// </summary>
		public static string ReturnSceneName
		{
			get
			{
				if (mHistory.Count > 0)
				{
					return mHistory.Peek();
				}
				return ProtocolData.IsLoginGameServer ? SceneName.MyPage : SceneName.Title;
			}
		}

		public static void ClearHistory()
		{
			mHistory.Clear();
		}

		/// <summary>Takes the last scene off the history (ReturnSceneName).</summary>
		public static string PopHistory()
		{
			string name = ReturnSceneName;
			if (mHistory.Count > 0)
			{
				mHistory.Pop();
			}
			return name;
		}

		/// <summary>Loads a single scene in the background; the current one goes on the history if isPushHistory.</summary>
		public static void LoadLevel(string sceneName, bool isPushHistory = true, Action onLoaded = null)
		{
			Leave(sceneName, isPushHistory);
			Wait(Application.LoadLevelAsync(sceneName), sceneName, onLoaded);
		}

		/// <summary>Loads a single scene at once, without history.</summary>
		public static void LoadLevelSync(string sceneName, Action onLoaded = null)
		{
			Leave(sceneName, false);
			Application.LoadLevel(sceneName);
			Wait(null, sceneName, onLoaded);
		}

		/// <summary>Adds a scene to the current one in the background.</summary>
		public static void LoadLevelAdditive(string sceneName, Action onLoaded = null)
		{
			Wait(Application.LoadLevelAdditiveAsync(sceneName), sceneName, onLoaded);
		}

		/// <summary>Adds a scene to the current one at once.</summary>
		public static void LoadLevelAdditiveSync(string sceneName, Action onLoaded = null)
		{
			Application.LoadLevelAdditive(sceneName);
			Wait(null, sceneName, onLoaded);
		}

		public static string GetDelegateCountText()
		{
			var sb = new StringBuilder();
			sb.AppendFormat("mLoaded:{0}", mLoaded == null ? 0 : mLoaded.GetInvocationList().Length);
			sb.AppendLine();
			return sb.ToString();
		}

		private static void Leave(string sceneName, bool isPushHistory)
		{
			string current = CurrentSceneName;
			if (string.IsNullOrEmpty(current))
			{
				return;
			}
			if (isPushHistory)
			{
				mHistory.Push(current);
			}
			BeforeSceneName = current;
		}

		private static void Wait(AsyncOperation operation, string sceneName, Action onLoaded)
		{
			CoroutineUtils.StartCoroutine(WaitLoaded(operation, sceneName, onLoaded));
		}

		/// <summary>A requested load takes effect at the end of the frame; the frame after it, the scene is there.</summary>
		private static IEnumerator WaitLoaded(AsyncOperation operation, string sceneName, Action onLoaded)
		{
			if (operation != null)
			{
				yield return operation;
			}
			yield return null;
			if (mLoaded != null)
			{
				mLoaded(sceneName);
			}
			if (onLoaded != null)
			{
				onLoaded();
			}
		}
	}
}
