/*
 * Keeps a pool of label-increase animations built from a prefab under a parent object. Init hides
 * the prefab root and creates LABEL_EFFECT_MAX sequences. Play hands the text, position and pivot
 * to the first sequence that is not playing.
 */
using SydeRel;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Selsatia.Scenes.MyPage2
{
    /// <summary>
    /// TextUIの増加演出
    /// </summary>
    [Serializable]
    public sealed class LabelEffect
    {
        #region UnityEditor専用 SerializeField
        [SerializeField]
        private GameObject mParent;

        [SerializeField]
        private GameObject mPrefabRoot;

        [SerializeField]
        private GameObject mPrefab;
        #endregion UnityEditor専用 SerializeField

        /// <summary>更新クラス</summary>
        private readonly List<LabelEffectSequence> mList = new List<LabelEffectSequence>();

        /// <summary>初期化</summary>
        public void Init()
        {
            // The prefab root is hidden so the template itself never shows.
            mPrefabRoot.SetActive(false);
            for (int i = 0; i < MyPageConst.LABEL_EFFECT_MAX; ++i)
            {
                // Every sequence shares the same prefab and parent.
                mList.Add(new LabelEffectSequence(mPrefab, mParent));
            }
        }

        /// <summary>ラベルの値を更新</summary>
        public void Play(string value, Vector2 basePos)
        {
            // Uses a centered pivot when the caller does not give one.
            Play(value, basePos, UIWidget.Pivot.Center);
        }

        /// <summary>ラベルの値を更新</summary>
        public void Play(string value, Vector2 basePos, UIWidget.Pivot pivot)
        {
            var effectObject = mList.Find(c => !c.IsPlaying);
            if (effectObject == null)
            {
                // When every sequence is busy, the request is dropped and there is no callback.
                return;
            }

            effectObject.Play(value, basePos, pivot);
        }
    }
}
