/*
 * Detail panel for one member: portrait, position, parameter values with ranks, hand type,
 * contract period and a list of skill names. The skill name rows are created once, on the first
 * SetDisp, sized to the largest skill slot count in the character table. Each SetDisp refills them
 * from the current member and re-applies the highlight color to the first row.
 */
using System.Collections.Generic;
using SydeRel;
using Selsatia.Common;
using Selsatia.Common.Settings;
using Selsatia.Common.Users;
using Selsatia.Scenes.Order;
using UnityEngine;
using LordaNia;

namespace Selsatia.Scenes.MemberList
{
	[System.Serializable]
	public sealed class MemberInfoUI : CachableMonoBehaviour
	{
		[SerializeField]
		NewMemberImageUI mImageUI;

		[SerializeField]
		LabelUI mPaBLabelUI;

		[SerializeField]
		PositionUI mPositionUI;

		[SerializeField]
		MemberParamUI[] mParamUIList;

		[SerializeField]
		LabelUI mContractLabelUI;

		[SerializeField]
		UIBase mSkillTitleUI;

		[SerializeField]
		UIBase mSkillNoneTitleUI;

		[SerializeField]
		ScrollUI mSkillScrollUI;

		readonly List<SkillNameUI> mSkillNameUIList = new List<SkillNameUI>();
		MemberDataWithMst mMemberData;
		Color mFirstSkillNameColor;
		bool mIsInit;

		void Awake()
		{
			// The row list is still empty here, so this only stores white until Init replaces it.
			SetFirstSkillNameColor(Color.white);
		}

		void Init()
		{
			if (mIsInit)
				return;
			mIsInit = true;

			// Sized to the maximum slot count over all characters, so one set of rows fits any
			// member; rows beyond a member's slots are hidden by SkillNameUI.
			var itemCount = ClNewCharacterMstExtensions.GetMaxSkillSlotNum(ClNewCharacterTable.Items);
			mSkillScrollUI.ClearAndCreate(itemCount, (go, index) =>
			{
				var ui = go.GetComponentWithLog<SkillNameUI>();
				mSkillNameUIList.Add(ui);
			});
			SetFirstSkillNameColor(CommonSettings.MemberFirstSkillColor);
		}

		public void SetDisp(MemberDataWithMst data)
		{
			Init();

			mMemberData = data;
			// Init has already run, so the rows exist even when the panel is hidden for null data.
			if (data == null)
			{
				gameObject.SetActive(false);
				return;
			}
			gameObject.SetActive(true);

			mImageUI.SetMemberData(data);
			mPositionUI.UpdateUI(data);
			var usedParamList = data.UseParamListAtTopPosition;
			for (int i = 0; i < mParamUIList.Length; ++i)
			{
				// usedParamList must hold at least as many entries as there are parameter widgets;
				// the i-th type goes to the i-th widget.
				var type = usedParamList[i];
				var paramUI = mParamUIList[i];
				var value = data.GetParamValue(type);
				var rank = data.GetParamRank(type);
				paramUI.SetDisp(type, rank, value);
			}
			mPaBLabelUI.SetText(data.UseHandTypeToString);
			mContractLabelUI.SetTextFormatWith(data.DispContractPeriod, data.DispContractPeriodEnd);
			var isExistSkill = data.SkillList.IsNotNullOrEmpty();
			mSkillTitleUI.SetActive(isExistSkill);
			mSkillNoneTitleUI.SetActive(!isExistSkill);
			
			//UI更新
			this.CallWaitForEndOfFrame(() =>
			{
				// Deferred to the end of the frame, after the SetDisp calls below have shown or
				// hidden rows.
				mSkillScrollUI.RepositionGrid();
				mSkillScrollUI.ResetPosition();
			});

			mSkillNameUIList.ForEach((val, index) =>
										 {
											 val.SetDisp(index, mMemberData);
										 });
			// Reapplies the stored color to the first row after the rows are refilled.
			SetFirstSkillNameColor(mFirstSkillNameColor);
		}

		public void SetActive(bool isActive)
		{
			gameObject.SetActive(isActive);
		}

		void SetFirstSkillNameColor(Color color)
		{
			mFirstSkillNameColor = color;
			if (mSkillNameUIList.IsNullOrEmpty())
				return;
			mSkillNameUIList[0].SetColor(color);
		}
	}
}
