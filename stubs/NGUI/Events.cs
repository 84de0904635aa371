// Stand-in for NGUI (UI toolkit for Unity): EventDelegate lists, UICamera's statics, and the input controls
// (UIInput, UIProgressBar, UISlider, UIScrollBar, UIToggle, UIPopupList) that keep their values and fire
// their change lists.
using System.Collections.Generic;
using UnityEngine;

public class EventDelegate
{
	public delegate void Callback();

	private readonly Callback mCallback;
	private readonly MonoBehaviour mTarget;
	private readonly string mMethodName;

	public bool oneShot;

	public EventDelegate(Callback call) { mCallback = call; }

	public EventDelegate(MonoBehaviour target, string methodName) { mTarget = target; mMethodName = methodName; }

	public bool isValid { get { return mCallback != null || (mTarget != null && !string.IsNullOrEmpty(mMethodName)); } }

	public bool Execute()
	{
		if (mCallback != null)
		{
			mCallback();
			return true;
		}
		if (mTarget != null && !string.IsNullOrEmpty(mMethodName)) return Engine.Invoke(mTarget, mMethodName, null);
		return false;
	}

	/// <summary>Runs every delegate of the list; one-shot delegates leave the list once run.</summary>
	public static void Execute(List<EventDelegate> list)
	{
		if (list == null) return;
		foreach (EventDelegate del in list.ToArray())
		{
			if (del == null || !list.Contains(del)) continue;
			if (del.oneShot) list.Remove(del);
			del.Execute();
		}
	}

	public static EventDelegate Set(List<EventDelegate> list, Callback callback)
	{
		if (list == null) return null;
		list.Clear();
		var del = new EventDelegate(callback);
		list.Add(del);
		return del;
	}

	public static void Set(List<EventDelegate> list, EventDelegate del)
	{
		if (list == null) return;
		list.Clear();
		list.Add(del);
	}

	public static EventDelegate Add(List<EventDelegate> list, Callback callback) { return Add(list, callback, false); }

	public static EventDelegate Add(List<EventDelegate> list, Callback callback, bool oneShot)
	{
		if (list == null) return null;
		var del = new EventDelegate(callback) { oneShot = oneShot };
		list.Add(del);
		return del;
	}

	public static void Add(List<EventDelegate> list, EventDelegate del) { Add(list, del, del.oneShot); }

	public static void Add(List<EventDelegate> list, EventDelegate del, bool oneShot)
	{
		if (list == null || del == null) return;
		del.oneShot = oneShot;
		list.Add(del);
	}

	public static bool Remove(List<EventDelegate> list, Callback callback)
	{
		if (list == null) return false;
		return list.RemoveAll(d => d.mCallback == callback) > 0;
	}
}

/// <summary>NGUI's event camera. The player delivers taps by SendMessage itself, so the statics only keep state.</summary>
public class UICamera : MonoBehaviour
{
	public static readonly BetterList<UICamera> list = new BetterList<UICamera>();
	public LayerMask eventReceiverMask = -1;

	public static GameObject selectedObject;
	public static GameObject hoveredObject;
	public static Vector2 lastTouchPosition;
	public static int touchCount;

	/// <summary>The player's tap presses and releases within one command, so between frames nothing is held down.</summary>
	public static bool IsPressed(GameObject go) { return false; }

	void OnEnable() { list.Add(this); }

	void OnDisable()
	{
		var rest = new BetterList<UICamera>();
		foreach (UICamera c in list) if (c != this) rest.Add(c);
		list.Clear();
		foreach (UICamera c in rest) list.Add(c);
	}
}

public class UIInput : MonoBehaviour
{
	public enum InputType { Standard, AutoCorrect, Password }
	public enum KeyboardType { Default = 0, ASCIICapable = 1, NumbersAndPunctuation = 2, URL = 3, NumberPad = 4, PhonePad = 5, NamePhonePad = 6, EmailAddress = 7 }

	public delegate char OnValidate(string text, int charIndex, char addedChar);

	public static UIInput current;

	public string defaultText = "";
	public OnValidate onValidate;

	public UILabel label;
	public InputType inputType = InputType.Standard;
	public KeyboardType keyboardType = KeyboardType.Default;
	public int characterLimit;
	public List<EventDelegate> onSubmit = new List<EventDelegate>();
	public List<EventDelegate> onChange = new List<EventDelegate>();

	[SerializeField] protected string mValue = "";

	/// <summary>The text typed in; setting it updates the label and fires onChange.</summary>
	public string value
	{
		get { return mValue; }
		set
		{
			if (value == null) value = "";
			if (onValidate != null)
			{
				var sb = new System.Text.StringBuilder();
				foreach (char ch in value)
				{
					char c = onValidate(sb.ToString(), sb.Length, ch);
					if (c != 0) sb.Append(c);
				}
				value = sb.ToString();
			}
			if (characterLimit > 0 && value.Length > characterLimit) value = value.Substring(0, characterLimit);
			if (mValue == value) return;
			mValue = value;
			if (label != null) label.text = inputType == InputType.Password ? new string('*', value.Length) : value;
			UIInput before = current;
			current = this;
			EventDelegate.Execute(onChange);
			current = before;
		}
	}

	public void Submit()
	{
		UIInput before = current;
		current = this;
		EventDelegate.Execute(onSubmit);
		current = before;
	}
}

public class UIProgressBar : MonoBehaviour
{
	public delegate void OnDragFinished();

	public static UIProgressBar current;

	public OnDragFinished onDragFinished;

	public List<EventDelegate> onChange = new List<EventDelegate>();
	public int numberOfSteps;

	[SerializeField] protected float mValue = 1f;

	/// <summary>0..1 (snapped to the steps if any); a change fires onChange.</summary>
	public float value
	{
		get
		{
			if (numberOfSteps > 1) return Mathf.Round(mValue * (numberOfSteps - 1)) / (numberOfSteps - 1);
			return mValue;
		}
		set
		{
			float v = Mathf.Clamp01(value);
			if (mValue == v) return;
			mValue = v;
			UIProgressBar before = current;
			current = this;
			EventDelegate.Execute(onChange);
			current = before;
		}
	}
}

public class UISlider : UIProgressBar { }

public class UIScrollBar : UISlider
{
	[SerializeField] protected float mSize = 1f;

	public float barSize { get { return mSize; } set { mSize = Mathf.Clamp01(value); } }
}

public class UIToggle : MonoBehaviour
{
	public static readonly List<UIToggle> list = new List<UIToggle>();
	public static UIToggle current;

	public int group;
	public bool startsActive;
	public bool optionCanBeNone;
	public List<EventDelegate> onChange = new List<EventDelegate>();

	private bool mIsActive;
	private bool mStarted;

	/// <summary>On or off; turning one of a group on turns the others off. A change fires onChange.</summary>
	public bool value
	{
		get { return mStarted ? mIsActive : startsActive; }
		set
		{
			if (!mStarted) startsActive = value;
			else if (group == 0 || value || optionCanBeNone || !mIsActive) Set(value);
		}
	}

	void OnEnable() { list.Add(this); }

	void OnDisable() { list.Remove(this); }

	void Start()
	{
		mStarted = true;
		mIsActive = !startsActive;
		Set(startsActive);
	}

	void OnClick()
	{
		if (enabled) value = !value;
	}

	private void Set(bool state)
	{
		if (mIsActive == state) return;
		if (state && group != 0)
			foreach (UIToggle t in list.ToArray())
				if (t != this && t.group == group && t.mIsActive) t.Set(false);
		mIsActive = state;
		UIToggle before = current;
		current = this;
		EventDelegate.Execute(onChange);
		current = before;
	}
}

public class UIPopupList : MonoBehaviour
{
	public static UIPopupList current;

	public List<string> items = new List<string>();
	public List<EventDelegate> onChange = new List<EventDelegate>();

	[SerializeField] protected string mSelectedItem;

	/// <summary>The chosen item; a change fires onChange.</summary>
	public string value
	{
		get { return mSelectedItem; }
		set
		{
			if (mSelectedItem == value) return;
			mSelectedItem = value;
			UIPopupList before = current;
			current = this;
			EventDelegate.Execute(onChange);
			current = before;
		}
	}

	public void AddItem(string text) { items.Add(text); }

	public void Clear() { items.Clear(); }
}
