/*
 * Displays one skill's name and description in a row, with a placeholder for empty slots and a
 * colour override.
 */
using Selsatia.Common;
using SydeRel;
using UnityEngine;

namespace Selsatia.Scenes.MemberDetail
{
	///<summary>
	///指定された特殊能力(SkillDataWithMst)を表示するUI
	///</summary>
	public sealed class SkillItemUI : CachableMonoBehaviour
	{
		[SerializeField]
		private LabelUI mNameLabelUI = null;

		[SerializeField]
		private LabelUI mDetailLabelUI = null;

		public void SetDisp(SkillDataWithMst mst)
		{
			// ParamCheckUI passes null for slots beyond the member's skill list.
			if (mst == null)
			{
				mNameLabelUI.SetText("--");
				mDetailLabelUI.SetText(string.Empty);
				return;
			}

			mNameLabelUI.SetText(mst.Name);
			mDetailLabelUI.SetText(mst.Description);
		}

		public void SetColor(Color color)
		{
			mNameLabelUI.SetColor(color);
			mDetailLabelUI.SetColor(color);
		}
	}
}
