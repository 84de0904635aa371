/*
 * Turns a game object's UIButtonEvent into callbacks that can be set and draws the button through
 * NGUI sprite or texture components. Init subscribes forwarding lambdas to the UIButtonEvent a
 * single time, and each lambda reads its private field when the event fires, so a handler set
 * later through a property takes effect without subscribing again. Every event property calls Init
 * before reading or writing, which is how a button made by the parameterless constructor gets
 * hooked once its object is present.
 */
using System;
using Selsatia.UI.Event;
using UnityEngine;

namespace Selsatia.Common
{
	/// <summary>
	/// A button: the object's UIButtonEvent (NGUI's press, click, hold and drag messages) turned into
	/// the button's events. A click fires mReleased, then mReleasedOnce (which is then cleared), only
	/// while the button is enabled and every mCanRelease answers true.
	/// </summary>
	[Serializable]
	public partial class ButtonUI : UIBase
	{
		/// <summary>Seconds of pressing before mHold fires.</summary>
		private const float HOLD_TIME = 1.0f;

		private UIButtonEvent mButtonEvent;
		private Action mOnReleased;
		private Action mOnReleasedOnce;
		private Func<bool> mOnCanRelease;
		private Action<bool> mOnPressed;
		private Action mOnHold;
		private Action mOnDragStart;
		private Action mOnDragEnd;
		private Action<GameObject, bool> mOnDragOver;
		private bool mEnable = true;

		public ButtonUI()
		{
		}

		public ButtonUI(GameObject gameObject)
			: base(gameObject)
		{
			Init();
		}

		public ButtonUI(GameObject parent, string path)
			: base(parent, path)
		{
			Init();
		}

		/// <summary>Hooks the button to the object's UIButtonEvent once (a filled-in field is hooked at first use).</summary>
		private void Init()
		{
			// With no object yet this returns without hooking, and a later property access tries
			// again; once mButtonEvent is set, further calls add nothing, so each UIButtonEvent
			// message reaches the button once.
			if (mButtonEvent != null || mGameObject == null)
			{
				return;
			}
			mButtonEvent = GetOrAdd<UIButtonEvent>();
			mButtonEvent.mOnRelease += OnRelease;
			mButtonEvent.mOnPress += isPressed =>
			{
				if (mOnPressed != null)
				{
					mOnPressed(isPressed);
				}
			};
			mButtonEvent.SetHoldEvent(HOLD_TIME, () =>
			{
				if (mOnHold != null)
				{
					mOnHold();
				}
			});
			mButtonEvent.mOnDragStart += () =>
			{
				if (mOnDragStart != null)
				{
					mOnDragStart();
				}
			};
			mButtonEvent.mOnDragEnd += () =>
			{
				if (mOnDragEnd != null)
				{
					mOnDragEnd();
				}
			};
			mButtonEvent.mOnDragOver += (gameObject, isOver) =>
			{
				if (mOnDragOver != null)
				{
					mOnDragOver(gameObject, isOver);
				}
			};
		}

		private void OnRelease()
		{
			if (!mEnable || !CanRelease())
			{
				return;
			}
			if (mOnReleased != null)
			{
				mOnReleased();
			}
			// The field is cleared before the callback runs, so a callback that sets mReleasedOnce
			// again keeps that new one for the next click.
			var once = mOnReleasedOnce;
			mOnReleasedOnce = null;
			if (once != null)
			{
				once();
			}
		}

		private bool CanRelease()
		{
			if (mOnCanRelease == null)
			{
				return true;
			}
			// Invoking a multicast Func directly gives only its last result, so each check is
			// called on its own. The first false stops the loop: with checks A (true) then B
			// (false), the release is blocked and nothing after B runs.
			foreach (Func<bool> canRelease in mOnCanRelease.GetInvocationList())
			{
				if (!canRelease())
				{
					return false;
				}
			}
			return true;
		}

		protected override UIWidget Widget
		{
			get
			{
				var widget = mGameObject.GetComponent<UIWidget>();
				// A label or texture already on the object serves as the widget; a sprite is added
				// only when there is no widget at all.
				return widget != null ? widget : GetOrAdd<UISprite>();
			}
		}

		public Action mReleased
		{
			get { Init(); return mOnReleased; }
			set { Init(); mOnReleased = value; }
		}

		public Action mReleasedOnce
		{
			get { Init(); return mOnReleasedOnce; }
			set { Init(); mOnReleasedOnce = value; }
		}

		/// <summary>Each one must answer true for a click to fire the release events.</summary>
		public Func<bool> mCanRelease
		{
			get { Init(); return mOnCanRelease; }
			set { Init(); mOnCanRelease = value; }
		}

		public Action<bool> mPressed
		{
			get { Init(); return mOnPressed; }
			set { Init(); mOnPressed = value; }
		}

		public Action mHold
		{
			get { Init(); return mOnHold; }
			set { Init(); mOnHold = value; }
		}

		public Action mDragStart
		{
			get { Init(); return mOnDragStart; }
			set { Init(); mOnDragStart = value; }
		}

		public Action mDragEnd
		{
			get { Init(); return mOnDragEnd; }
			set { Init(); mOnDragEnd = value; }
		}

		public Action<GameObject, bool> mDragOver
		{
			get { Init(); return mOnDragOver; }
			set { Init(); mOnDragOver = value; }
		}

		/// <summary>A disabled button fires no release events.</summary>
		public bool Enable
		{
			get { return mEnable; }
			set { Init(); mEnable = value; }
		}

		public bool IsPress
		{
			// False while the button has no object to hook.
			get { Init(); return mButtonEvent != null && mButtonEvent.isPress; }
		}

		public string SpriteName
		{
			// Reading the name adds a UISprite when the object has none.
			get { return GetOrAdd<UISprite>().spriteName; }
		}

		public void SetSpriteName(string spriteName)
		{
			GetOrAdd<UISprite>().spriteName = spriteName;
		}

		public void SetSpriteNameAndSnap(string spriteName)
		{
			SetSpriteName(spriteName);
			MakePixelPerfect();
		}

		public void SetUIAtlas(UIAtlas atlas)
		{
			GetOrAdd<UISprite>().atlas = atlas;
		}

		public void SetTexture(Texture texture)
		{
			GetOrAdd<UITexture>().mainTexture = texture;
		}

		public void SetTextureAndSnap(Texture texture)
		{
			SetTexture(texture);
			MakePixelPerfect();
		}
	}
}
