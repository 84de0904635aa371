// Stand-in for NGUI (UI toolkit for Unity): EventDelegate lists, UICamera's statics, and the input controls
// (UIInput, UIProgressBar, UISlider, UIScrollBar, UIToggle, UIPopupList) that keep their values and fire
// their change lists.
using System.Collections.Generic;
using UnityEngine;

public class EventDelegate
{
	public delegate void Callback();

	private readonly Callback mCallback;

	public bool oneShot;

	public EventDelegate(Callback call) { mCallback = call; }

	public void Execute()
	{
		if (mCallback != null) mCallback();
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

	public static EventDelegate Add(List<EventDelegate> list, Callback callback) { return Add(list, callback, false); }

	public static EventDelegate Add(List<EventDelegate> list, Callback callback, bool oneShot)
	{
		if (list == null) return null;
		var del = new EventDelegate(callback) { oneShot = oneShot };
		list.Add(del);
		return del;
	}
}

/// <summary>NGUI's event camera. The player delivers taps by SendMessage itself, so the statics only keep state.</summary>
public class UICamera : MonoBehaviour
{
	public static readonly BetterList<UICamera> list = new BetterList<UICamera>();
	public LayerMask eventReceiverMask = -1;

	public static GameObject selectedObject;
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
			EventDelegate.Execute(onChange);
		}
	}
}

public class UIProgressBar : MonoBehaviour
{
	public delegate void OnDragFinished();

	public OnDragFinished onDragFinished;

	public List<EventDelegate> onChange = new List<EventDelegate>();
	[SerializeField] protected float mValue = 1f;

	/// <summary>0..1 (snapped to the steps if any); a change fires onChange.</summary>
	public float value
	{
		get { return mValue; }
		set
		{
			float v = Mathf.Clamp01(value);
			if (mValue == v) return;
			mValue = v;
			EventDelegate.Execute(onChange);
		}
	}
}

public class UISlider : UIProgressBar { }

public class UIScrollBar : UISlider { }

public class UIToggle : MonoBehaviour
{
	public List<EventDelegate> onChange = new List<EventDelegate>();

	[SerializeField] protected bool mIsActive;

	/// <summary>On or off; a change fires onChange.</summary>
	public bool value
	{
		get { return mIsActive; }
		set
		{
			if (mIsActive == value) return;
			mIsActive = value;
			EventDelegate.Execute(onChange);
		}
	}

	/// <summary>A tap flips it.</summary>
	void OnClick()
	{
		if (enabled) value = !value;
	}
}

public class UIPopupList : MonoBehaviour
{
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
			EventDelegate.Execute(onChange);
		}
	}
}
