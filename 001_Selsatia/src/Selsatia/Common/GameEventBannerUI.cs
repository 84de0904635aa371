/*
 * Shows one scrolling banner per game event in the given list and hides the whole banner when the
 * list is null or empty. Create passes the item count to the inherited SetupUi, and its callback
 * fills each banner item from the event at the same index. Each item's own release condition is
 * extended so that it also checks this banner's mCanRelease, which is true by default.
 */
using Selsatia.Common.Users;
using Selsatia.Manager;
using Selsatia.UI;
using SydeRel;
using LordaNia;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Selsatia.Common
{
    /// <summary>
    /// <see cref="ScrollBannerUi{TUi}"/>からゲームイベントバナーを表示するクラスです。
    /// </summary>
    public class GameEventBannerUI : ScrollBannerUi<GameEventBannerItemUI>
    {
        #region パブリック メソッド
        /// <summary>
        /// ゲームイベントバナー一覧を作ります。
        /// </summary>
        /// <param name="gameEventDatas">ゲームイベントデータリスト</param>
        public void Create(IList<GameEventDataWithMst> gameEventDatas)
        {
            // A null list is treated as empty, so the banner still builds with zero items instead
            // of throwing.
            int count = gameEventDatas == null ? 0 : gameEventDatas.Count;

            // With zero events the banner GameObject is deactivated; one or more events turns it
            // back on.
            gameObject.SetActiveIfNotNull(count >= 1);

            SetupUi(
                count,
                (ui, index) =>
                {
                    // The callback runs once per index from 0 to count-1, so the index always
                    // falls inside gameEventDatas.
                    ui.UpdateUI(gameEventDatas[index]);
                    // スクロールUIの解放可否を求める条件式に追加します。
                    ui.mCanRelease += () => mCanRelease.All();
                }
            );
        }
        #endregion

        #region プレハブ
        /// <summary>
        /// ゲームイベントバナーのプレハブ
        /// </summary>
        [SerializeField]
        [Label("ゲームイベントバナーのプレハブ")]
        private GameEventBannerItemUI mPrefab;
        #endregion

        #region フィールド
        /// <summary>
        /// スクロールUIの解放可否を求める条件式です。
        /// </summary>
        public Func<bool> mCanRelease = () => true;
        #endregion
    }
}
