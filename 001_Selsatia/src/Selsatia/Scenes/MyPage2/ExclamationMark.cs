/*
 * Keeps a fixed pool of exclamation-mark animations cloned from one original. Init creates
 * EXCLAMATION_MARK_MAX clones. Play picks the first clone that is not active, places it at the
 * screen position plus a configured offset, and plays it. SetScale resizes every clone and
 * remembers the value for clones made later.
 */
using Selsatia.Common;
using System;
using SydeRel;
using System.Collections.Generic;
using UnityEngine;

namespace Selsatia.Scenes.MyPage2
{
    /// <summary>
    /// ビックリマークエフェクト
    /// </summary>
    [Serializable]
    public sealed class ExclamationMark
    {
        /// <summary>
        /// Template that each pool entry clones.
        /// </summary>
        [SerializeField]
        private Selsatia.Common.Sugoroku_Exclamation_Mark mOriginal;

        /// <summary>サイズ</summary>
        private float mScale = 1.0f;

        /// <summary>保存用のコンテナ配列</summary>
        private readonly List<ExclamationMarkUI> mList = new List<ExclamationMarkUI>();

        /// <summary>初期化</summary>
        public void Init()
        {
            // Calling Init a second time adds another full set of clones.
            for (int i = 0; i < MyPageConst.EXCLAMATION_MARK_MAX; ++i)
            {
                // Each clone is scaled with the current mScale, which is 1.0 unless SetScale ran
                // first.
                var clone = new ExclamationMarkUI(mOriginal.Clone());
                clone.SetScale(mScale);
                mList.Add(clone);
            }
        }

        /// <summary>再生開始</summary>
        public void Play(Vector2 screenPos, Action onEnded = null)
        {
            //未使用中のものを検索
            var effectObject = mList.Find(c => !c.IsPlaying);

            //未使用のエフェクトが無ければ終了イベントだけ呼ぶ
            if (effectObject == null)
            {
                // When every mark is busy, nothing is shown, but onEnded still runs at once so the
                // caller is not left waiting.
                onEnded.Call();
                return;
            }

            //ビックリマークを設置する座標
            var pos = screenPos + Common.Settings.MyPageSettings.ExclamationMark_Ofs;

            //感嘆符を再生
            effectObject.Play(pos, onEnded);
        }

        /// <summary>サイズを設定</summary>
        public void SetScale(float scale)
        {
            // Stored so that clones made by a later Init use it.
            mScale = scale;

            mList.ForEach(c => c.SetScale(scale));
        }

        /// <summary>破棄</summary>
        public void Dispose()
        {
            // Disposes each clone and empties the pool; Play after this finds no mark and just
            // calls onEnded.
            mList.ForEach(lwf => lwf.Dispose());
            mList.Clear();
        }
    }
}
