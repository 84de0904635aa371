/*
 * Displays a required parameter with its icon, rank and value, and marks the value red when the
 * member falls short.
 */
using UnityEngine;

using Selsatia.Common;
using Selsatia.Common.Users;

using Selsatia.Utility;

namespace Selsatia.Scenes.Evolution
{
	/// 必要アイコンUI
	[DisallowMultipleComponent]
	public sealed class NeedParamUI : CachableMonoBehaviour
	{
		[SerializeField]
		private SpriteUI mParamIconUI = null;
		[SerializeField]
		private SpriteUI mParamRankUI = null;
		[SerializeField]
		private LabelUI mParamValueUI = null;

		public void SetDisp(MemberDataWithMst data, PARAM_TYPE paramType, int paramValue)
		{
			var rank = CharacterInfoUtility.GetParamRank(paramValue);
			mParamIconUI.SetSpriteName(paramType.ToStatusIconSpriteName());
			mParamRankUI.SetSpriteName(rank.ToSpriteName());
			mParamValueUI.SetTextFormatWith(paramValue);
			// Red when the member's own value is below the requirement, so a requirement of 60
			// against 55 shows red.
			mParamValueUI.SetColor(data.GetParamValue(paramType) < paramValue ? Color.red : Color.white);
		}
	}
}
