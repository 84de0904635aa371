/*
 * Forwards value changes of a UIScrollBar on the same object to mOnChangeValue.
 */
using UnityEngine;
using SydeRel;

namespace Selsatia.UI.Event
{
	/// <summary>
	/// スクロールイベント
	/// </summary>
	[DisallowMultipleComponent]
	public sealed class UIScrollEvent : CachableMonoBehaviour
	{
		/// <summary>
		/// スクロールへの参照
		/// </summary>
		private UIScrollBar mScroll = null;
		
		public System.Action mOnChangeValue;
		
		private void Awake()
		{
			mScroll = GetComponent<UIScrollBar>();
		}
		
		private void Start()
		{
			// Set, unlike Add, replaces any handlers already on onChange. Runs in Start, after
			// Awake has fetched the bar.
			EventDelegate.Set( mScroll.onChange, OnValueChange );
		}
		
		/// <summary>
		/// スクロールのEvent
		/// </summary>
		private void OnValueChange()
		{
			this.mOnChangeValue.Call();
		}
	}
}
