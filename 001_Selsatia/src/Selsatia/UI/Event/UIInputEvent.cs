/*
 * Connects the required NGUI UIInput's submit, change and validate hooks to public delegates. The
 * defaults are no-ops, or pass-through for validation, so an input works with no handlers
 * assigned.
 */
using UnityEngine;
using SydeRel;

namespace Selsatia.UI.Event
{
	/// <summary>
	/// 入力イベント
	/// </summary>
	[RequireComponent( typeof( UIInput ) )]
	[DisallowMultipleComponent]
	public sealed class UIInputEvent : CachableMonoBehaviour
	{
		/// <summary>
		/// サブミット
		/// </summary>
		public System.Action mOnSubmit	= ()=>{};

		/// <summary>
		/// チェンジ
		/// </summary>
		public System.Action mOnChange	= ()=>{};

		/// <summary>
		/// バリデート
		/// </summary>
		public System.Func<string,int,char,char> mOnValidate	= ( text, charIndex, addedChar )=>{ return addedChar; };

		/// <summary>
		/// mOnSubmit and mOnChange are invoked directly, so they must not be set to null.
		/// </summary>
		private void Awake()
		{
			UIInput uiInput	= GetComponent<UIInput>();
			
			EventDelegate.Add( uiInput.onSubmit, ()=>
			{
				mOnSubmit();
			} );
			
			EventDelegate.Add( uiInput.onChange, ()=>
			{
				mOnChange();
			} );
			
			// The validator returns the character to insert. The default returns the typed
			// character unchanged.
			uiInput.onValidate	+= ( text, charIndex, addedChar )=>
			{
				return mOnValidate.Call( text, charIndex, addedChar );
			};
		}
	}
}
