/*
 * Shows a character's fielding positions or pitcher types as a row of sprite icons, with the main
 * one at full size and the secondary ones scaled down after it. Start clones one icon per fielder
 * position and one per pitcher type into two dictionaries, hides the template prefabs, and sets
 * mIsCreated only after the end of that frame. Each UpdateUI overload funnels into the
 * five-argument one. That overload switches between the pitcher root and the batter root at once
 * but defers the icon layout until mIsCreated is true. The generic Sort does the layout for both
 * dictionaries.
 */
namespace Selsatia.Scenes.Order
{
    using UnityEngine;
    using Selsatia.Common.Users;
    using System.Collections.Generic;
    using System.Linq;
    using Selsatia.Common;
    using SydeRel;
    using LordaNia;

    [DisallowMultipleComponent]
    public class PositionUI : CachableMonoBehaviour
    {
        /*============================================================
        ------------------------------------------------------------
        Variable
        ------------------------------------------------------------
        */
        [SerializeField]
        private float mScale = 0.5f;
        /// <summary>
        /// Horizontal gap in local units, added after each shown icon's width when the row is laid
        /// out.
        /// </summary>
        [SerializeField]
        private float mOffset = 1f;
        [SerializeField]
        private UIBase mPitcherRoot;
        [SerializeField]
        private UIBase mBatterRoot;
        [SerializeField]
        private GameObject mBatterProperPrefab;
        [SerializeField]
        private GameObject mPitcherProperPrefab;
        /// <summary>
        /// UpdateUI waits on this flag, so layout never runs before the icon dictionaries are
        /// filled.
        /// </summary>
        private bool mIsCreated = false;

        /// <summary>
        /// Holds one cloned icon per fielder position; the keys come from
        /// DefPositionExtensions.FielderList and do not change after Start.
        /// </summary>
        private readonly Dictionary<DEF_POSITION, SpriteUI> mBatterSortList = new Dictionary<DEF_POSITION, SpriteUI>();
        private readonly Dictionary<PITCHER_TYPE, SpriteUI> mPitcherSortList = new Dictionary<PITCHER_TYPE, SpriteUI>();

        void Start()
        {
            // ソート用辞書生成
            DefPositionExtensions.FielderList
                .ForEach(defPosition => {
                    // Each key gets its own clone of the template, so every position can be shown
                    // at the same time.
                    var go = mBatterProperPrefab.Clone();
                    var sut = new SpriteUI(go);
                    mBatterSortList.SafeAdd(defPosition, sut);
                });

            PitcherTypeExtensions.List
                .ForEach(pitcherType => {
                    var go = mPitcherProperPrefab.Clone();
                    var sut = new SpriteUI(go);
                    mPitcherSortList.SafeAdd(pitcherType, sut);
                });

            // The templates are hidden after cloning, so only the clones appear.
            mBatterProperPrefab.SetActiveIfNotNull(false);
            mPitcherProperPrefab.SetActiveIfNotNull(false);
            CoroutineUtils.CallWaitForEndOfFrame(() => {
                mIsCreated = true;
            });
        }
        /*============================================================
        ------------------------------------------------------------
        Method
        ------------------------------------------------------------
        */
        public void UpdateUI(MemberDataWithMst data)
        {
            UpdateUI(data.IsTopPositionPitcher, data.TopPosition, data.SubPosition, data.PitcherProper, data.SubPitcherProper);
        }

        public void UpdateUI(ClNewCharacterMst mst)
        {
            UpdateUI(mst.IsTopPositionPitcher, mst.TopPosition, mst.SubPositionList, mst.PitcherProper, mst.SubPitcherProper);
        }

        public void UpdateUI(bool isPitcher, DEF_POSITION topPosition, DEF_POSITION[] subPositionList, PITCHER_TYPE pitcherType, PITCHER_TYPE[] subPitcherList)
        {
            mPitcherRoot.SetActiveIfNotNull(isPitcher);
            mBatterRoot.SetActiveIfNotNull(!isPitcher);
            CoroutineUtils.CallWaitForCondition(() => mIsCreated, () =>
            {
                // This guard stops the deferred layout when this component's object was destroyed
                // while waiting.
                if(this.gameObject == null)
                {
                    return;
                }
                // Both icon sets are laid out whatever isPitcher is; only the active root is
                // visible.
                SetBatterPosition(topPosition, subPositionList);
                SetPitcher(pitcherType, subPitcherList);
            });
        }

        private void SetBatterPosition(DEF_POSITION top, DEF_POSITION[] sub)
        {
            // A top position outside FielderList has no entry in mBatterSortList, so the root is
            // hidden instead; the dictionary lookup in Sort would throw KeyNotFoundException for
            // it.
            if( DefPositionExtensions.FielderList.Contains(top) == false )
            {
                // UIを破棄する
                mBatterRoot.SetActiveIfNotNull(false);
                return;
            }
            Sort(top, sub, mBatterSortList, type => type.ToLargeSpriteName());
        }

        private void SetPitcher(PITCHER_TYPE top, PITCHER_TYPE[] sub)
        {
            if( PitcherTypeExtensions.List.Contains(top) == false )
            {
                // UIを破棄する
                mPitcherRoot.SetActiveIfNotNull(false);
                return;
            }
            Sort(top, sub, mPitcherSortList, type => type.ToSpriteName());
        }

        private void Sort<T>(T top, T[] sub, Dictionary<T, SpriteUI> dictionary, System.Func<T, string> setSpriteName = null)
        {
            // The top entry's default size is the reference, and every scaled icon is derived from
            // it rather than from its own default.
            var defaultSpriteUI = dictionary[top];
            var defaultWidth = (int)defaultSpriteUI.DefaultWidth;
            var defaultHeight = (int)defaultSpriteUI.DefaultHeight;
            dictionary.ForEach(c => {
                var key = c.Key;
                var value = c.Value;
                // The first pass resets every icon to x 0 and hidden. The top icon is sized full
                // and a sub icon is scaled, while any other icon keeps its last size but stays
                // hidden.
                value.SetLocalPositionX(0f);
                value.SetActiveIfNotNull(false);
                if( key.Equals(top) )
                {
                    value.Width = defaultWidth;
                    value.Height = defaultHeight;
                }
                else if( key.ContainsAny(sub) )
                {
                    // With mScale 0.5 and a top default of 75 by 40, sub icons become 37 by 20,
                    // because the int cast truncates.
                    value.Width = (int)((float)defaultWidth * mScale);
                    value.Height = (int)((float)defaultHeight * mScale);
                }
                value.SetSpriteName(setSpriteName.Call(key));
            });

            var offset = 0f;
            // The second pass shows only top and sub entries, top first, and places them left to
            // right; the sort is stable, so sub entries keep the dictionary's enumeration order.
            dictionary.Where(c => c.Key.Equals(top) || c.Key.ContainsAny(sub))
                .OrderByDescending(c => c.Key.Equals(top))
                .ThenByDescending(c => c.Key.ContainsAny(sub))
                .ForEach(item => {
                    var key = item.Key;
                    var value = item.Value;
                    value.SetActiveIfNotNull(true);
                    value.SetLocalPositionX(offset);
                    // With a top width of 100, sub widths of 50 and mOffset 1, the top icon sits
                    // at x 0, the first sub at 101 and the second at 152.
                    offset += value.Width + mOffset;
            });
        }
    }
}
