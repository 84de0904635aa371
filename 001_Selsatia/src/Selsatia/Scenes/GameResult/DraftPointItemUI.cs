/*
 * Draft point category row that hides itself when its data is empty, and otherwise shows the title
 * and the points earned.
 */
using Selsatia.Common;
using SydeRel;

namespace Selsatia.Scenes.GameResult
{
	public sealed class DraftPointItemUI : ScrollItemBehaviour
	{
		[UnityEngine.SerializeField]
		private LabelUI mTitleLabelUI;
		[UnityEngine.SerializeField]
		private LabelUI mContentLabelUI;

		public void SetDisp(DraftPointGetData data)
		{
			// Deactivating the object removes it from the parent grid's layout.
			if (data.IsEmpty)
			{
				gameObject.SetActive(false);
			}
			else
			{
				gameObject.SetActive(true);
				mTitleLabelUI.SetText(data.TitleText);
				mContentLabelUI.SetText(data.GetDpNum);
			}
		}
	}
}
