/*
 * Loads a place-falling animation and relays its end event to a callback that each Play call
 * replaces; Create must run first.
 */
using System;
using Selsatia.Common;
using SydeRel;
using UnityEngine;

namespace Selsatia.Scenes.Sugoroku
{
    [Serializable]
    public sealed class FallEffectLwf : SugorokuLwfBase
    {
        [SerializeField]
        private Sugoroku_Place_Falling mLwf;

        private event Action mOnEndEvent = () => { };
        
        public override void Create(Action onCreated)
        {
            mLwf.Load(onCreated);

            // 演出終了イベントを登録
            mLwf.mEndEvent += () => mOnEndEvent.Call();
        }

        public void Play(Action onEnded)
        {
            // Assignment keeps only the latest callback.
            mOnEndEvent = onEnded;
            mLwf.Labelstart();
        }

        public override void Dispose()
        {
            mLwf.Dispose();
        }
    }
}
