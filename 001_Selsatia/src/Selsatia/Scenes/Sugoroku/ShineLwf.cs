/*
 * Keeps a fixed pool of shine effects, cloned once in Create, and plays one from a start point to
 * a target point on request. Both Play overloads take the first sequence that is not playing. They
 * differ only in how the color is looked up, by numeric id or by parameter type.
 */
namespace Selsatia.Scenes.Sugoroku
{
    using Selsatia.Common;
    using Selsatia.Scenes.MyPage2;
    using SydeRel;
    using System;
    using System.Collections.Generic;
    using UnityEngine;

    [Serializable]
    public class ShineLwf : SugorokuLwfBase
    {
        public override void Create(Action onComplete = null)
        {
            MultiTask task = new MultiTask();
            for(int i = 0; i < MyPageConst.SHINE_EFFECT_MAX; i++)
            {
                task.Add((Action onEnded) =>
                {
                    // Each sequence is given this step's onEnded, and the pool holds
                    // SHINE_EFFECT_MAX entries.
                    Shine_All effect = mLwfPrefab.Clone();
                    mList.Add(new ShineEffectSequence(effect, onEnded));
                });
            }
            task.Play(onComplete);
        }

        public void Play(int id, Vector2 start, Vector2 target, Action onComplete = null)
        {
            ShineEffectSequence sequence = mList.Find(c => { return c.IsPlaying == false; });
            // When every pooled sequence is busy, no shine plays and onComplete is called straight
            // away, so the caller still gets its callback.
            if(sequence == null)
            {
                onComplete.Call();
                return;
            }
            ShineColorData data = ShineColorTable.Find(id);
            sequence.Play(data, start, target, onComplete);
        }

        public void Play(PARAM_TYPE paramType, Vector2 start, Vector2 target, Action onComplete = null)
        {
            ShineEffectSequence sequence = mList.Find(c => { return c.IsPlaying == false; });
            if(sequence == null)
            {
                onComplete.Call();
                return;
            }
            ShineColorData data = ShineColorTable.Find(paramType);
            sequence.Play(data, start, target, onComplete);
        }

        public override void Dispose()
        {
            mList.ForEach(c =>
            {
                c.Dispose();
            });
        }

        private readonly List<ShineEffectSequence> mList = new List<ShineEffectSequence>();

        [SerializeField]
        private Shine_All mLwfPrefab = null;
    }
}
