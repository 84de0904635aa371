/*
 * Shows a skill's name and description on a base that UpdateUI hides with alpha 0 until
 * LateUpdateUI restores alpha 1, so callers must call both, in that order.
 */
using Selsatia.Common;
using SydeRel;
using UnityEngine;
using Selsatia.Common.Users;

namespace Selsatia.Scenes.Retirement
{
	public class SkillUI : CachableMonoBehaviour
	{
		//!*********************************************
		//! アタッチ
		//!*********************************************
		[SerializeField]
		[Label("下地")]
		private UIBase mUIBase;
		[SerializeField]
		[Label("スキル名")]
		private LabelUI mSkillName;
		[SerializeField]
		[Label("スキル説明")]
		private LabelUI mSkillDescription;
		//!*********************************************
		
		public void UpdateUI(SkillDataWithMst mst)
		{		
			mUIBase.SetAlphaIfNotNull(0);
			mSkillName.SetText(mst.Name);
			mSkillDescription.SetText(mst.Description);
		}

		public void LateUpdateUI()
		{
			mUIBase.SetAlphaIfNotNull(1);
		}
	}
}
