using System;
using UnityEngine;

namespace Selsatia.Common
{
	/// <summary>
	/// A text on screen. The text is held by the NGUI label on the object; the text the label had
	/// before the first change is kept as the format for SetTextFormatWith.
	/// </summary>
	[Serializable]
	public partial class LabelUI : UIBase
	{
		private bool mIsFormatTaken;
		private string mDefaultFormat;

		public LabelUI()
		{
		}

		public LabelUI(GameObject gameObject)
			: base(gameObject)
		{
		}

		public LabelUI(GameObject parent, string path)
			: base(parent, path)
		{
		}

		public LabelUI(UILabel label)
			: this(label.gameObject)
		{
		}

		protected UILabel Label
		{
			get { return GetOrAdd<UILabel>(); }
		}

		protected override UIWidget Widget
		{
			get { return Label; }
		}

		public string DefaultFormat
		{
			get
			{
				TakeFormat();
				return mDefaultFormat;
			}
		}

		private void TakeFormat()
		{
			if (mIsFormatTaken)
			{
				return;
			}
			mIsFormatTaken = true;
			mDefaultFormat = Label.text ?? string.Empty;
		}

		public void SetText(string text)
		{
			TakeFormat();
			Label.text = text ?? string.Empty;
		}

		public void SetText(object value)
		{
			SetText(value == null ? null : value.ToString());
		}

		public void SetText(string format, params object[] args)
		{
			SetText(string.Format(format, args));
		}

		/// <summary>The system text of the id, filled with the arguments.</summary>
		public void SetText(SYSTEM_TEXT_ID id, params object[] args)
		{
			SetText(id.ToText(), args);
		}

		/// <summary>Fills the label's own text, taken as a format, with the arguments (a label the scene left blank shows them as they are).</summary>
		public void SetTextFormatWith(params object[] args)
		{
			SetText(DefaultFormat.Length == 0 ? string.Join(" ", args) : string.Format(DefaultFormat, args));
		}

		public void SetEmpty()
		{
			SetText(string.Empty);
		}

		public void AddText(string text)
		{
			SetText(Label.text + text);
		}

		public void SetColor(Color color)
		{
			Color = color;
		}

		public void SetGradientTopColor(Color color)
		{
			Label.gradientTop = color;
		}

		public void SetGradientBottomColor(Color color)
		{
			Label.gradientBottom = color;
		}

		public void SetPivot(UIWidget.Pivot pivot)
		{
			Label.pivot = pivot;
		}
	}
}
