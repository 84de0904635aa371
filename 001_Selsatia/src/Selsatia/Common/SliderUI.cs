/*
 * Wraps a slider object. Init makes sure UISlider and UISliderEvent are on it, once, and forwards
 * the value change and drag finish events to the callbacks held here. Every accessor calls Init
 * first, so an instance filled as a serialized field wires itself on first use.
 */
using System;
using Selsatia.UI.Event;
using UnityEngine;

namespace Selsatia.Common
{
	/// <summary>
	/// A slider (NGUI's slider on the object and its UISliderEvent): its value from 0 to 1 and the
	/// change and drag-end events.
	/// </summary>
	[Serializable]
	public class SliderUI : UIBase
	{
		private UISliderEvent mSliderEvent;
		private Action mOnChangedValue;
		private Action mOnDragFinished;

		public SliderUI()
		{
		}

		public SliderUI(GameObject gameObject)
			: base(gameObject)
		{
			Init();
		}

		private void Init()
		{
			if (mSliderEvent != null || mGameObject == null)
			{
				return;
			}
			GetOrAdd<UISlider>();
			mSliderEvent = GetOrAdd<UISliderEvent>();
			// The handlers read the callback fields when the events fire, so replacing
			// mChangedValue or mOnDragFinish needs no new subscription.
			mSliderEvent.mOnChangeValue += () =>
			{
				if (mOnChangedValue != null)
				{
					mOnChangedValue();
				}
			};
			mSliderEvent.mOnDragFinish += () =>
			{
				if (mOnDragFinished != null)
				{
					mOnDragFinished();
				}
			};
		}

		protected UISlider Slider
		{
			get
			{
				Init();
				return GetOrAdd<UISlider>();
			}
		}

		public Action mChangedValue
		{
			get { Init(); return mOnChangedValue; }
			set { Init(); mOnChangedValue = value; }
		}

		public Action mOnDragFinish
		{
			get { Init(); return mOnDragFinished; }
			set { Init(); mOnDragFinished = value; }
		}

		public float Value
		{
			get { return Slider.value; }
		}

		public void SetValue(float value)
		{
			Slider.value = value;
		}

		public T GetComponent<T>()
		{
			// Unlike Slider, this only looks the component up and never adds one.
			return mGameObject.GetComponent<T>();
		}
	}
}
