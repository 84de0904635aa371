/*
 * Debug screen that lists the user's members, with five toggleable filter tab groups and a search
 * field. Each row has buttons that send cheat requests or open a detail text. Each filter is a
 * Selectable whose change event rebuilds the list, while the reset paths set all five without
 * callbacks and rebuild once. ClearAndCreate reads MngMemberData.List, filters it and binds
 * per-row handlers. Any cheat request sets mIsSend, which makes DoBack go through MngLoadInfo
 * before completing.
 */
using Selsatia.Common;
using Selsatia.Common.Users;

using SydeRel;

using System;
using System.Collections.Generic;
using System.Linq;

using UnityEngine;
using Selsatia.Scenes.DebugMenu.Results;

namespace Selsatia.Scenes.DebugMenu
{
  [System.Serializable]
  public sealed class MemberListUI : DebugMenuUIBase
  {
    [SerializeField] private float mScrollDelta;

    [SerializeField] private ScrollUI mScrollUI;

    [SerializeField] private ScrollButtonUI mScrollButtonUI;

    [SerializeField] private TabButtonUI mAllButtonUI;

    [SerializeField] private PositionTabButtonUIList mPositionTabButtonUIList;

    [SerializeField] private RareTabButtonUIList mRareTabButtonUIList;

    [SerializeField] private TeamTabButtonUIList mTeamTabButtonUIList;

    [SerializeField] private EvolutionTabButtonUIList mEvolutionTabButtonUIList;

    [SerializeField] private PitcherTabButtonUIList mPitcherTabButtonUIList;

    [SerializeField] private SearchFieldUI mSearchFieldUI;

    [SerializeField] private Selsatia.Common.LabelUI mDetailLabelUI;

    [SerializeField] private Selsatia.Common.ButtonUI mCloseButtonUI;



    /// <summary>
    /// Set by the contract, evolution and random-skill buttons; cleared on each activation.
    /// </summary>
    private bool mIsSend;

    /// <summary>
    /// Copy of MngMemberData.List taken on each rebuild, which the filters read from.
    /// </summary>
    private readonly List<MemberDataWithMst> mMemberList = new List<MemberDataWithMst>();

    private readonly Selectable<PositionTabType> mSelectedPositionTabType = new Selectable<PositionTabType>();

    private readonly Selectable<RareTabType> mSelectedRareTabType = new Selectable<RareTabType>();

    private readonly Selectable<TeamTabType> mSelectedTeamTabType = new Selectable<TeamTabType>();

    private readonly Selectable<EvolutionTabType> mSelectedEvolutionTabType = new Selectable<EvolutionTabType>();

    private readonly Selectable<PitcherTabType> mSelectedPitcherTabType = new Selectable<PitcherTabType>();



    protected override void DoBack(Action onCompleted = null)
    {
      // If nothing was sent, completion runs at once; otherwise onCompleted is handed to
      // MngLoadInfo.SetRecvEventAndSendIfAfterLogin and runs from there.
      if (!mIsSend)
      {
        onCompleted.Call();
        return;
      }

      MngLoadInfo.SetRecvEventAndSendIfAfterLogin(
        () =>
        {
          onCompleted.Call();
        });
    }



    protected override void DoInit()
    {
      mScrollButtonUI.SetReleasedEvent(mScrollUI, mScrollDelta);

      mSearchFieldUI.mReleasedSearchButtonUI += () => ClearAndCreate();
      mSearchFieldUI.mReleasedDeleteButtonUI += () =>
      {
        mSearchFieldUI.SetEmpty();
        ClearAndCreate();
      };
      mAllButtonUI.mReleased += () =>
      {
        // SetValueWithoutCallback avoids five mChanged rebuilds; the single ClearAndCreate below
        // then shows every member the search allows.
        mSelectedPositionTabType.SetValueWithoutCallback(PositionTabType.NONE);
        mSelectedRareTabType.SetValueWithoutCallback(RareTabType.NONE);
        mSelectedTeamTabType.SetValueWithoutCallback(TeamTabType.NONE);
        mSelectedEvolutionTabType.SetValueWithoutCallback(EvolutionTabType.NONE);
        mSelectedPitcherTabType.SetValueWithoutCallback(PitcherTabType.NONE);

        ClearAndCreate();
      };
      mPositionTabButtonUIList.mReleased += type =>
      {
        // Pressing the selected tab again turns this filter off, and pressing another tab replaces
        // it. The mChanged handlers registered below pick up the change.
        mSelectedPositionTabType.Value = (mSelectedPositionTabType.Value == type) ? PositionTabType.NONE : type;
      };
      mRareTabButtonUIList.mReleased += type =>
      {
        mSelectedRareTabType.Value = (mSelectedRareTabType.Value == type) ? RareTabType.NONE : type;
      };
      mTeamTabButtonUIList.mReleased += type =>
      {
        mSelectedTeamTabType.Value = (mSelectedTeamTabType.Value == type) ? TeamTabType.NONE : type;
      };
      mEvolutionTabButtonUIList.mReleased += type =>
      {
        mSelectedEvolutionTabType.Value = (mSelectedEvolutionTabType.Value == type) ? EvolutionTabType.NONE : type;
      };
      mPitcherTabButtonUIList.mReleased += type =>
      {
        mSelectedPitcherTabType.Value = (mSelectedPitcherTabType.Value == type) ? PitcherTabType.NONE : type;
      };

      mSelectedPositionTabType.mChanged += _ => ClearAndCreate();
      mSelectedRareTabType.mChanged += _ => ClearAndCreate();
      mSelectedTeamTabType.mChanged += _ => ClearAndCreate();
      mSelectedEvolutionTabType.mChanged += _ => ClearAndCreate();
      mSelectedPitcherTabType.mChanged += _ => ClearAndCreate();
    }



    protected override void DoActive()
    {
      // Each activation starts unsent, with an empty search and no filters, and builds the list
      // once.
      mIsSend = false;

      mSearchFieldUI.SetEmpty();

      mSelectedPositionTabType.SetValueWithoutCallback(PositionTabType.NONE);
      mSelectedRareTabType.SetValueWithoutCallback(RareTabType.NONE);
      mSelectedTeamTabType.SetValueWithoutCallback(TeamTabType.NONE);
      mSelectedEvolutionTabType.SetValueWithoutCallback(EvolutionTabType.NONE);
      mSelectedPitcherTabType.SetValueWithoutCallback(PitcherTabType.NONE);

      ClearAndCreate();
    }



    protected override void DoDisable()
    {
      mScrollUI.Clear(null);
    }

    [Serializable]
    public sealed class ScrollUI : MultilineScrollUI<MemberItemUI>
    {
    }

    private void ClearAndCreate()
    {
      var list0 = MngMemberData.List;
      // With no member data, the early return leaves the scroll list and the detail view as they
      // were.
      if (list0.IsNullOrEmpty())
      {
        return;
      }

      // Restores the list view in case the detail view is open, since the detail close button
      // rebuilds through here.
      mScrollUI.SetActive(true);
      mDetailLabelUI.SetActive(false);
      mCloseButtonUI.SetActive(false);

      mMemberList.Set(list0);

      var selectedPositionTabType = mSelectedPositionTabType.Value;
      var selectedRareTabType = mSelectedRareTabType.Value;
      var selectedTeamTabType = mSelectedTeamTabType.Value;
      var selectedEvolutionTabType = mSelectedEvolutionTabType.Value;
      var selectedPitcherTabType = mSelectedPitcherTabType.Value;

      // Only CAN keeps members that can evolve; any other non-NONE evolution tab keeps members
      // that cannot.
      var selectedCanEvolve = (selectedEvolutionTabType == EvolutionTabType.CAN);

      // True only when all five filters are off; it drives the All button's selected state.
      var isAll = (selectedPositionTabType == PositionTabType.NONE) &&
                  (selectedRareTabType == RareTabType.NONE) &&
                  (selectedTeamTabType == TeamTabType.NONE) &&
                  (selectedEvolutionTabType == EvolutionTabType.NONE) &&
                  (selectedPitcherTabType == PitcherTabType.NONE);

      // Each Where passes every member when its filter is NONE. The team tab's enum value is
      // compared as an int with RealTeamId, and the search is given both the member ID and the
      // full name.
      var list = mMemberList
                 .Where(c => selectedPositionTabType == PositionTabType.NONE || c.TopPosition == selectedPositionTabType.ToDefPosition())
                 .Where(c => selectedRareTabType == RareTabType.NONE || c.Rare == selectedRareTabType.ToRare())
                 .Where(c => selectedTeamTabType == TeamTabType.NONE || c.RealTeamId == (int)selectedTeamTabType)
                 .Where(c => selectedEvolutionTabType == EvolutionTabType.NONE || c.CanEvolve == selectedCanEvolve)
                 .Where(c => selectedPitcherTabType == PitcherTabType.NONE || c.PitcherType == selectedPitcherTabType.ToPitcherType())
                 .Where(c => mSearchFieldUI.IsMatch(c.MemberID, c.FullName))
                 .ToArray();

      mAllButtonUI.SetIsSelected(isAll);
      // Tab highlights are set before the empty check, so they match the filters even when nothing
      // is found.
      mPositionTabButtonUIList.SetType(selectedPositionTabType);
      mRareTabButtonUIList.SetType(selectedRareTabType);
      mTeamTabButtonUIList.SetType(selectedTeamTabType);
      mEvolutionTabButtonUIList.SetType(selectedEvolutionTabType);
      mPitcherTabButtonUIList.SetType(selectedPitcherTabType);

      if (list.IsNullOrEmpty())
      {
        mScrollUI.Clear(null);
        return;
      }

      mScrollUI.SetLimitSafe(list.Length);

      // Assigned rather than added, so the handler from an earlier rebuild is replaced and each
      // row reads from this call's filtered array.
      mScrollUI.mInitializedItem = n =>
      {
        var item = n.mValue;
        var index = n.mIndex;

        if (list.Length <= index)
        {
          return;
        }

        var data = list[index];
        item.mReleasedContractButtonUI = text =>
        {
          mIsSend = true;

          // The entered text goes through ToIntOrDefault with 1 as the default.
          CheatProtocol.SendMemberContractPeriod(data, text.ToIntOrDefault(1));
        };
        item.mReleasedEvolutionButtonUI = () =>
        {
          mIsSend = true;

          var masters = LordaNia.ClNewCharacterTable.ItemsWithoutCom;

          var evolutionMst = data.CharacterEvolutionMst;
          var material1 = evolutionMst.MaterialData1;
          var material2 = evolutionMst.MaterialData2;
          var material3 = evolutionMst.MaterialData3;
          // For each of the three evolution materials, the first entry of ItemsWithoutCom that
          // fulfils it supplies a card ID, or -1 if none does.
          var mst1 = masters.Find(c => c.IsFullfillEvolutionMaterial(material1));
          var mst2 = masters.Find(c => c.IsFullfillEvolutionMaterial(material2));
          var mst3 = masters.Find(c => c.IsFullfillEvolutionMaterial(material3));
          var cardId1 = mst1 != null ? mst1.CardId : -1;
          var cardId2 = mst2 != null ? mst2.CardId : -1;
          var cardId3 = mst3 != null ? mst3.CardId : -1;

          var cardIdList = new List<int>();
          // Each card ID is added mNeedCount times, then the -1 entries are dropped. Example: need
          // counts 2, 1, 0, with material1 matching card 100 and material2 unmatched, give 100,
          // 100, -1 and then 100, 100.
          material1.mNeedCount.Times(() => cardIdList.Add(cardId1));
          material2.mNeedCount.Times(() => cardIdList.Add(cardId2));
          material3.mNeedCount.Times(() => cardIdList.Add(cardId3));
          cardIdList.RemoveAll(c => c == -1);

          CheatProtocol.SendAddDepotMember(cardIdList.ToArray());
        };
        item.mReleasedAddSkillRandomButtonUI = () =>
        {
          mIsSend = true;

          // The skill is picked at random from the whole skill table, with no check against the
          // member's current skills.
          var skillMst = LordaNia.ClSkillTable.Items.ElementAtRandom();
          var skillId = skillMst.SkillId;

          CheatProtocol.SendAddMemberSkill(data.MemberID, skillId);
        };
        item.mReleasedDetailButtonUI = () =>
        {
          // Swaps the list for a text view of this member. The close button calls ClearAndCreate,
          // which shows the list again with the current filters.
          mScrollUI.SetActive(false);
          mDetailLabelUI.SetActive(true);
          mCloseButtonUI.SetActive(true);

          mDetailLabelUI.SetText(data.ToDetailString());
          mCloseButtonUI.mReleased = () => ClearAndCreate();
        };
        item.SetCanEvolve(data.CanEvolve);
        // The row text is the member ID and full name, then contract period over contract period
        // end in brackets.
        item.SetText("{0}:{1}[ {2}/{3}年 ]",
                     data.MemberID,
                     data.FullName,
                     data.DispContractPeriod,
                     data.DispContractPeriodEnd);
      };

      mScrollUI.ClearAndCreate(null);
    }
  }
}
