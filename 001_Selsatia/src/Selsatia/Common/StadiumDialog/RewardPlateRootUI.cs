/*
 * Builds a vertical stack of reward plates from a prefab. Each plate is placed below the previous
 * one with InvervalPosY between them, and the total content height is kept in mUIBase. Create
 * first destroys any earlier plates and resets the height. Each plate is passed to onCreated
 * before it is positioned, so text the caller sets there fixes the plate's height before the next
 * position is worked out.
 */
using Selsatia.Common;
using Selsatia.Common.StadiumDialog;
using SydeRel;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Selsatia.Common.StadiumDialog
{
    /// <summary>
    /// RewardPlateUIを子に持つルートクラス
    /// </summary>
    [DisallowMultipleComponent]
    public sealed class RewardPlateRootUI : ScrollItemBase
    {
        /// <summary>
        /// Template instantiated once per plate; it must carry a RewardPlateUI component, because
        /// GetComponent is used on each copy.
        /// </summary>
        [SerializeField, Label("RewardPlateUIのプレハブ")]
        private RewardPlateUI mPrefab;
        /// <summary>生成したスクロールアイテムのインデックスと参照達</summary>
        public event Action<int, RewardPlateUI> mCreated = (a, b) => { };

        /// <summary>生成したRewardPlateUI達</summary>
        private readonly List<RewardPlateUI> mList = new List<RewardPlateUI>();
        /// <summary>変動する子の高さの管理クラス</summary>
        private UIBase mUIBase;

        /// <summary>項目毎のY方向の間隔</summary>
        public float InvervalPosY { private get; set; }

        /// <summary>初期化</summary>
        protected override void DoAwake()
        {
            // Wraps this object so that its Height can be set as the content grows.
            mUIBase = new UIBase(gameObject);
        }

        /// <summary>
        /// 生成
        /// </summary>
        public void Create(int count, Action<int, RewardPlateUI> onCreated = null)
        {
            //生成したものが有れば削除する
            mList.ForEach(c => Destroy(c.gameObject));
            mList.Clear();

            // The height is reset so that a rebuild with fewer items does not keep the old, larger
            // size.
            mUIBase.Height = 0;

            //スクロールアイテムを作成
            for (int i = 0; i < count; i++)
            {
                // Plates must be created in index order, because each position is derived from the
                // plate added just before it.
                CreateScrollItem(i, onCreated);
            }
        }

        /// <summary>
        /// スクロールアイテムを作成する
        /// </summary>
        private void CreateScrollItem(int index, Action<int, RewardPlateUI> onCreated = null)
        {
            var rewardPlateUI = GameObjectUtils.Instantiate(mPrefab.gameObject).GetComponent<RewardPlateUI>();
            rewardPlateUI.SafeSetParent(mUIBase.GameObject);

            //生成を促すイベントを呼び出す
            onCreated.Call(index, rewardPlateUI);

            //位置の更新
            SetPosition(rewardPlateUI);
            // The height runs from the top to the bottom of the newest plate. For example, a plate
            // at y = -130 with height 100 gives 230.
            mUIBase.Height = (int)(-rewardPlateUI.GetLocalPosition().y) + rewardPlateUI.Height;

            //管理用に保存する
            mList.Add(rewardPlateUI);
        }

        /// <summary>
        /// 位置の設定
        /// </summary>
        private void SetPosition(RewardPlateUI rewardPlateUI)
        {
            //要素が無ければ基準位置に設定する
            int count = mList.Count;
            if (count == 0)
            {
                // The first plate sits at the origin; later plates go downward, toward negative y.
                rewardPlateUI.SetLocalPosition(0, 0);
                return;
            }

            //前の項目を取得
            var before = mList[count - 1];

            //前の項目の位置から前の項目の高さと間隔を引いた位置がY軸方向の開始位置
            float posY = before.GetLocalPosition().y - before.Height - InvervalPosY;

            // For example, if the previous plate is at y = 0 with height 120 and the interval is
            // 10, the new plate goes to y = -130. InvervalPosY is 0 unless a caller sets it.
            rewardPlateUI.SetLocalPosition(0, posY);
        }
    }
}
