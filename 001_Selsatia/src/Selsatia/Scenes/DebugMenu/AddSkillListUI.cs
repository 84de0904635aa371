/*
 * A debug panel that grants a skill to one of the user's members. The user picks a skill from
 * ClSkillTable with the prev/next buttons, narrows the member list with four tab filters and a
 * search field, and taps a member row to send the grant request. Every filter change or search
 * runs ClearAndCreate, which reads MngMemberData.List, filters it and rebuilds the scroll rows.
 * mIsSend records whether any request went out, so DoBack can wait for the server before closing.
 */
using Selsatia.Common;
using Selsatia.Common.Users;
using SydeRel;
using LordaNia;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Selsatia.Scenes.DebugMenu
{
  [Serializable]
  public sealed class AddSkillListUI : DebugMenuUIBase
  {
    [SerializeField]
    private float mScrollDelta;
    [SerializeField]
    private AddSkillListUI.ScrollUI mScrollUI;
    [SerializeField]
    private ScrollButtonUI mScrollButtonUI;
    [SerializeField]
    private TabButtonUI mAllButtonUI;
    [SerializeField]
    private PositionTabButtonUIList mPositionTabButtonUIList;
    [SerializeField]
    private RareTabButtonUIList mRareTabButtonUIList;
    [SerializeField]
    private TeamTabButtonUIList mTeamTabButtonUIList;
    [SerializeField]
    private EvolutionTabButtonUIList mEvolutionTabButtonUIList;
    [SerializeField]
    private SearchFieldUI mSearchFieldUI;
    [SerializeField]
    private ButtonUI mPrevButtonUI;
    [SerializeField]
    private LabelUI mSkillNameUI;
    [SerializeField]
    private ButtonUI mNextButtonUI;
    /// <summary>
    /// Set once any row has sent a skill-add request; DoActive clears it, and DoBack reads it to
    /// decide whether to wait for a server response.
    /// </summary>
    private bool mIsSend;
    /// <summary>
    /// Working copy of MngMemberData.List, refilled by ClearAndCreate on each rebuild before the
    /// filters run.
    /// </summary>
    private readonly List<MemberDataWithMst> mMemberList = new List<MemberDataWithMst>();
    private readonly Selsatia.Common.Selectable<PositionTabType> mSelectedPositionTabType = new Selsatia.Common.Selectable<PositionTabType>();
    private readonly Selsatia.Common.Selectable<RareTabType> mSelectedRareTabType = new Selsatia.Common.Selectable<RareTabType>();
    private readonly Selsatia.Common.Selectable<TeamTabType> mSelectedTeamTabType = new Selsatia.Common.Selectable<TeamTabType>();
    private readonly Selsatia.Common.Selectable<EvolutionTabType> mSelectedEvolutionTabType = new Selsatia.Common.Selectable<EvolutionTabType>();
    /// <summary>
    /// Index into ClSkillTable.Items for the skill to grant; DoActive resets it to 0 and the
    /// prev/next buttons step it.
    /// </summary>
    private readonly Selsatia.Common.Selectable<int> mSelectedSkillIndex = new Selsatia.Common.Selectable<int>();

    /// <summary>
    /// Indexes the table directly with no range check, so it relies on the stored index being
    /// inside ClSkillTable.Items.
    /// </summary>
    private ClSkillMst SelectedSkillMst
    {
      get
      {
        return ClSkillTable.Items[this.mSelectedSkillIndex.Value];
      }
    }

    /// <summary>
    /// With no request sent, it completes at once; after a send it registers the completion as the
    /// receive event with MngLoadInfo, so the panel closes only once that event arrives.
    /// </summary>
    protected override void DoBack(Action onCompleted = null)
    {
      if (!this.mIsSend)
      {
        onCompleted.Call();
      }
      else
      {
        MngLoadInfo.SetRecvEventAndSendIfAfterLogin((Action) (() => onCompleted.Call()));
      }
    }

    protected override void DoInit()
    {
      this.mScrollButtonUI.SetReleasedEvent((IScrollUI) this.mScrollUI, this.mScrollDelta);
      this.mSearchFieldUI.mReleasedSearchButtonUI += new Action(this.ClearAndCreate);
      this.mSearchFieldUI.mReleasedDeleteButtonUI += (Action) (() =>
      {
        this.mSearchFieldUI.SetEmpty();
        this.ClearAndCreate();
      });
      // "All" resets the four filters without firing their mChanged handlers, then rebuilds once,
      // instead of rebuilding up to four times.
      this.mAllButtonUI.mReleased += (Action) (() =>
      {
        this.mSelectedPositionTabType.SetValueWithoutCallback(PositionTabType.NONE);
        this.mSelectedRareTabType.SetValueWithoutCallback(RareTabType.NONE);
        this.mSelectedTeamTabType.SetValueWithoutCallback(TeamTabType.NONE);
        this.mSelectedEvolutionTabType.SetValueWithoutCallback(EvolutionTabType.NONE);
        this.ClearAndCreate();
      });
      // Pressing the tab that is already selected turns the filter off (NONE), and any other tab
      // selects it; for example, pressing rare tab X twice goes X then NONE. The assignment raises
      // mChanged, which is hooked below to ClearAndCreate.
      this.mPositionTabButtonUIList.mReleased += (Action<PositionTabType>) (type => this.mSelectedPositionTabType.Value = this.mSelectedPositionTabType.Value != type ? type : PositionTabType.NONE);
      this.mRareTabButtonUIList.mReleased += (Action<RareTabType>) (type => this.mSelectedRareTabType.Value = this.mSelectedRareTabType.Value != type ? type : RareTabType.NONE);
      this.mTeamTabButtonUIList.mReleased += (Action<TeamTabType>) (type => this.mSelectedTeamTabType.Value = this.mSelectedTeamTabType.Value != type ? type : TeamTabType.NONE);
      this.mEvolutionTabButtonUIList.mReleased += (Action<EvolutionTabType>) (type => this.mSelectedEvolutionTabType.Value = this.mSelectedEvolutionTabType.Value != type ? type : EvolutionTabType.NONE);
      this.mSelectedPositionTabType.mChanged += (Action<PositionTabType>) (type => this.ClearAndCreate());
      this.mSelectedRareTabType.mChanged += (Action<RareTabType>) (type => this.ClearAndCreate());
      this.mSelectedTeamTabType.mChanged += (Action<TeamTabType>) (type => this.ClearAndCreate());
      this.mSelectedEvolutionTabType.mChanged += (Action<EvolutionTabType>) (type => this.ClearAndCreate());
      this.mPrevButtonUI.mReleased += (Action) (() => this.mSelectedSkillIndex.Value = this.mSelectedSkillIndex.Value.Repeat(-1, ClSkillTable.Items.Length));
      this.mNextButtonUI.mReleased += (Action) (() => this.mSelectedSkillIndex.Value = this.mSelectedSkillIndex.Value.Repeat(1, ClSkillTable.Items.Length));
      this.mSelectedSkillIndex.mChanged += new Action<int>(this.OnChangeSelectedSkillIndex);
    }

    /// <summary>
    /// ElementAtOrDefault gives null for an index outside the table, and an empty or null table
    /// also gives null, so the label falls back to an empty string instead of throwing.
    /// </summary>
    private void OnChangeSelectedSkillIndex(int index)
    {
      IEnumerable<ClSkillMst> data = (IEnumerable<ClSkillMst>) ClSkillTable.Items;
      ClSkillMst skillMst = data.IsNotNullOrEmpty<ClSkillMst>() ? data.ElementAtOrDefault<ClSkillMst>(index) : (ClSkillMst) null;
      string val = skillMst != null ? skillMst.SkillName : string.Empty;
      this.mSkillNameUI.SetText(val);
    }

    protected override void DoActive()
    {
      this.mIsSend = false;
      this.mSearchFieldUI.SetEmpty();
      // State is set without callbacks, and the label refresh and the list rebuild are then called
      // once each by hand.
      this.mSelectedPositionTabType.SetValueWithoutCallback(PositionTabType.NONE);
      this.mSelectedRareTabType.SetValueWithoutCallback(RareTabType.NONE);
      this.mSelectedTeamTabType.SetValueWithoutCallback(TeamTabType.NONE);
      this.mSelectedEvolutionTabType.SetValueWithoutCallback(EvolutionTabType.NONE);
      this.mSelectedSkillIndex.SetValueWithoutCallback(0);
      this.OnChangeSelectedSkillIndex(this.mSelectedSkillIndex.Value);
      this.ClearAndCreate();
    }

    protected override void DoDisable()
    {
      this.mScrollUI.Clear((Action) null);
    }

    /// <summary>
    /// Rebuilds the member rows from the current filter and search state, and syncs every tab
    /// button's highlight to that state.
    /// </summary>
    private void ClearAndCreate()
    {
      IList<MemberDataWithMst> list = MngMemberData.List;
      // With no members it returns before touching the scroll view or the tab highlights, so they
      // keep whatever they showed before.
      if (list.IsNullOrEmpty<MemberDataWithMst>())
        return;
      this.mMemberList.Set<MemberDataWithMst>((IEnumerable<MemberDataWithMst>) list);
      PositionTabType selectedPositionTabType = this.mSelectedPositionTabType.Value;
      RareTabType selectedRareTabType = this.mSelectedRareTabType.Value;
      TeamTabType selectedTeamTabType = this.mSelectedTeamTabType.Value;
      EvolutionTabType selectedEvolutionTabType = this.mSelectedEvolutionTabType.Value;
      // Computed once outside the filter: any evolution tab other than NONE selects members whose
      // CanEvolve equals whether that tab is CAN, so a non-CAN tab keeps only members that cannot
      // evolve.
      bool canEvolve = selectedEvolutionTabType == EvolutionTabType.CAN;
      // The "All" button shows as selected only when none of the four filters is active.
      bool is_selected = selectedPositionTabType == PositionTabType.NONE && selectedRareTabType == RareTabType.NONE && (selectedTeamTabType == TeamTabType.NONE && selectedEvolutionTabType == EvolutionTabType.NONE);
      MemberDataWithMst[] members = this.mMemberList.Where<MemberDataWithMst>((Func<MemberDataWithMst, bool>) (c =>
      {
        if (selectedPositionTabType != PositionTabType.NONE)
          return c.TopPosition == Results.MemberListUIUtils.ToDefPosition(selectedPositionTabType);
        return true;
      })).Where<MemberDataWithMst>((Func<MemberDataWithMst, bool>) (c =>
      {
        if (selectedRareTabType != RareTabType.NONE)
          return c.Rare == Results.MemberListUIUtils.ToRare(selectedRareTabType);
        return true;
      })).Where<MemberDataWithMst>((Func<MemberDataWithMst, bool>) (c =>
      {
        // The team tab's numeric enum value is compared directly with the member's RealTeamId.
        if (selectedTeamTabType != TeamTabType.NONE)
          return c.RealTeamId == (int) selectedTeamTabType;
        return true;
      })).Where<MemberDataWithMst>((Func<MemberDataWithMst, bool>) (c =>
      {
        if (selectedEvolutionTabType != EvolutionTabType.NONE)
          return c.CanEvolve == canEvolve;
        // Each tab filter passes everything when its value is NONE; the search match runs last, on
        // both the card id and the full name.
        return true;
      })).Where<MemberDataWithMst>((Func<MemberDataWithMst, bool>) (c => this.mSearchFieldUI.IsMatch((object) c.CardId, (object) c.FullName))).ToArray<MemberDataWithMst>();
      this.mAllButtonUI.SetIsSelected(is_selected);
      this.mPositionTabButtonUIList.SetType(selectedPositionTabType);
      this.mRareTabButtonUIList.SetType(selectedRareTabType);
      this.mTeamTabButtonUIList.SetType(selectedTeamTabType);
      this.mEvolutionTabButtonUIList.SetType(selectedEvolutionTabType);
      if (members.IsNullOrEmpty<MemberDataWithMst>())
      {
        this.mScrollUI.Clear((Action) null);
      }
      else
      {
        this.mScrollUI.SetLimitSafe(members.Length);
        this.mScrollUI.mInitializedItem = (Action<MultilineScrollUI<SubmitButtonUI>.Item>) (n =>
        {
          SubmitButtonUI mValue = n.mValue;
          int mIndex = n.mIndex;
          // Guards against rows whose index is past the filtered array.
          if (members.Length <= mIndex)
            return;
          MemberDataWithMst dataWithMst = members[mIndex];
          mValue.mReleased = (Action) (() =>
          {
            this.mIsSend = true;
            // The skill is read through SelectedSkillMst when the row is pressed, not when the
            // list is built, so changing the skill after a rebuild still sends the newly chosen
            // one.
            CheatProtocol.SendAddMemberSkill(dataWithMst.MemberID, this.SelectedSkillMst.SkillId, null);
          });
          // Row text is "memberId:fullName".
          mValue.SetText("{0}:{1}", (object) dataWithMst.MemberID, (object) dataWithMst.FullName);
        });
        this.mScrollUI.ClearAndCreate((Action) null);
      }
    }

    [Serializable]
    public sealed class ScrollUI : MultilineScrollUI<SubmitButtonUI>
    {
    }
  }
}
