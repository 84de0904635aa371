/*
 * Holds one row of the pattern dialog as an immutable title and comment pair. The scroll item
 * writes both strings into its two labels when SetDisp is called.
 */
using UnityEngine;

namespace Selsatia.Common
{
	public sealed class ChangePatternItemUIData
	{
		public readonly string mTitle;
		public readonly string mComment;

		public ChangePatternItemUIData(string title, string comment)
		{
			this.mTitle = title;
			this.mComment = comment;
		}
	}

	public sealed class ChangePatternItemUI : ScrollItemBehaviour
	{
		/// <summary> ラベル</summary>
		[SerializeField]
		private LabelUI mTitleLabelUI;

		/// <summary> ラベル</summary>
		[SerializeField]
		private LabelUI mCommentLabelUI;

		public void SetDisp(ChangePatternItemUIData data)
		{
			//ラベルに値を設定する
			mTitleLabelUI.SetText(data.mTitle);
			mCommentLabelUI.SetText(data.mComment);
		}
	}
}
