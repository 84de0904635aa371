/*
 * Debug panel listing town character evolution chains. The chains come from rows of the town-chara
 * range effect table that return evolve data. Each chain is turned into one text line: the
 * resulting character, followed by each earlier character, joined by arrows. The search field
 * filters those finished lines. The search and delete buttons and each activation rebuild the list
 * through ClearAndCreate.
 */
using System;
using System.Linq;
using Selsatia.Common;
using SydeRel;
using LordaNia;

namespace Selsatia.Scenes.DebugMenu
{
    [Serializable]
    public sealed class EvolveInfoListUI : DebugMenuUIBase
    {
        [Serializable]
        public sealed class ScrollUI : MultilineScrollUI<SimpleLabelUI>
        {
        }

        [UnityEngine.SerializeField]
        private float          mScrollDelta;

        [UnityEngine.SerializeField]
        private ScrollUI       mScrollUI;

        [UnityEngine.SerializeField]
        private ScrollButtonUI mScrollButtonUI;

        [UnityEngine.SerializeField]
        private SearchFieldUI  mSearchFieldUI;

        protected override void DoInit()
        {
            mScrollButtonUI.SetReleasedEvent(mScrollUI, mScrollDelta);

            mSearchFieldUI.mReleasedSearchButtonUI += ClearAndCreate;

            mSearchFieldUI.mReleasedDeleteButtonUI += () =>
            {
                mSearchFieldUI.SetEmpty();

                ClearAndCreate();
            };
        }

        protected override void DoActive()
        {
            mSearchFieldUI.SetEmpty();

            ClearAndCreate();
        }

        protected override void DoDisable()
        {
            mScrollUI.Clear();
        }

        private void ClearAndCreate()
        {
            // Each rebuild reads the table again.
            var effectList = ClBuildingRangeEffectTownCharaTable.Items;

            if (effectList.IsNullOrEmpty())
            {
                mScrollUI.Clear();

                return;
            }

            // Rows without evolve data are dropped. Search runs on the finished text, so any name
            // in the chain can match. For example, result A with earlier B and C gives
            // 「A」←「B」←「C」.
            var list = effectList
                .Select(c => c.GetEvolveData())
                .NotNull()
                .Select(c => $"「{c.mNextTownCharaMst.Name}」←{c.mBeforeTownCharaMstList.Select(n => $"「{n.Name}」").ConcatWith("←")}")
                .Where(c => mSearchFieldUI.IsMatch(c))
                .ToArray();

            // This check covers chains that exist but all fail the search, separate from an empty
            // table above.
            if (list.IsNullOrEmpty())
            {
                mScrollUI.Clear();

                return;
            }

            mScrollUI.SetLimitSafe(list.Length);

            mScrollUI.mInitializedItem = n =>
            {
                var value = n.mValue;
                var index = n.mIndex;

                // Ignores indexes past the array captured for this rebuild.
                if (list.Length <= index)
                {
                    return;
                }

                var text = list[index];

                value.SetText(text);
            };

            mScrollUI.ClearAndCreate();
        }
    }
}
