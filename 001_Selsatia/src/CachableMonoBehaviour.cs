using System;
using Selsatia.Common;
using UnityEngine;

/// <summary>
/// Base of the project's behaviours: the MonoBehaviour helpers every screen uses to run once and to
/// call back after a wait.
/// </summary>
public abstract class CachableMonoBehaviour : MonoBehaviour
{
	/// <summary>0 = not run, 1 = init running, 2 = init ended and the follow-up called.</summary>
	private int mInitState;

	/// <summary>
	/// Runs <paramref name="init"/> on the first call only; once it calls its onEnded, <paramref name="onInitialized"/>
	/// runs once. Later calls do nothing, so it may be called every frame.
	/// </summary>
	protected void OnInit(Action<Action> init, Action onInitialized)
	{
		if (mInitState != 0)
		{
			return;
		}
		mInitState = 1;
		init(() =>
		{
			if (mInitState != 1)
			{
				return;
			}
			mInitState = 2;
			if (onInitialized != null)
			{
				onInitialized();
			}
		});
	}

	public void SetActive(bool isActive)
	{
		gameObject.SetActive(isActive);
	}

	public Coroutine CallWaitForSeconds(float seconds, Action action)
	{
		return StartCoroutine(CoroutineUtils.Wait(new WaitForSeconds(seconds), 1, action));
	}

	public Coroutine CallWaitForEndOfFrame(Action action)
	{
		return StartCoroutine(CoroutineUtils.Wait(new WaitForEndOfFrame(), 1, action));
	}

	public Coroutine CallWaitForSecondFrame(Action action)
	{
		return StartCoroutine(CoroutineUtils.Wait(null, 2, action));
	}

	public Coroutine CallWaitForCondition(Func<bool> condition, Action action)
	{
		return StartCoroutine(CoroutineUtils.WaitUntil(condition, action));
	}
}
