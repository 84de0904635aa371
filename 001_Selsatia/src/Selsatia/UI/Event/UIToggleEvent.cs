/*
 * Forwards each change of a UIToggle on the same object to mOnChange, together with the toggle's
 * current state.
 */
using UnityEngine;
using SydeRel;

namespace Selsatia.UI.Event
{
	/// <summary>
	/// トグルイベントクラス
	/// </summary>
	[DisallowMultipleComponent]
	public sealed class UIToggleEvent : CachableMonoBehaviour
	{
		//-- 割と実験的なイベント

		/// <summary>
		/// トグルへの参照
		/// </summary>
		UIToggle mToggle	= null;
		
		public System.Action<bool> mOnChange	= null;

		private void Awake()
		{
			mToggle = GetComponent<UIToggle>();
		}

		private void Start()
		{
			// Set replaces any existing onChange handlers on the toggle with this one.
			EventDelegate.Set( mToggle.onChange, OnChangeValue );
		}

		/// <summary>
		/// ToggleのEvent
		/// </summary>
		private void OnChangeValue()
		{
			bool value = mToggle.value;
			mOnChange.Call( value );
		}
	}
}
