/*
 * Fills the parameter panel of the member detail dialog: plate, position, per-parameter rows, hand
 * type, contract, change ball for pitchers, total value and a scroll of skill rows. ClearAndCreate
 * builds the skill rows and SetDisp fills the rest. MemberDetailUI calls both on open, and calls
 * SetDisp again after an equipment change.
 */
using System.Collections.Generic;
using System.Linq;
using Selsatia.Common;
using Selsatia.Common.Settings;
using Selsatia.Common.Users;
using Selsatia.Scenes.Order;
using Selsatia.Scenes.Sugoroku;
using SydeRel;
using UnityEngine;

namespace Selsatia.Scenes.MemberDetail
{
	//
	//パラメータ確認UI
	//
	public sealed class ParamCheckUI : CachableMonoBehaviour
	{
		[SerializeField]
		private MemberPlateUI mMemberPlateUI = null;

		[SerializeField]
		private PositionUI mPositionUI = null;

		[SerializeField]
		private ParamExpUI[] mParamExpUIList = null;

		[SerializeField]
		private LabelUI mPaBLabelUI = null;

		[SerializeField]
		private LabelUI mContractLabelUI = null;

		[SerializeField]
		private UIWidget mChangeBallBaseUI = null;

		[SerializeField]
		private LabelUI mChangeBallLabelUI = null;

		[SerializeField]
		private NumberSpriteUI mTotalParamValueUI = null;

		[SerializeField]
		private UIBase mSkillTitleLabelUI = null;

		[SerializeField]
		private UIBase mSkillNoneTitleLabelUI = null;

		[SerializeField]
		private UIBase mSkillScrollBaseUI = null;

		[SerializeField]
		private ScrollUI mSkillScrollUI = null;

		private readonly List<SkillItemUI> mSkillItemUIList = new List<SkillItemUI>();

		public void ClearAndCreate(int slotNum, List<SkillDataWithMst> list)
		{
			// Example: slotNum 4 with two skills gives rows 0 and 1 showing skills, while rows 2
			// and 3 get null and SkillItemUI shows a placeholder; the none title replaces the
			// skill title when the list is null or empty.
			bool isEmpty = list.IsNullOrEmpty();
			mSkillTitleLabelUI.SetActive(!isEmpty);
			mSkillNoneTitleLabelUI.SetActive(isEmpty);
			mSkillItemUIList.Clear();
			mSkillScrollUI.ClearAndCreate(slotNum, (go, index) =>
			{
				var item = go.GetComponentWithLog<SkillItemUI>();

				item.SetDisp(list.ElementAtOrDefault(index));
				mSkillItemUIList.Add(item);
			});
			// Reads the rows gathered by the creation callback, so the first row is coloured even
			// when its slot is empty; with zero slots, nothing is coloured.
			var first = mSkillItemUIList.ElementAtOrDefault(0);
			if (first == null)
			{
				return;
			}
			first.SetColor(CommonSettings.MemberFirstSkillColor);
		}

		public void SetDisp(MemberDataWithMst data)
		{
			mMemberPlateUI.SetDisp(data, false);
			// Each parameter goes to the row at the same position, so this list must not be longer
			// than mParamExpUIList.
			data.UseParamListAtTopPosition.ForEach((val, index) =>
			{
				var paramExpUI = mParamExpUIList[index];
				paramExpUI.SetDisp(data, val);
			});
			mPaBLabelUI.SetText(data.UseHandTypeToString);
			mContractLabelUI.SetTextFormatWith(data.DispContractPeriod, data.DispContractPeriodEnd);
			mChangeBallBaseUI.SetActive(data.IsTopPositionPitcher);
			mChangeBallLabelUI.SetTextFormatWith(data.ChangeBallType.ToText());
			mTotalParamValueUI.SetText(data.TotalParamValue);

			// The formatted contract text is set first, so this override must stay after it to
			// show none when the end value is zero or less.
			mPositionUI.UpdateUI(data);
			// 契約期間が0の場合は「なし」を表示する。(BB-1216)
			if (data.DispContractPeriodEnd <= 0)
				mContractLabelUI.SetText(SYSTEM_TEXT_ID.Common_None);
		}

		public void ToggleIconEnable(bool isEnable)
		{
			mParamExpUIList.ForEach(c => { c.ToggleIconEnable(isEnable); });
		}

		public void SetSkillScrollUIActive(bool isActive)
		{
			mSkillScrollBaseUI.SetActive(isActive);
		}

	}
}
