/*
 * Shows one member parameter as an icon, a rank sprite and a number, hiding the rank sprite when
 * the rank is NONE; SetLabelColorType lets callers restyle the number.
 */
using Selsatia.Common;
using UnityEngine;

namespace Selsatia.Scenes.MemberList
{
	[System.Serializable]
	public sealed class MemberParamUI : CachableMonoBehaviour
	{
		[SerializeField]
		SpriteUI mIconUI;

		[SerializeField]
		SpriteUI mRankUI;

		[SerializeField]
		LabelUI mLabelUI;

		public void SetDisp(PARAM_TYPE paramType, PARAM_RANK paramRank, int value)
		{
			mIconUI.SetSpriteName(paramType.ToStatusIconSpriteName());
			mRankUI.SetActive(paramRank != PARAM_RANK.NONE);
			mRankUI.SetSpriteName(paramRank.ToSpriteName());
			mLabelUI.SetText(value);
		}

		public void SetLabelColorType(UILabelColor.Type type)
		{
			mLabelUI.SetLabelColorType(type);
		}
	}
}
