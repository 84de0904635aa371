/*
 * Keeps one material copy per key, so each key owns a Material that can be changed and destroyed
 * without touching the loaded asset. Create loads and copies a material, and Find looks one up.
 * Remove and RemoveAll destroy the copies they drop.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using SydeRel;
using Selsatia.Manager;

namespace Selsatia._3D
{
    public class MaterialContainer<TKey> where TKey : IComparable, IFormattable, IConvertible
    {
        /// <summary>
        /// Maps each key to at most one material copy; Remove is where entries are destroyed.
        /// </summary>
        private readonly Dictionary<TKey, Material> mTable = new Dictionary<TKey, Material>();

        /// <summary>
        /// マテリアル生成
        /// </summary>
        public void Create(TKey key, string path, Action onEnded = null)
        {
            // 探して見つかったら何もせず戻る
            if (IsFind(key))
            {
                onEnded.Call();
                return;
            }

            ResourcesManager.Load<Material>(path, (mat) =>
            {
                // Checked again after loading because another Create for the same key may have
                // added it while this load was pending. Dictionary.Add would throw on a duplicate
                // key.
                if (IsFind(key))
                {
                    onEnded.Call();
                    return;
                }

                mTable.Add
                (
                    key,
                    new Material(mat) // インスタンスに設定しないと同じマテリアルを設定したものに変更が反映される
                );

                onEnded.Call();
            });
        }

        /// <summary>
        /// マテリアル取得
        /// </summary>
        public Material Find(TKey key)
        {
            if (!IsFind(key))
            {
                return null;
            }

            return mTable[key];
        }

        /// <summary>
        /// マテリアル開放
        /// </summary>
        public void Remove(TKey key)
        {
            if (!IsFind(key)) { return; }

            var mat = mTable[key];
            mTable.Remove(key);
            // The entry is removed before it is destroyed, so the table never holds a destroyed
            // material.
            UnityEngine.Object.Destroy(mat);
        }

        /// <summary>
        /// すべてのマテリアル開放
        /// </summary>
        public void RemoveAll()
        {
            // The keys are copied first because Remove changes the dictionary, which would break
            // enumeration over mTable.Keys.
            var keys = mTable.Keys.ToList();
            for (int i = 0; i < keys.Count; ++i)
            {
                Remove(keys[i]);
            }
        }

        private bool IsFind(TKey key)
        {
            return mTable.ContainsKey(key);
        }
    }
}
