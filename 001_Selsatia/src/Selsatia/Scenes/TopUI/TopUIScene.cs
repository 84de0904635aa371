using System;
using Selsatia.Common;
using Selsatia.Common.Users;
using SydeRel;
using UnityEngine;

namespace Selsatia.Scenes.TopUI
{
	/// <summary>
	/// Root of the scene TopUI: the header with the player's team, ranks and draft points. It is
	/// loaded once, additively (Load), stays across scene loads until Dispose, and is shown on the
	/// town screen (MyPage) only; the other screens bring their own header.
	/// </summary>
	[DisallowMultipleComponent]
	public sealed class TopUIScene : CachableMonoBehaviour
	{
		[SerializeField]
		private UserInfoUI mUserInfoUI;

		[SerializeField]
		private UITweenList mUITweenList;

		private static TopUIScene mInstance;

		/// <summary>While true, the draft point shown follows MngDraftPoint every frame; MyPage turns it off while it counts points up itself.</summary>
		public static bool IsAutoUpdateDraftpointUI = true;

		public static UserInfoUI UserInfo { get { return mInstance != null ? mInstance.mUserInfoUI : null; } }

		public static UITweenList UITweenList { get { return mInstance != null ? mInstance.mUITweenList : null; } }

		public static void Init()
		{
			IsAutoUpdateDraftpointUI = true;
		}

		public static void Load(Action onLoaded = null)
		{
			if (mInstance != null)
			{
				onLoaded.Call();
				return;
			}
			LoadSceneManager.LoadLevelAdditive(SceneName.TopUI, onLoaded);
		}

		public static void Dispose()
		{
			if (mInstance != null)
			{
				UnityEngine.Object.Destroy(mInstance.gameObject);
			}
			mInstance = null;
		}

		/// <summary>Shows the header for the town screen and hides it for every other scene.</summary>
		public static void ChangeActive(string sceneName)
		{
			if (mInstance == null)
			{
				return;
			}
			mInstance.gameObject.SetActive(sceneName == SceneName.MyPage);
		}

		public static void UpdateDraftPointUI(long draftPoint)
		{
			if (UserInfo != null)
			{
				UserInfo.SetDraftPoint(draftPoint);
			}
		}

		public static void UpdateTeamRank()
		{
			if (UserInfo != null)
			{
				UserInfo.UpdateTeamRank();
			}
		}

		public static void UpdateTeamInfo()
		{
			if (UserInfo != null)
			{
				UserInfo.UpdateTeamInfo();
			}
		}

		private void Awake()
		{
			mInstance = this;
			DontDestroyOnLoad(gameObject);
		}

		private void Update()
		{
			if (IsAutoUpdateDraftpointUI)
			{
				UpdateDraftPointUI(MngDraftPoint.Value);
			}
		}
	}
}
