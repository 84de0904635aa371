using UnityEngine;
using SydeRel;

namespace Selsatia.UI.Event
{
	/// <summary>
	/// スライダーイベント
	/// </summary>
	[DisallowMultipleComponent]
	public sealed class UISliderEvent : CachableMonoBehaviour
	{
		/// <summary>
		/// スライダーへの参照
		/// </summary>
		UISlider mSlider	= null;
		
		/// <summary>
		/// スライダーのモチ
		/// </summary>
		private float mValue	= 0.0f;
		/// <summary>
		/// スライダーがマックスに到達しているかのフラグ
		/// </summary>
		private bool mIsFinish	= false;
		
		/// <summary>
		/// 値が変化した時のイベント
		/// </summary>
		public System.Action mOnChangeValue	= null;
		/// <summary>
		/// スライダーがマックスまで到達したイベントh
		/// </summary>
		public System.Action mOnFinish	= null;
		/// <summary>
		/// 任意ドラッグ終了時にコールするイベント
		/// </summary>
		public System.Action mOnDragFinish	= null;
		
		private void Awake()
		{
			mSlider		= GetComponent<UISlider>();
			mIsFinish	= false;
		}
		
		private void Start()
		{
			EventDelegate.Set( mSlider.onChange, OnValueChange );
			// Plain assignment replaces any onDragFinished handler set earlier.
			mSlider.onDragFinished = OnDragFinish;
		}
		
		/// <summary>
		/// 毎フレームスライダーがマックスに到達したか判定するメソッド
		/// </summary>
		private void Update()
		{
			if( mSlider == null ){ return; }
			
			mValue = mSlider.value;
			// The value is clamped to 0..1 and counts as max within 0.001. For example, 0.9995
			// counts and 0.998 does not.
			mValue = Mathf.Clamp( mValue, 0.0f, 1.0f );
			
			// マックスを経過した
			if( mValue.SafeEquals( 1.0f, 0.001f ) )
			{
				// mOnFinish fires once per arrival at max. Any value change clears the flag, so
				// reaching max again fires it again.
				if( !mIsFinish )
				{
					mOnFinish.Call();
					
					mIsFinish = true;
				}
			}
		}
		
		/// <summary>
		/// スライダーのEvent
		/// </summary>
		private void OnValueChange()
		{
			mOnChangeValue.Call();
			
			mIsFinish = false;
		}
		
		/// <summary>
		/// ドラッグが終了した時に呼ばれるイベント
		/// </summary>
		private void OnDragFinish()
		{
			mOnDragFinish.Call();
		}
	}
}
