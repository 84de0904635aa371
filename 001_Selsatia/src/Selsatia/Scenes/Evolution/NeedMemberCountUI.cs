/*
 * Shows whether enough material members are held and, if not, the count still missing.
 */
using UnityEngine;

using Selsatia.Common;

namespace Selsatia.Scenes.Evolution
{
	/// 必要個数UI
	[DisallowMultipleComponent]
	public sealed class NeedMemberCountUI : CachableMonoBehaviour
	{
		[SerializeField]
		private UIBase mFullfillBaseUI = null;
		[SerializeField]
		private UIBase mRemainBaseUI = null;

		[SerializeField]
		private LabelUI mRemainCountUI = null;

		/// データを渡す
		public void SetDisp(int needValue, int value)
		{
			// For example, need 3 with 1 held gives isFullfill false and a remaining count of 2.
			var isFullfill = needValue <= value;
			mFullfillBaseUI.SetActive(isFullfill);
			mRemainBaseUI.SetActive(!isFullfill);
			mRemainCountUI.SetText(needValue - value);
		}
		/// データを渡す
		public void SetDisp(LordaNia.ClCharacterEvolutionMst.MaterialData data, System.Collections.Generic.IList<Selsatia.Common.Users.MemberDataWithMst> list)
		{
			// The held count is the number of entries in list that meet this material's condition.
			SetDisp(data.mNeedCount, list.GetMeetCondition(data).Length);
		}
	}
}
