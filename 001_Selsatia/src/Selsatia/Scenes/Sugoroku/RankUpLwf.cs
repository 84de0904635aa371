/*
 * Plays a team rank-up effect that shows the rank before and after. Play binds two UI roots into
 * the effect's named instances. It starts the label while the effect is transparent and makes the
 * effect visible at the end of that frame.
 */
namespace Selsatia.Scenes.Sugoroku
{
    using Selsatia.Common;
    using SydeRel;
    using System;
    using UnityEngine;

    [Serializable]
    public sealed class RankUpLwf : SugorokuLwfBase
    {
        public override void Create(Action onCreated)
        {
            mLwf.Load(onCreated);
        }

        public void Play(Action onEnded = null)
        {
            mLwf.SetProgramObjectConstructor(Sugoroku_TeamRankUp.INSTANCE_NAME_INSTANCE_BEFORE_PARAMRANK, mBeforeInstance);
            mLwf.SetProgramObjectConstructor(Sugoroku_TeamRankUp.INSTANCE_NAME_INSTANCE_AFTER_PARAMRANK, mAfterInstance);

            mLwf.SetAlpha(0f);
            mLwf.mEndEventOnce += () => onEnded.Call();
            mLwf.LabelParamRankStart();
            // Dispose may have cleared mLwf before the frame ends, so it is null-checked before
            // being shown.
            CoroutineUtils.CallWaitForEndOfFrame(() =>
            {
                if(mLwf == null) { return; }
                mLwf.SetAlpha(1f);
            });
        }

        public void Close()
        {
            // This only makes the effect transparent, and nothing else is reset.
            mLwf.SetAlpha(0f);
        }

        public override void Dispose()
        {
            mLwf.Dispose();
            mLwf = null;
        }

        [SerializeField]
        private Sugoroku_TeamRankUp mLwf = null;

        [SerializeField]
        private UIBase mBeforeInstance = null;

        [SerializeField]
        private UIBase mAfterInstance = null;
    }
}
