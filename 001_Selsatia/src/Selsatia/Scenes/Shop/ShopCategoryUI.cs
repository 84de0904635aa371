/*
 * Drives one shop category button. It wraps its own GameObject in a ButtonUI and forwards that
 * button's release to mReleased. ChangeSprite swaps the icon for the given lineup type and shows
 * the campaign marker when any lineup in that category is still on a limited sale.
 */
using Selsatia.Common;
using SydeRel;
using System;
using System.Linq;
using UnityEngine;

namespace Selsatia.Scenes.Shop
{
    /// <summary>
    /// ショップカテゴリUI.
    /// </summary>
    [DisallowMultipleComponent]
    public sealed class ShopCategoryUI : CachableMonoBehaviour
    {
        /// キャンペーンUI.
        [SerializeField]
        private SpriteUI mCampainUI = null;

        /// ボタンUI.
        private ButtonUI mButtonUI = null;

        /// リリースイベント.
        public Action mReleased = () => { };

        /// <summary>
        /// 初期化.
        /// </summary>
        private void Awake()
        {
            // Created in Awake rather than serialized, so ChangeSprite must not run before Awake.
            mButtonUI = new ButtonUI(gameObject);
            mButtonUI.mReleased += () =>
            {
                mReleased.Call();
            };
        }

        /// <summary>
        /// スプライトを変更する.
        /// </summary>
        /// <param name="lineupType"></param>
        public void ChangeSprite(LINEUP_TYPE lineupType)
        {
            mButtonUI.SetSpriteName(lineupType.ToIconName());

            // An entry counts when it has an end date and a nonzero limit that is not used up. For
            // example, limit 5 with 2 bought leaves 3, so the marker shows; a limit of 0 never
            // counts.
            bool active = Common.Users.MngShopLineupInfo.LineupList
                .Where(c => c.Key == lineupType)
                .SelectMany(c => c.Value)
                .Any(c => c.IsDispEnd && c.BuyLimitCount != 0 && (c.BuyLimitCount - c.BuyCount) != 0);

            mCampainUI.Active = active;
        }
    }
}
