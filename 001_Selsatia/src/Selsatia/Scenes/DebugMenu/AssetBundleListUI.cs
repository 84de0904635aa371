/*
 * A debug panel that lists every asset bundle known to CAssetBundleManager, filtered by name
 * search and by a done/undone/all tab, with a loaded/total count label. Each row can delete that
 * bundle's cache or start its download through AssetBundleAccesor. Tab changes and searches both
 * go through ClearAndCreate, which rebuilds the scroll rows from the current list.
 */
using Selsatia.Common;
using Network.FileAccess;
using SydeRel;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Selsatia.Scenes.DebugMenu
{
  [Serializable]
  public sealed class AssetBundleListUI : DebugMenuUIBase
  {
    private readonly Selsatia.Common.Selectable<AssetBundleListUI.TabType> mSelectedTabType = new Selsatia.Common.Selectable<AssetBundleListUI.TabType>();
    [SerializeField]
    private float mScrollDelta;
    [SerializeField]
    private AssetBundleListUI.ScrollUI mScrollUI;
    [SerializeField]
    private ScrollButtonUI mScrollButtonUI;
    [SerializeField]
    private SearchFieldUI mSearchFieldUI;
    [SerializeField]
    private LabelUI mCountLabelUI;
    [SerializeField]
    private AssetBundleListUI.TabButtonUIList mTabButtonUIList;

    protected override void DoInit()
    {
      this.mScrollButtonUI.SetReleasedEvent((IScrollUI) this.mScrollUI, this.mScrollDelta);
      // SetValueIfNotEqual makes pressing the current tab again a no-op, so it triggers no
      // rebuild, unlike the toggling tabs elsewhere.
      this.mTabButtonUIList.mReleased += new Action<AssetBundleListUI.TabType>(this.mSelectedTabType.SetValueIfNotEqual);
      this.mSearchFieldUI.mReleasedSearchButtonUI += new Action(this.ClearAndCreate);
      this.mSearchFieldUI.mReleasedDeleteButtonUI += (Action) (() =>
      {
        this.mSearchFieldUI.SetEmpty();
        this.ClearAndCreate();
      });
      this.mSelectedTabType.mChanged += (Action<AssetBundleListUI.TabType>) (type => this.ClearAndCreate());
    }

    protected override void DoActive()
    {
      // Only the search text is reset on activation; the selected tab keeps its value from the
      // last visit.
      this.mSearchFieldUI.SetEmpty();
      this.ClearAndCreate();
    }

    protected override void DoDisable()
    {
      this.mScrollUI.Clear((Action) null);
    }

    private void ClearAndCreate()
    {
      IList<CAssetBundleManager.ASSETBUNDLE_DATA> bundleList = (IList<CAssetBundleManager.ASSETBUNDLE_DATA>) CAssetBundleManager.AssetBundleList;
      if (bundleList.IsNullOrEmpty<CAssetBundleManager.ASSETBUNDLE_DATA>())
        return;
      AssetBundleListUI.TabType selectedTabType = this.mSelectedTabType.Value;
      this.mTabButtonUIList.SetType(selectedTabType);
      // The count label is updated before filtering, so it always shows loaded versus total
      // bundles, not the filtered count.
      this.UpdateCountLabelUI();
      CAssetBundleManager.ASSETBUNDLE_DATA[] filteredList = bundleList.Where<CAssetBundleManager.ASSETBUNDLE_DATA>((Func<CAssetBundleManager.ASSETBUNDLE_DATA, bool>) (c => this.mSearchFieldUI.IsMatch(c.mAssetBundleName))).Where<CAssetBundleManager.ASSETBUNDLE_DATA>((Func<CAssetBundleManager.ASSETBUNDLE_DATA, bool>) (c =>
      {
        // DONE keeps finished bundles, UNDONE keeps unfinished ones, and ALL keeps every bundle
        // that passed the search.
        if (selectedTabType == AssetBundleListUI.TabType.DONE && c.mIsDone || selectedTabType == AssetBundleListUI.TabType.UNDONE && !c.mIsDone)
          return true;
        return selectedTabType == AssetBundleListUI.TabType.ALL;
      })).ToArray<CAssetBundleManager.ASSETBUNDLE_DATA>();
      if (filteredList.IsNullOrEmpty<CAssetBundleManager.ASSETBUNDLE_DATA>())
      {
        this.mScrollUI.Clear((Action) null);
      }
      else
      {
        this.mScrollUI.SetLimitSafe(filteredList.Length);
        this.mScrollUI.mInitializedItem = (Action<MultilineScrollUI<AssetBundleButtonUI>.Item>) (n =>
        {
          AssetBundleButtonUI mValue = n.mValue;
          int mIndex = n.mIndex;
          if (filteredList.Length <= mIndex)
            return;
          CAssetBundleManager.ASSETBUNDLE_DATA data = filteredList[mIndex];
          string assetName = data.mAssetBundleName;
          string mGroup = data.mGroup;
          // The row's displayed name is the bundle's hash rendered as a string, while delete and
          // download use the real bundle name captured for that row.
          string name = AssetBundleAccesor.GetHash(assetName).ToString();
          bool mIsDone = data.mIsDone;
          bool mIsSceneUnload = data.mIsSceneUnload;
          mValue.mReleasedDeleteButtonUI = (Action) (() => AssetBundleAccesor.DeleteCache(assetName));
          mValue.mReleasedDownloadButtonUI = (Action) (() => AssetBundleAccesor.DownLoad(assetName, false, (Action) null));
          mValue.SetDisp(new AssetBundleButtonUIData(assetName, mGroup, name, mIsDone, mIsSceneUnload));
        });
        this.mScrollUI.ClearAndCreate((Action) null);
      }
    }

    private void UpdateCountLabelUI()
    {
      IList<CAssetBundleManager.ASSETBUNDLE_DATA> assetBundleList = CAssetBundleManager.AssetBundleList;
      int loadedCount = CAssetBundleManager.LoadedCount;
      int totalCount = assetBundleList.Count;
      // The label's own format string receives the loaded count and the total count, in that
      // order.
      this.mCountLabelUI.SetTextFormatWith((object) loadedCount, (object) totalCount);
    }

    public enum TabType
    {
      ALL,
      DONE,
      UNDONE,
    }

    [Serializable]
    public sealed class TabButtonUIList : Selsatia.Scenes.DebugMenu.TabButtonUIList<AssetBundleListUI.TabType>
    {
    }

    [Serializable]
    public sealed class ScrollUI : MultilineScrollUI<AssetBundleButtonUI>
    {
    }
  }
}
