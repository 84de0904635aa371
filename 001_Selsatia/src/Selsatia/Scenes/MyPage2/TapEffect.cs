/*
 * Keeps a fixed pool of MyPageConst.TAP_EFFECT_MAX tap effects, cloned from one template in Init.
 * Play reuses the first sequence that is not playing and drops the tap when every sequence is
 * busy. Dispose releases every sequence and empties the pool.
 */
namespace Selsatia.Scenes.MyPage2
{
    using Common;
    using System;
    using System.Collections.Generic;
    using UnityEngine;


    [Serializable]
    public sealed class TapEffect
    {
        [SerializeField]
        private Town_Effect_Tap mOriginal;

        private readonly List<TapEffectSequence> mList = new List<TapEffectSequence>();

        public void Init()
        {
            for (int i = 0; i < MyPageConst.TAP_EFFECT_MAX; ++i)
            {
                this.mList.Add(new TapEffectSequence(this.mOriginal.Clone()));
            }
        }

        public void Play(Vector2 pos)
        {
            var sequence = this.mList.Find(c => !c.IsPlaying);
            if (sequence == null)
            {
                return;
            }

            sequence.Play(pos);
        }

        public void Dispose()
        {
            this.mList.ForEach(lwf => lwf.Dispose());
            this.mList.Clear();
        }
    }
}
