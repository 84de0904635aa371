/*
 * Wraps one building-delete animation: Create loads it and relays its building-delete and end
 * events to two callback fields, and Play swaps in new callbacks, starts the animation and sets
 * its position.
 */
using System;
using Selsatia.Common;
using Selsatia.Common.Users;
using SydeRel;
using UnityEngine;

namespace Selsatia.Scenes.Sugoroku
{
    [Serializable]
    public sealed class BuildDeleteLwf : SugorokuLwfBase
    {
        [SerializeField]
        private Sugoroku_Building_Delete mLwf;

        private event Action mOnBuildDeleteStartEvent = () => { };
        private event Action mOnEndEvent = () => { };

        public override void Create(Action onCreated)
        {
            mLwf.Load(onCreated);

            mLwf.mBuildingDeleteEvent += () => mOnBuildDeleteStartEvent.Call();

            mLwf.mEndEvent += () => mOnEndEvent.Call();
        }

        public void Play(Vector2 offset, Action onBuildDelete, Action onEnded)
        {
            // These are plain assignments, so each Play keeps only its own callbacks, and the
            // relays added in Create read the fields when the events fire.
            mOnBuildDeleteStartEvent = onBuildDelete;
            mOnEndEvent = onEnded;
            mLwf.LabelStart();
            mLwf.SetLocalPosition(offset);
        }

        public override void Dispose()
        {
            mLwf.Dispose();
            mLwf = null;
        }
    }
}
