using System;
using System.Collections;
using UnityEngine;

namespace Selsatia.Common
{
	/// <summary>
	/// Waits and callbacks for code that has no behaviour of its own to run a coroutine on: they run on
	/// one hidden object that lives across scene loads.
	/// </summary>
	public static class CoroutineUtils
	{
		private sealed class Runner : MonoBehaviour
		{
		}

		private static Runner mRunner;

		private static Runner Instance
		{
			get
			{
				if (mRunner == null)
				{
					var go = new GameObject("CoroutineUtils");
					UnityEngine.Object.DontDestroyOnLoad(go);
					mRunner = go.AddComponent<Runner>();
				}
				return mRunner;
			}
		}

		public static Coroutine StartCoroutine(IEnumerator routine)
		{
			return Instance.StartCoroutine(routine);
		}

		public static Coroutine CallWaitForSeconds(float seconds, Action action)
		{
			return StartCoroutine(Wait(new WaitForSeconds(seconds), 1, action));
		}

		public static Coroutine CallWaitForEndOfFrame(Action action)
		{
			return StartCoroutine(Wait(new WaitForEndOfFrame(), 1, action));
		}

		public static void CallWaitForSecondFrame(Action action)
		{
			StartCoroutine(Wait(null, 2, action));
		}

		public static Coroutine CallWaitForSeconds(this MonoBehaviour self, float seconds, Action action)
		{
			return self.StartCoroutine(Wait(new WaitForSeconds(seconds), 1, action));
		}

		public static Coroutine CallWaitForSecondFrame(this MonoBehaviour self, Action action)
		{
			return self.StartCoroutine(Wait(null, 2, action));
		}

		/// <summary>Calls action once the condition holds; checked at once, then every frame.</summary>
		public static Coroutine CallWaitForCondition(Func<bool> condition, Action action)
		{
			return StartCoroutine(WaitUntil(condition, action));
		}

		/// <summary>Calls act once a frame for the given number of frames, then onEnded.</summary>
		public static Coroutine CallNumberOfFrames(int frames, Action onEnded, Action act)
		{
			return StartCoroutine(EachFrame(frames, onEnded, act));
		}

		/// <summary>A callback that calls onEnded when it has itself been called count times.</summary>
		public static Action CallOfCountsFromDelegate(int count, Action onEnded)
		{
			int called = 0;
			if (count <= 0)
			{
				if (onEnded != null)
				{
					onEnded();
				}
				return () => { };
			}
			return () =>
			{
				called++;
				if (called == count && onEnded != null)
				{
					onEnded();
				}
			};
		}

		/// <summary>Waits for the given yield the given number of times, then calls action.</summary>
		internal static IEnumerator Wait(object wait, int times, Action action)
		{
			for (int i = 0; i < times; i++)
			{
				yield return wait;
			}
			if (action != null)
			{
				action();
			}
		}

		/// <summary>Waits frame by frame until the condition holds, then calls action.</summary>
		internal static IEnumerator WaitUntil(Func<bool> condition, Action action)
		{
			while (!condition())
			{
				yield return null;
			}
			if (action != null)
			{
				action();
			}
		}

		private static IEnumerator EachFrame(int frames, Action onEnded, Action act)
		{
			for (int i = 0; i < frames; i++)
			{
				if (act != null)
				{
					act();
				}
				yield return null;
			}
			if (onEnded != null)
			{
				onEnded();
			}
		}
	}
}
