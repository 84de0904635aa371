/*
 * Holds the Sugoroku balloon pools. Each concrete list class fixes BalloonUIListBase to one
 * balloon type, so the list can be a serialized field. BalloonUIList owns three such pools, fills
 * them in Create and frees them in RemoveAll. A pool clones its prefab a fixed number of times
 * under a root, hands out free balloons by ID with SetTarget, and finds them again through the
 * indexer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selsatia.Common;
using SydeRel;
using UnityEngine;

namespace Selsatia.Scenes.Sugoroku.UI
{
    /// <summary>
    /// バルーンのリスト.
    /// </summary>
    [Serializable]
    public class IconBalloonList : BalloonUIListBase<IconBalloonUI> { }

    /// <summary>
    /// バルーンのリスト.
    /// </summary>
    [Serializable]
    public class LabelBalloonList : BalloonUIListBase<LabelBalloonUI> { }

    /// <summary>
    /// パネルの上がり下がりバルーンのリスト.
    /// </summary>
    [Serializable]
    public class BuffBalloonList : BalloonUIListBase<PanelBuffBalloonUI> { }

    /// <summary>
    /// カウントつきバルーンのリスト.
    /// </summary>
    [Serializable]
    public class CountBalloonList : BalloonUIListBase<CountBalloonUI> { }

    /// <summary>
    /// バルーンリスト.
    /// </summary>
    [Serializable]
    public sealed class BalloonUIList
    {
        /// <summary>
        /// NpcBalloonList.
        /// </summary>
        [SerializeField]
        private CountBalloonList mNpcBalloonList = null;

        /// <summary>
        /// ChangeParamBalloonList.
        /// </summary>
        [SerializeField]
        private IconBalloonList mChangeParamBalloonList = null;

        /// <summary>
        /// AddParamBalloonList.
        /// </summary>
        [SerializeField]
        private BuffBalloonList mAddParamBalloonList = null;

        /// <summary>
        /// NpcBalloonList
        /// </summary>
        public CountBalloonList NpcBalloon { get { return mNpcBalloonList; } }

        /// <summary>
        /// ChangeParamBalloonList
        /// </summary>
        public IconBalloonList ChangeParamBalloon { get { return mChangeParamBalloonList; } }

        /// <summary>
        /// AddParamBalloonList
        /// </summary>
        public BuffBalloonList AddParamBalloon { get { return mAddParamBalloonList; } }

        /// <summary>
        /// 生成.
        /// </summary>
        public void Create()
        {
            // Pool sizes are fixed here and never grow later. Once a pool is fully used, SetTarget
            // on that pool does nothing.
            mNpcBalloonList.Create(3);

            mChangeParamBalloonList.Create(49);

            mAddParamBalloonList.Create(49);
        }

        /// <summary>
        /// 全てを削除.
        /// </summary>
        public void RemoveAll()
        {
            mNpcBalloonList.RemoveAll();

            mChangeParamBalloonList.RemoveAll();

            mAddParamBalloonList.RemoveAll();
        }
    }

    /// <summary>
    /// バルーンのリスト.
    /// </summary>
    [Serializable]
    public class BalloonUIListBase<T> where T : BalloonUIBase
    {
        /// <summary>
        /// 親オブジェクト.
        /// </summary>
        [SerializeField]
        private GameObject mRoot = null;

        /// <summary>
        /// プレハブ.
        /// </summary>
        [SerializeField]
        private T mPrefab = null;

        /// <summary>
        /// リスト.
        /// </summary>
        private readonly List<T> mList = new List<T>();

        /// リスト
        public List<T> List { get { return mList; } }

        public T this[uint id]
        {
            get
            {
                // A linear search that returns the first balloon with this ID, or null if there is
                // none. Because RemoveAll resets IDs to 0, an ID of 0 can match a free balloon.
                return mList.Find(d => d.ID == id);
            }
        }

        /// <summary>
        /// 生成.
        /// </summary>
        /// <param name="count">バルーン数.</param>
        public void Create(int count)
        {
            for (int i = 0; i < count; ++i)
            {
                OnCreateItem();
            }
        }

        /// <summary>
        /// アイテム生成時の処理.
        /// </summary>
        private void OnCreateItem()
        {
            // Each clone is parented under mRoot and deactivated before it joins the pool.
            var obj = GameObjectUtils.Clone(mPrefab);
            obj.SafeSetParent(mRoot);
            obj.ToggleActiveIfNotNull(false);
            mList.Add(obj);
        }

        /// <summary>
        /// ターゲットを設定する.
        /// </summary>
        /// <param name="index">インデックス.</param>
        public void SetTarget(uint index)
        {
            // Claims the first balloon not in use and tags it with index so the indexer can find
            // it; it does not open the balloon. If every balloon is already used, the call is
            // silently dropped.
            T item = mList.Find(d => d.IsUsed == false);
            //セーフティ
            if (item == null)
            {
                return;
            }
            item.IsUsed = true;
            item.ID = index;
        }

        /// <summary>
        /// 全てのバルーンを削除する.
        /// </summary>
        public void RemoveAll()
        {
            // Frees every balloon: its ID goes back to 0, it is marked unused, and it is closed at
            // once without animation.
            mList.ForEach(balloon =>
            {
                balloon.ID = 0;
                balloon.IsUsed = false;
                balloon.Disable();
            });
        }

        /// <summary>
        /// プレビュー状態のバルーンを無効にする.
        /// </summary>
        public void DisablePreview()
        {
            // Only preview balloons are closed. They keep IsUsed and their ID, so they remain
            // claimed in the pool.
            List.Where(balloon => balloon.IsPreview)
                .ForEach(balloon => balloon.Disable());
        }
    }
}
