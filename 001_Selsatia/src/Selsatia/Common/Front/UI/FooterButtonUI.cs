/*
 * Drives one footer button: it wraps the "Button" and "Button/Icon" children in ButtonUI and
 * SpriteUI, forwards their press and release events, and sets sprite, sound, enabled state and
 * vertical position. Init runs lazily and only once, and every public entry point except
 * ClearEvent, StartMove, Stop, ToggleIconActive and SetIndex calls it, so the button can be
 * configured before Awake has run. The Create variants layer these setters in a fixed order and
 * store the release action in mReleased. Because SetEnable is marked Conditional on this symbol,
 * its calls are kept only in files where the symbol is defined.
 */
#define ENABLE_FOOTER_SET_ENABLE

using System;
using System.Diagnostics;
using SydeRel;
using UnityEngine;

namespace Selsatia.Common.Front.UI
{
	[DisallowMultipleComponent]
	public sealed class FooterButtonUI : CachableMonoBehaviour
	{
		[SerializeField]
		float mOffset;

		public bool Enable
		{
			get
			{
				Init();
				return mButtonUI.Enable;
			}
		}


		public float OffsetY
		{
			get
			{
				Init();
				return mOffset;
			}
		}


		/// <summary>
		/// Read by IsSide only inside Init, so SetIndex changes press behaviour only if it is
		/// called before the first Init.
		/// </summary>
		int mIndex = -1;
		ButtonUI mButtonUI;
		SpriteUI mIconUI;
		UIButtonPress mUIButtonPress;
		bool mIsInit;
		bool IsSide
		{
			get
			{
				return mIndex == 0 || mIndex == 6;
			}
		}

		string mDefaultButtonSpriteName;
		BUTTON_SE_TYPE mDefaultReleaseSeType;
		public Func<bool> mCanRelease;

		void Init()
		{
			if (mIsInit) return;

			mIsInit = true;

			var button = gameObject.FindGameObjectWithLog("Button");
			var icon = gameObject.FindGameObjectWithLog("Button/Icon");
			mButtonUI = new ButtonUI(button);
			mIconUI = new SpriteUI(icon);
			
			// Only index 0 or 6 keeps the button's own press type; every other index has its
			// UIButtonPress type set to NONE.
			if (!IsSide)
			{
				var bp = button.GetComponent<UIButtonPress>();

				if (bp != null)
				{
					bp.mType = UIButtonPress.Type.NONE;
					bp.ApplySettings();
				}				
			}

			mUIButtonPress = icon.GetComponent<UIButtonPress>();

			// Remembered so that SetIsMoveTo(true) can restore the original base sprite and
			// release sound after they have been swapped out.
			mDefaultButtonSpriteName = mButtonUI.SpriteName;
			mDefaultReleaseSeType = mButtonUI.ReleaseSeType;

			// A release first runs the icon's own release handling and then the current mReleased,
			// which Create and ClearEvent replace.
			mButtonUI.mReleased += () => 
			{
				mUIButtonPress.OnReleaseIfNotNull();
				mReleased.Call();
			};
			mButtonUI.mPressed += (isPressed) => 
			{
				mUIButtonPress.OnPressIfNotNull(isPressed);
			};
			// Two release guards are added: one blocks a disabled button, and one defers to the
			// external mCanRelease with true as its fallback.
			mButtonUI.mCanRelease += () => 
			{
				//disableの状態ではボタンを動かさない
				return mButtonUI.Enable;
			};
			mButtonUI.mCanRelease += () => 
			{
				return mCanRelease.Call(true);
			};
		}

		void Awake()
		{
			Init();
		}

		public void Create(string spriteName = "", Action onRelease = null, bool isEnable = true)
		{
			Init();
			// The order matters: the first two calls reset the sound, sprite and Enable state, and
			// SetEnable then applies the requested state on top, including greyout.
			SetIsMoveTo(true);
			SetBoxColliderEnabled(true);
			SetSpriteName(spriteName);
			SetEnable(isEnable);
			mReleased = () => onRelease.Call();
		}

		public void CreateLoadScene(string sceneName, bool isEnable = true)
		{
			Init();
			// This overload indexes the table directly, while the onLoadAct overload checks
			// ContainsKey first and returns without touching the button if the scene is absent.
			var spriteName = FooterMenuConst.SceneSpriteTable[sceneName];
			// A scene matching any SUBMIT_DISABLE_SCENE entry is always created disabled, whatever
			// isEnable says.
			var enable = isEnable && !sceneName.ContainsAny(FooterMenuConst.SUBMIT_DISABLE_SCENE);

			Create(spriteName, () => LoadingManager.StartFadeOutTransition(sceneName), enable);
		}

		public void CreateLoadScene(string sceneName, Action<Action> onLoadAct, bool isEnable = true)
		{
			Init();

			if (!FooterMenuConst.SceneSpriteTable.ContainsKey(sceneName)) return;

			var spriteName = FooterMenuConst.SceneSpriteTable[sceneName];
			var enable = isEnable && !sceneName.ContainsAny(FooterMenuConst.SUBMIT_DISABLE_SCENE);

			Create(spriteName, () => 
			{
				if (onLoadAct == null)
				{
					LoadingManager.StartFadeOutTransition(sceneName);
				}
				else
				{
					// The caller receives the fade transition as a continuation, so it can run its
					// own work first and start the scene change when it chooses.
					onLoadAct.Call(() => LoadingManager.StartFadeOutTransition(sceneName));
				}
			}, enable);
		}


		public void SetIsMoveTo(bool isMoveTo)
		{
			Init();
			// Passing false mutes the release sound and switches to the silver base sprite.
			mButtonUI.SetReleaseSeType(isMoveTo ? mDefaultReleaseSeType : BUTTON_SE_TYPE.NONE);
			mButtonUI.SetSpriteName(isMoveTo ? mDefaultButtonSpriteName : AtlasConst.CommonUI.mypage_button_base_silver_2);
		}

		public void SetSpriteName(string spriteName)
		{
			Init();
			mIconUI.SetSpriteNameAndSnap(spriteName);
		}

		[Conditional("ENABLE_FOOTER_SET_ENABLE")]
		public void SetEnable(bool isEnable)
		{
			Init();
			mButtonUI.Enable = isEnable;

			// Unlike SetBoxColliderEnabled, this also greys the children out, so visual state and
			// clickability change together.
			mButtonUI.SetGrayoutInChildren(!isEnable);
		}

		public void SetGrayout(bool isGrayout)
		{
			SetEnable(!isGrayout);			
		}

		public void SetBoxColliderEnabled(bool enabled)
		{
			Init();
			mButtonUI.Enable = enabled;
		}

		public void SetActive(bool isActive)
		{
			Init();
			mButtonUI.SetActive(isActive);
		}

		public void ClearEvent()
		{
			mReleased = () => { };
			mCanRelease = null;
		}

		public void SetLocalPositionY(float pos_y)
		{
			Init();
			// The serialized offset is always added. For example, pos_y 10 with mOffset 5 places
			// the button at 15.
			gameObject.SetLocalPositionY(pos_y + OffsetY);
		}

		public void StartMove(float fromY, float toY, float time, float delay, iTween.EaseType easeType)
		{
			// Tweens 0 to 1 and lerps: fromY -100, toY 0 at value 0.5 gives -50, and then OffsetY
			// is added.
			gameObject.iTweenValueTo(0, 1, time, delay, easeType, iTween.LoopType.none, (value) =>
			{
				var y = Mathf.Lerp(fromY, toY, value);
				SetLocalPositionY(y);
			});
		}

		public void Stop()
		{
			gameObject.iTweenRemove();
		}

		public Action mReleased = () => { };

		public void ToggleIconActive(bool isActive)
		{
			mIconUI.SetEnabled(!isActive);
			mIconUI.SetEnabled(isActive);
		}

		public void SetIndex(int index)
		{
			mIndex = index;
		}
	}
}
