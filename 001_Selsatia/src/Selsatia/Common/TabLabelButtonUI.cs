using System;
using UnityEngine;

namespace Selsatia.Common
{
	/// <summary>
	/// A tab: a text button whose sprite and text colour follow whether it is the selected tab.
	/// </summary>
	[Serializable]
	public class TabLabelButtonUI : LabelButtonUI
	{
		public enum Type
		{
			DEFAULT,
			INNER_TAB,
			SORT,
		}

		/// <summary>The sprite name for the selected (true) or unselected (false) state.</summary>
		public Func<bool, string> mSpriteNameSelector;

		/// <summary>The text colour preset for the selected (true) or unselected (false) state.</summary>
		public Func<bool, UILabelColor.Type> mLabelColorTypeSelector = UILabelColor.GetTabDesign;

		private Type mType;

		private bool mIsSelected;

		/// <summary>Null until SetCanReleaseSelected first registers the release check.</summary>
		private bool? mCanReleaseSelected;

		public TabLabelButtonUI()
		{
		}

		public TabLabelButtonUI(GameObject gameObject)
			: base(gameObject)
		{
		}

		public TabLabelButtonUI(GameObject parent, string path)
			: base(parent, path)
		{
		}

		public void SetType(Type type)
		{
			mType = type;
		}

		/// <summary>Whether the tab may still be released while it is the selected one.</summary>
		public void SetCanReleaseSelected(bool canReleaseSelected)
		{
			if (mCanReleaseSelected == null)
			{
				mCanRelease += () => mCanReleaseSelected.Value || !mIsSelected;
			}
			mCanReleaseSelected = canReleaseSelected;
		}

		public void SetIsSelected(bool isSelected)
		{
			mIsSelected = isSelected;
			if (mSpriteNameSelector != null)
			{
				SetSpriteName(mSpriteNameSelector(isSelected));
			}
			if (mLabelColorTypeSelector != null)
			{
				LabelUI.SetLabelColorType(mLabelColorTypeSelector(isSelected));
			}
		}
	}
}
