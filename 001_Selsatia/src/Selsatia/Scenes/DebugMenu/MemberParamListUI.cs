/*
 * Two-level debug screen: a top list of the user's members and a settings view for the one picked.
 * The hierarchy Selectable decides which view UpdateDisp shows. Picking a member stores its index
 * and switches to SETTING, and the settings back button returns to TOP. Activation resets to TOP
 * and takes a fresh copy of MngMemberData.List.
 */
using Selsatia.Common;
using Selsatia.Common.Users;
using Selsatia.Scenes.DebugMenu.MemberParamList;

using SydeRel;

using System;
using System.Collections.Generic;

using UnityEngine;

namespace Selsatia.Scenes.DebugMenu
{
  [Serializable]
  public sealed class MemberParamListUI : DebugMenuUIBase
  {
    [SerializeField] private MemberParamTopUI mTopUI;

    [SerializeField] private MemberParamSettingUI mSettingUI;



    private enum HierarchyType
    {
      TOP,

      SETTING,


    };



    /// <summary>
    /// Index into mMemberList that comes from the top view's release event; UpdateDisp reads it in
    /// SETTING.
    /// </summary>
    private int mIndex;

    private readonly Selectable<HierarchyType> mSelectedHierarchyType = new Selectable<HierarchyType>();

    private readonly Dictionary<HierarchyType, IActivable> mHierarchyUIList = new Dictionary<HierarchyType, IActivable>();

    private readonly List<MemberDataWithMst> mMemberList = new List<MemberDataWithMst>();



    protected override void DoInit()
    {
      mHierarchyUIList.Add(HierarchyType.TOP, mTopUI);
      mHierarchyUIList.Add(HierarchyType.SETTING, mSettingUI);

      mTopUI.mReleased += index =>
      {
        mIndex = index;

        mSelectedHierarchyType.SetValueIfNotEqual(HierarchyType.SETTING);
      };
      mSettingUI.mReleasedBackButtonUI += () => mSelectedHierarchyType.SetValueIfNotEqual(HierarchyType.TOP);

      mSelectedHierarchyType.mChanged += _ => UpdateDisp();

      UpdateDisp();
    }



    protected override void DoActive()
    {
      // Reset without a callback so the explicit UpdateDisp below runs once, after the member list
      // is refreshed.
      mSelectedHierarchyType.SetValueWithoutCallback(HierarchyType.TOP);

      mMemberList.Set(MngMemberData.List);
      UpdateDisp();
    }



    protected override void DoDisable()
    {
      mTopUI.Clear();
      mSettingUI.Clear();
    }



    private void UpdateDisp()
    {
      var hierarchyType = mSelectedHierarchyType.Value;

      if (hierarchyType == HierarchyType.TOP)
      {
        // The top view is filled before the view switch, and the settings view after it.
        mTopUI.SetDisp(mMemberList);
      }

      mHierarchyUIList.SetActive(hierarchyType);

      if (hierarchyType == HierarchyType.SETTING)
      {
        mSettingUI.SetDisp(mMemberList[mIndex]);
      }
    }
  }
}
