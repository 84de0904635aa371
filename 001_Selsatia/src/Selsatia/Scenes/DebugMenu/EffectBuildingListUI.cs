/*
 * Debug panel that lists buildings that have range effects. Buildings come from the other-effect
 * table, tagged OTHER, and from the town-chara effect table, tagged TOWN_CHARA. A tab selection
 * filters the two groups. The tab buttons feed mSelectedTabType, and its change event calls
 * ClearAndCreate. The search and delete buttons and each activation also rebuild the list.
 * ClearAndCreate builds an array once and installs a per-row initializer that reads from it as the
 * scroll view creates its items.
 */
using System;
using System.Linq;
using Selsatia.Common;
using SydeRel;
using LordaNia;

namespace Selsatia.Scenes.DebugMenu
{
    [Serializable]
    public sealed class EffectBuildingListUI : DebugMenuUIBase
    {
        [Serializable]
        public sealed class TabButtonUIList : TabButtonUIList<TabType>
        {
        }

        [Serializable]
        public sealed class ScrollUI : MultilineScrollUI<SimpleLabelUI>
        {
        }

        public enum TabType
        {
            ALL,

            OTHER,

            TOWN_CHARA,
        }

        [UnityEngine.SerializeField]
        private float                 mScrollDelta;

        [UnityEngine.SerializeField]
        private ScrollUI              mScrollUI;

        [UnityEngine.SerializeField]
        private ScrollButtonUI        mScrollButtonUI;

        [UnityEngine.SerializeField]
        private TabButtonUIList       mTabButtonUIList;

        [UnityEngine.SerializeField]
        private SearchFieldUI         mSearchFieldUI;

        private readonly Selectable<TabType> mSelectedTabType = new Selectable<TabType>();

        /// <summary>
        /// Pairs a building master with the table it came from, so the same building can be listed
        /// once per source with a different tag.
        /// </summary>
        private class Data
        {
            public readonly ClBuildingBaseMst mMst;

            public readonly TabType mType;

            public Data(ClBuildingBaseMst mst, TabType type)
            {
                mMst  = mst;
                mType = type;
            }
        }

        protected override void DoInit()
        {
            mScrollButtonUI.SetReleasedEvent(mScrollUI, mScrollDelta);

            mSearchFieldUI.mReleasedSearchButtonUI += ClearAndCreate;

            mSearchFieldUI.mReleasedDeleteButtonUI += () =>
            {
                mSearchFieldUI.SetEmpty();

                ClearAndCreate();
            };

            // The tab button hands its type to the selectable, and the mChanged handler below
            // rebuilds the list.
            mTabButtonUIList.mReleased += mSelectedTabType.SetValueIfNotEqual;

            mSelectedTabType.mChanged += _ =>
            {
                ClearAndCreate();
            };
        }

        protected override void DoActive()
        {
            // The search text is reset before each rebuild on activation.
            mSearchFieldUI.SetEmpty();

            ClearAndCreate();
        }

        protected override void DoDisable()
        {
            mScrollUI.Clear();
        }

        private void ClearAndCreate()
        {
            var rangeBaseMstList = ClBuildingRangeEffectOtherTable.Items;
            var effectMstList    = ClBuildingRangeEffectTownCharaTable.Items;

            // Both tables must have rows; if either is null or empty the list is cleared, even
            // when the other table has entries.
            if (rangeBaseMstList.IsNullOrEmpty() || effectMstList.IsNullOrEmpty())
            {
                mScrollUI.Clear();

                return;
            }

            var type  = mSelectedTabType.Value;
            var isAll = type == TabType.ALL;

            // Several effect rows can share one base building, so Distinct keeps one master per
            // building. NotNull drops ids with no building, and the result is sorted by category.
            var list = rangeBaseMstList
                .Select(c => ClBuildingBaseTable.Find(c.BaseBuildingId))
                .Distinct()
                .NotNull()
                .OrderBy(c => c.BuildingCategory)
                .Select(c => new Data(c, TabType.OTHER))
                .ToArray();

            var evolveList = effectMstList
                .Select(c => ClBuildingBaseTable.Find(c.BaseBuildingId))
                .Distinct()
                .NotNull()
                .OrderBy(c => c.BuildingCategory)
                .Select(c => new Data(c, TabType.TOWN_CHARA))
                .ToArray();

            // OTHER entries come first, then TOWN_CHARA entries. Under ALL both are kept, so a
            // building found in both tables shows up twice with different tags.
            var buildingList = list
                .Concat(evolveList)
                .Where(c => isAll || c.mType == type)
                .ToArray();

            // The tab highlight is updated before the empty check, so it matches the selection
            // even when nothing is listed.
            mTabButtonUIList.SetType(type);

            if (buildingList.IsNullOrEmpty())
            {
                mScrollUI.Clear();

                return;
            }

            mScrollUI.SetLimitSafe(buildingList.Length);

            mScrollUI.mInitializedItem = n =>
            {
                var value = n.mValue;
                var index = n.mIndex;

                // Ignores item indexes past the end of the array captured for this rebuild.
                if (buildingList.Length <= index)
                {
                    return;
                }

                var data     = buildingList[index];
                var typeText = GetTabText(data.mType);
                var category = CEnumBuildingCategory.toComment(data.mMst.BuildingCategory);
                var name     = data.mMst.BuildingName;

                // Renders as the tag text in brackets, then the category comment in brackets, then
                // a colon and the building name.
                value.SetText("【{0}】【{1}】:{2}", typeText, category, name);
            };

            mScrollUI.ClearAndCreate();
        }

        /// <summary>
        /// Returns the label text for a source tab. ALL and any other value return an empty string,
        /// but entries are only ever tagged OTHER or TOWN_CHARA.
        /// </summary>
        private static string GetTabText(TabType tabType)
        {
            switch (tabType)
            {
                case TabType.OTHER:     return SYSTEM_TEXT_ID.BuildingList_RangeEffectType_GetBuildingDraftPoint.ToText();
                case TabType.TOWN_CHARA: return SYSTEM_TEXT_ID.BuildingList_RangeEffectType_ChangeTownChara.ToText();
            }

            return string.Empty;
        }
    }
}
