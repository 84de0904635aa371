using System;

namespace Selsatia.Common
{
	/// <summary>
	/// The button's events as the IButtonEvent slots lists of buttons hold.
	/// </summary>
	public partial class ButtonUI : IButtonEvent
	{
		public Action<bool> mHover
		{
			get { Init(); return mButtonEvent != null ? mButtonEvent.mOnHover : null; }
			set { Init(); if (mButtonEvent != null) { mButtonEvent.mOnHover = value; } }
		}
	}
}
