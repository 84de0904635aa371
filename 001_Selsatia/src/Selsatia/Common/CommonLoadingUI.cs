using System;
using SydeRel;
using UnityEngine;

namespace Selsatia.Common
{
	/// <summary>
	/// The loading indicator shown over every screen while something loads. Nothing sets it up: it
	/// makes its own object on first use, kept across scene loads and active only while playing.
	/// </summary>
	public static class CommonLoadingUI
	{
		private static GameObject mObject;

		public static bool IsPlaying { get; private set; }

		public static void Start(Action onStarted = null)
		{
			SetPlaying(true);
			onStarted.Call();
		}

		public static void End(Action onEnded = null)
		{
			SetPlaying(false);
			onEnded.Call();
		}

		private static void SetPlaying(bool isPlaying)
		{
			IsPlaying = isPlaying;
			if (mObject == null)
			{
				mObject = new GameObject("CommonLoadingUI");
				UnityEngine.Object.DontDestroyOnLoad(mObject);
			}
			mObject.SetActive(isPlaying);
		}
	}
}
