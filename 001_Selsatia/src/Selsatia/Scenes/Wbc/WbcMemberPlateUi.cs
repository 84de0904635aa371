using Selsatia.Common;
using UnityEngine;

namespace Selsatia.Scenes.Wbc
{
	/// <summary>
	/// One member plate of the national team's order, with the batting order number on the
	/// batting-order tab.
	/// </summary>
	public class WbcMemberPlateUi : MonoBehaviour
	{
		[SerializeField] private MemberPlateUI mMemberPlateUi;
		[SerializeField] private UILabel mBatterOrder;

		public void SetUi(ElectedMemberData data, bool isBattingOrder)
		{
			mMemberPlateUi.SetDisp(data.MemberData, false);
			mMemberPlateUi.SetPosition(data.MemberData.DefPosition);
			mMemberPlateUi.SetTensionType(TENSION_TYPE.NORMAL);
			mMemberPlateUi.SetCategoryActiveIcon(false);
			mBatterOrder.gameObject.SetActive(isBattingOrder);
			mBatterOrder.text = data.MemberData.BatterOrder.ToString();
		}
	}
}
