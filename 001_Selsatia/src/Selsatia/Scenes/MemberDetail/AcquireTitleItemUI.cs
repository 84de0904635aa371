/*
 * Fills one row of acquired titles: the name from the reward type's text and the count from the
 * reward info's Value, shown as 0 when no reward info is given.
 */
using UnityEngine;
using SydeRel;
using Selsatia.Common;


namespace Selsatia.Scenes.MemberDetail
{
	public sealed class AcquireTitleItemUI : CachableMonoBehaviour
	{
		[SerializeField] private Common.LabelUI mNameLabelUI;
		[SerializeField] private Common.LabelUI mCountLabelUI;


		public void SetDisp( SEASON_REWARD_TYPE type, Common.RewardInfoWithMst data )
		{
			mNameLabelUI.SetTextFormatWith( type.ToText() );
			mCountLabelUI.SetTextFormatWith( data != null ? data.Value : 0U );
		}
	}
}
