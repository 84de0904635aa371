using System;
using UnityEngine;

namespace Selsatia.Common
{
	/// <summary>
	/// A button with a text on it: the first label under the button (a blank one is made when there
	/// is none). Grey-out greys the text too.
	/// </summary>
	[Serializable]
	public class LabelButtonUI : ButtonUI
	{
		private LabelUI mLabelUI;

		public LabelButtonUI()
		{
		}

		public LabelButtonUI(GameObject gameObject)
			: base(gameObject)
		{
		}

		public LabelButtonUI(GameObject parent, string path)
			: base(parent, path)
		{
		}

		protected LabelUI LabelUI
		{
			get
			{
				if (mLabelUI == null)
				{
					var label = mGameObject.GetComponentInChildren<UILabel>(true);
					GameObject labelObject;
					if (label != null)
					{
						labelObject = label.gameObject;
					}
					else
					{
						labelObject = new GameObject("Label");
						labelObject.transform.SetParent(mGameObject.transform, false);
					}
					mLabelUI = new LabelUI(labelObject);
				}
				return mLabelUI;
			}
		}

		public void SetText(string text)
		{
			LabelUI.SetText(text);
		}

		public void SetText(object value)
		{
			LabelUI.SetText(value);
		}

		public void SetText(string format, params object[] args)
		{
			LabelUI.SetText(format, args);
		}

		public void SetLabelColor(Color color)
		{
			LabelUI.SetColor(color);
		}

		public override void SetGrayout(bool isGrayout)
		{
			base.SetGrayout(isGrayout);
			LabelUI.SetGrayout(isGrayout);
		}
	}
}
