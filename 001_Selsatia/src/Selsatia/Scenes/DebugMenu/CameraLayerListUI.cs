/*
 * Lists every layer name in LayerName.Table together with how many UI cameras render it. Each
 * rebuild takes the cameras from UICamera.list and counts those whose culling mask contains the
 * layer bit. Rows are colored by that count. Activation, the search button and the delete button
 * all rebuild the list, but the search text itself is not used to pick rows.
 */
using UnityEngine;
using System;
using System.Linq;
using System.Collections.Generic;
using Selsatia.Common;

namespace Selsatia.Scenes.DebugMenu
{
    /// <summary>
    /// カメラレイヤーのリストUIを管理するクラス
    /// </summary>
    [Serializable]
    public sealed class CameraLayerListUI : DebugMenuUIBase
    {
        /// <summary>
        /// スクロールの変化量
        /// </summary>
        [SerializeField]
        float mScrollDelta = 0f;

        /// <summary>
        /// スクロールUI
        /// </summary>
        [Serializable]
        public sealed class ScrollUI : MultilineScrollUI<SimpleLabelUI> { }
        [SerializeField]
        ScrollUI mScrollUI = null;

        /// <summary>
        /// スクロールのボタンUI
        /// </summary>
        [SerializeField]
        ScrollButtonUI mScrollButtonUI = null;

        /// <summary>
        /// 検索フィールドUI
        /// </summary>
        [SerializeField]
        SearchFieldUI mSearchFieldUI = null;

        /// <summary>
        /// Init
        /// </summary>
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
        
        /// <summary>
        /// Enabled
        /// </summary>
        protected override void DoActive()
        {
            mSearchFieldUI.SetEmpty();
            ClearAndCreate();
        }

        /// <summary>
        /// Disable
        /// </summary>
        protected override void DoDisable()
        {
            mScrollUI.Clear();
        }

        /// <summary>
        /// クリアして再生成
        /// </summary>
        private void ClearAndCreate()
        {
            var layerNameList = LayerName.Table.Keys;
            var camera = UICamera.list.ToArray().Select(c => c.GetComponent<Camera>()).ToArray();
            var list = new Dictionary<string, int>();

            foreach (var layerName in layerNameList)
            {
                // A layer index becomes a single-bit mask. For example, layer 5 gives 1 << 5 = 32,
                // and a camera counts when cullingMask & 32 is non-zero.
                var layer = 1 << LayerMask.NameToLayer(layerName);
                var count = camera.Count(c => (c.cullingMask & layer) != 0);

                // Dictionary.Add throws if the same layer name comes up twice.
                list.Add(layerName, count);
            }

            // Unlike the other lists, there is no empty-list branch here: an empty table simply
            // sets a limit of zero before the rebuild.
            mScrollUI.SetLimitSafe(list.Count);

            mScrollUI.mInitializedItem = n =>
            {
                var ui = n.mValue;
                var index = n.mIndex;

                if (list.Count <= index)
                    return;

                // ElementAt walks the dictionary's enumeration order on each call, so the row
                // order is whatever order the dictionary enumerates in.
                var keyValue = list.ElementAt(index);
                var key = keyValue.Key;
                var value = keyValue.Value;

                ui.SetText("{0}:{1}", key, value);
                // White means no UI camera renders the layer, yellow exactly one and red two or
                // more. For example, a count of 3 is shown in red.
                ui.SetColor(value == 1 ? Color.yellow : 1 < value ? Color.red : Color.white);
            };

            mScrollUI.ClearAndCreate();
        }
    }
}
