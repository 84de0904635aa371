/*
 * Shows one skill as a choice with a select button, and keeps the shown SkillDataWithMst for the
 * caller to read when mReleased fires. UpdateUI hides the base by setting its alpha to 0.
 * LateUpdateUI must be called afterwards to show it again.
 */
using System;
using Selsatia.Common;
using Selsatia.Common.Settings;
using Selsatia.Common.Users;
using SydeRel;
using UnityEngine;

namespace Selsatia.Scenes.Retirement
{
	public class SelectDestorySkillUI : CachableMonoBehaviour
	{
		//!*********************************************
		//! アタッチ
		//!*********************************************
		[SerializeField]
		[Label("下地")]
		private UIBase mUIBase;
		[Label("ScrollCollider")]
		[SerializeField]
		private BoxCollider mBoxCollider;
		[Label("スキル名"), SerializeField]
		private LabelUI mSkillNameLabel;
		[SerializeField]
		[Label("スキル説明")]
		private LabelUI mSkillDescriptionLabel;
		[SerializeField]
		[Label("選択ボタン")]
		private LabelButtonUI mSelectButton;

		//!*********************************************

		public Action mReleased = () => { return; };

		void Awake()
		{
			mSelectButton.mReleased += () => { mReleased.Call(); };
		}

		public SkillDataWithMst SkillDataWithMst { get; private set; }
		
		public void UpdateUI(SkillDataWithMst mst, bool isProper)
		{		
			mUIBase.SetAlphaIfNotNull(0);
			SkillDataWithMst = mst;
			mSkillNameLabel.SetText(mst.Name);
			mSkillDescriptionLabel.SetText(mst.Description);

			// A proper skill grays out the select button and colors both labels with
			// MemberFirstSkillColor. Any other skill gets white labels.
			mSelectButton.SetGrayout(isProper);
			var color = isProper ? CommonSettings.MemberFirstSkillColor : Color.white;
			mSkillNameLabel.SetColor(color);
			mSkillDescriptionLabel.SetColor(color);
		}

		public void LateUpdateUI()
		{
			mUIBase.SetAlphaIfNotNull(1);
		}

		public void Enable()
		{
			// The scroll collider and the select button are always switched on and off together.
			mBoxCollider.enabled = true;
			mSelectButton.Enable = true;
		}

		public void Disable()
		{
			mBoxCollider.enabled = false;
			mSelectButton.Enable = false;
		}
	}
}
