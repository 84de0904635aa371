/*
 * Fixed pool of line widgets for the map. Create clones the prefab 84 times. Set takes the first
 * free item, places it under a per-row container made on demand beneath the Lines object, and
 * applies the line data. Remove and RemoveAll only mark items free and move them to the origin,
 * and Find locates an item by the ID stored at Set time.
 */
using System;
using System.Collections.Generic;
using Selsatia.Common.Users;
using Selsatia.Scenes.Sugoroku.Manager;
using SydeRel;
using UnityEngine;

namespace Selsatia.Scenes.Sugoroku
{
    [Serializable]
    public sealed class LineUIList
    {
        /// <summary>
        /// 生成個数
        /// </summary>
        private const int MAX_NUM = 84;

        private const string PARENT_PATH = "UI Root/UIPanels/NGUI/Building_UIPanel/Lines";

        /// <summary>
        /// アイテムプレファブ
        /// </summary>
        [SerializeField]
        private LineUI mPrefab;

        private readonly Dictionary<byte, GameObject> mParents = new Dictionary<byte, GameObject>(); 

        private readonly List<LineUI> mList = new List<LineUI>();
        public List<LineUI> List
        {
            get { return mList; }
        }

        private GameObject mParent;
        private GameObject Parent
        {
            get
            {
                if (mParent == null)
                {
                    // Looked up lazily from the page the first time it is needed, then cached.
                    mParent = SugorokuManager.Mypage.FindGameObjectWithLog(PARENT_PATH);
                }
                return mParent;
            }
        }

        public void Create(Action onComplete = null)
        {
            for (var i = 0; i < MAX_NUM; i++)
            {
                CreateLineUI();
            }
            onComplete.Call();
        }

        private void CreateLineUI()
        {
            var item = mPrefab.Clone();
            item.SafeSetParent(mParent);
            mList.Add(item);
        }

        /// <summary>
        /// 位置情報をセットし表示させる
        /// </summary>
        public void Set(MapLineData data)
        {
            // Reuses the first free item in list order.
            var item = mList.Find(line => !line.IsUsed);
            if(item == null) return;

            // Groups lines under one container per starting row, named after that row, for example
            // Row_3.
            item.SetParent(AddParent(data.From.Row));
            item.SetUsed(true);
            item.SetPosition(data.GlobalPos);
            item.SetIndex(data.ID);

            item.UpdateUI(data);
            item.SetActive(true);

            //デバック用
            item.gameObject.name = "from[{0},{1}]- to[{2},{3}]".FormatWith(data.From.Row, data.From.Column, data.To.Row, data.To.Column);
        }

        private GameObject AddParent(byte row)
        {
            // Each row gets its container only once; later calls with the same row return the
            // stored object.
            if (!mParents.ContainsKey(row))
            {
                var go = new GameObject("Row_{0}".FormatWith(row));
                go.SafeGetComponent<UIWidget>();
                go.SafeSetParent(Parent);
                mParents.Add(row,go);
            }
            return mParents.GetOrDefault(row);
        }

        public void Remove(LineUI lineUI)
        {
            lineUI.SetUsed(false);
            // Index is left unchanged, so Find can still match this item until Set reuses it.
            lineUI.SetPosition(Vector2.zero);
        }

        public void RemoveAll()
        {
            mList.ForEach(line =>
                {
                    Remove(line);
                });
        }

        public void Destroy()
        {
            mList.ForEach(line => line.Destroy());
            mList.Clear();
        }

        public void SetActive(bool isActive)
        {
            Parent.SetActive(isActive);
        }

        public LineUI Find(MapLineData data)
        {
            // Returns the first item whose Index equals the line's ID, whether or not that item is
            // in use.
            return List.Find(d => d.Index == data.ID);
        }
    }
}
