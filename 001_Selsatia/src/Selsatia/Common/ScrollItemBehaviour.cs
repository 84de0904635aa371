using UnityEngine;

namespace Selsatia.Common
{
	/// <summary>
	/// Base of the rows of a MultilineScrollUI: the index of the row it shows and its alpha.
	/// </summary>
	public class ScrollItemBehaviour : CachableMonoBehaviour
	{
		private int mIndex;

		public int Index
		{
			get { return mIndex; }
		}

		internal void SetIndex(int index)
		{
			mIndex = index;
		}

		/// <summary>The alpha of the row's root widget (its children follow it).</summary>
		public float Alpha
		{
			get { return Widget.alpha; }
			set { Widget.alpha = value; }
		}

		private UIWidget Widget
		{
			get
			{
				var widget = GetComponent<UIWidget>();
				return widget != null ? widget : gameObject.AddComponent<UIWidget>();
			}
		}
	}
}
