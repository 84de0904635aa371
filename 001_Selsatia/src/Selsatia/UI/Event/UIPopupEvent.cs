using UnityEngine;
using SydeRel;

namespace Selsatia.UI.Event
{
	/// <summary>
	/// ポップアップイベント
	/// </summary>
	[DisallowMultipleComponent]
	public sealed class UIPopupEvent : CachableMonoBehaviour
	{
		/// <summary>
		/// リストへの参照
		/// </summary>
		private UIPopupList mPopup = null;
		
		/// <summary>
		/// 値が入力された時の挙動
		/// l enable/disableとか
		/// </summary>
		public System.Action<string> mOnChangeValue	= null;
		
		private void Awake()
		{
			mPopup = GetComponent<UIPopupList>();
		}
		
		private void Start()
		{
			// Hooked in Start, after Awake has fetched the list. Set replaces any onChange
			// delegates already on the popup.
			EventDelegate.Set( mPopup.onChange, OnChangeValue );
		}
		
		/// <summary>
		/// ポップアップのEvent
		/// </summary>
		private void OnChangeValue()
		{
			// Reads the popup's current value at the moment the change fires.
			string value = this.mPopup.value;
			mOnChangeValue.Call( value );
		}
	}
}
