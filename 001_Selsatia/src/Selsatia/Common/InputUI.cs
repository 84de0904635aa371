/*
 * Wraps an input object. Init adds UIInputEvent once, forwards its change event to the callback
 * held here, and routes every typed character through IsValid. Members that need the event call
 * Init first, so an instance built with the empty constructor and filled as a serialized field
 * wires itself on first use.
 */
using System;
using System.Linq;
using Selsatia.UI.Event;
using UnityEngine;

namespace Selsatia.Common
{
	/// <summary>
	/// A text input (NGUI's input on the object and its UIInputEvent): its value, limits and the
	/// characters it refuses.
	/// </summary>
	[Serializable]
	public class InputUI : UIBase
	{
		private UIInputEvent mInputEvent;
		private Action mOnChangedValue;
		private bool mIsEnableNewLine = true;
		private string[] mInvalidTexts = new string[0];

		public InputUI()
		{
		}

		public InputUI(GameObject gameObject)
			: base(gameObject)
		{
			Init();
		}

		public InputUI(GameObject parent, string path)
			: base(parent, path)
		{
			Init();
		}

		private void Init()
		{
			if (mInputEvent != null || mGameObject == null)
			{
				return;
			}
			mInputEvent = GetOrAdd<UIInputEvent>();
			// The handler reads mOnChangedValue when the event fires, so setting mChangedValue
			// later needs no new subscription.
			mInputEvent.mOnChange += () =>
			{
				if (mOnChangedValue != null)
				{
					mOnChangedValue();
				}
			};
			// A refused character is answered with char 0 in place of the added character.
			mInputEvent.mOnValidate = (text, charIndex, addedChar) => IsValid(addedChar) ? addedChar : (char)0;
		}

		private bool IsValid(char addedChar)
		{
			if (!mIsEnableNewLine && (addedChar == '\n' || addedChar == '\r'))
			{
				return false;
			}
			// Each non-empty entry acts as a set of characters: with entries "<>" and "&", typing
			// '<' or '&' is refused. Null and empty entries refuse nothing.
			return !mInvalidTexts.Any(text => !string.IsNullOrEmpty(text) && text.IndexOf(addedChar) >= 0);
		}

		protected UIInput Input
		{
			get
			{
				Init();
				return GetOrAdd<UIInput>();
			}
		}

		public Action mChangedValue
		{
			get { Init(); return mOnChangedValue; }
			set { Init(); mOnChangedValue = value; }
		}

		public string Value
		{
			get { return Input.value; }
		}

		public void SetValue(string value)
		{
			Input.value = value;
		}

		public void SetEmpty()
		{
			SetValue(string.Empty);
		}

		/// <summary>The text shown while nothing is typed.</summary>
		public void SetStartingValue(string value)
		{
			Input.defaultText = value;
		}

		public void SetCharacterLimit(int limit)
		{
			Input.characterLimit = limit;
		}

		public void SetIsEnableNewLine(bool isEnable)
		{
			Init();
			mIsEnableNewLine = isEnable;
		}

		/// <summary>Characters that cannot be typed: every character of each given text.</summary>
		public void SetInvalidText(string[] invalidTexts)
		{
			Init();
			mInvalidTexts = invalidTexts ?? new string[0];
		}

		public void SetInputType(UIInput.InputType inputType)
		{
			Input.inputType = inputType;
		}

		public void SetKeyboardType(UIInput.KeyboardType keyboardType)
		{
			Input.keyboardType = keyboardType;
		}
	}
}
