// Stand-in for NGUI (UI toolkit for Unity): UITweener and the tweens the project uses. They run over frame
// time in Update and call their onFinished lists when a one-way play ends.
using System.Collections.Generic;
using UnityEngine;

public abstract class UITweener : MonoBehaviour
{
	public AnimationCurve animationCurve = new AnimationCurve(new Keyframe(0f, 0f, 0f, 1f), new Keyframe(1f, 1f, 1f, 0f));
	public float delay;
	public float duration = 1f;
	public List<EventDelegate> onFinished = new List<EventDelegate>();

	private bool mStarted;
	private float mStartTime;
	private float mFactor;
	private float mDirection = 1f;

	protected virtual void Start() { Update(); }

	/// <summary>Moves the factor on by real time (the time scale is ignored) once the delay is over; at either end the tween stops and calls onFinished.</summary>
	protected virtual void Update()
	{
		float delta = Time.unscaledDeltaTime;
		float time = Time.unscaledTime;
		if (!mStarted)
		{
			delta = 0f;
			mStarted = true;
			mStartTime = time + delay;
		}
		if (time < mStartTime) return;

		mFactor += duration > 0f ? mDirection * delta / duration : mDirection;
		if (mFactor >= 1f || mFactor <= 0f && mDirection < 0f)
		{
			mFactor = Mathf.Clamp01(mFactor);
			Sample(mFactor, true);
			enabled = false;
			EventDelegate.Execute(onFinished);
		}
		else Sample(mFactor, false);
	}

	/// <summary>Hands the factor, through the curve, on to OnUpdate.</summary>
	public void Sample(float factor, bool isFinished)
	{
		float val = Mathf.Clamp01(factor);
		OnUpdate(animationCurve != null ? animationCurve.Evaluate(val) : val, isFinished);
	}

	public void SetOnFinished(EventDelegate.Callback del) { EventDelegate.Set(onFinished, del); }

	public void PlayForward() { Play(true); }

	public virtual void Play(bool forward)
	{
		mDirection = forward ? 1f : -1f;
		if (!enabled)
		{
			enabled = true;
			mStarted = false;
		}
		Update();
	}

	protected abstract void OnUpdate(float factor, bool isFinished);

	/// <summary>Gets or adds the tween on the object and starts it over from the beginning.</summary>
	public static T Begin<T>(GameObject go, float duration) where T : UITweener
	{
		T comp = go.GetComponent<T>();
		if (comp == null) comp = go.AddComponent<T>();
		comp.mStarted = false;
		comp.duration = duration;
		comp.mFactor = 0f;
		comp.mDirection = 1f;
		comp.enabled = true;
		return comp;
	}
}

public class TweenPosition : UITweener
{
	public Vector3 from;
	public Vector3 to;
	public bool worldSpace;

	public Vector3 value
	{
		get { return worldSpace ? transform.position : transform.localPosition; }
		set { if (worldSpace) transform.position = value; else transform.localPosition = value; }
	}

	protected override void OnUpdate(float factor, bool isFinished) { value = from * (1f - factor) + to * factor; }

	public static TweenPosition Begin(GameObject go, float duration, Vector3 pos) { return Begin(go, duration, pos, false); }

	public static TweenPosition Begin(GameObject go, float duration, Vector3 pos, bool worldSpace)
	{
		TweenPosition comp = Begin<TweenPosition>(go, duration);
		comp.worldSpace = worldSpace;
		comp.from = comp.value;
		comp.to = pos;
		if (duration <= 0f)
		{
			comp.Sample(1f, true);
			comp.enabled = false;
		}
		return comp;
	}
}

public class TweenAlpha : UITweener
{
	public float from = 1f;
	public float to = 1f;

	private UIWidget mWidget;
	private UIPanel mPanel;

	public float value
	{
		get
		{
			Find();
			return mWidget != null ? mWidget.alpha : mPanel != null ? mPanel.alpha : 1f;
		}
		set
		{
			Find();
			if (mWidget != null) mWidget.alpha = value;
			else if (mPanel != null) mPanel.alpha = value;
		}
	}

	private void Find()
	{
		if (mWidget == null && mPanel == null)
		{
			mWidget = GetComponent<UIWidget>();
			if (mWidget == null) mPanel = GetComponent<UIPanel>();
		}
	}

	protected override void OnUpdate(float factor, bool isFinished) { value = Mathf.Lerp(from, to, factor); }
}

public class TweenColor : UITweener
{
	public Color from = Color.white;
	public Color to = Color.white;

	private UIWidget mWidget;

	public Color value
	{
		get { if (mWidget == null) mWidget = GetComponent<UIWidget>(); return mWidget != null ? mWidget.color : Color.white; }
		set { if (mWidget == null) mWidget = GetComponent<UIWidget>(); if (mWidget != null) mWidget.color = value; }
	}

	protected override void OnUpdate(float factor, bool isFinished) { value = Color.Lerp(from, to, factor); }
}
