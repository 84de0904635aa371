/*
 * Plays the start logo and a result screen that depends on rank, with a background effect layered
 * under a foreground result effect. Create registers the three loads on a MultiTask and hands
 * onComplete to its Play. PlayFinish shows both result effects, sets the rate text, binds its
 * container into the foreground effect and then starts the opening labels for the rank.
 * CloseFinish starts the matching closing labels and hides both effects once the foreground one
 * ends. The four static tables below turn each rank into labels.
 */
namespace Selsatia.Scenes.Sugoroku
{
    using Selsatia.Common;
    using SydeRel;
    using System;
    using System.Collections.Generic;
    using UnityEngine;

    [Serializable]
    public sealed class LogoLwf : SugorokuLwfBase
    {
        public override void Create(Action onComplete = null)
        {
            MultiTask task = new MultiTask();
            task.Add(mResultLwf.Load);
            task.Add(mResultBackLwf.Load);
            task.Add(mStartLwf.Load);
            task.Play(onComplete);
        }

        public void PlayStart(Action onComplete)
        {
            mStartLwf.mEndEventOnce += () => onComplete.Call();
            mStartLwf.Play(Sugoroku_Logo_Start.LABEL_START);
        }

        public void PlayFinish(SUGOROKU_CLEAR_RANK rank, string expRate, Action onComplete = null)
        {
            FinishSetActive(true);
            // The caller's callback hangs on the foreground effect's window event, not on its end
            // event.
            mResultLwf.mWindowEventOnce += () => onComplete.Call();
            // The rate text is set before its container is bound to the bonus instance, so the
            // value is already in place when it is bound.
            mResultRate.SetTextStr(expRate);
            mResultLwf.SetProgramObjectConstructor(Sugoroku_Result.INSTANCE_NAME_BONUS, mResultRateRoot);
            PlayFinishLabel(rank);
        }

        public void CloseFinish(SUGOROKU_CLEAR_RANK rank, Action onComplete = null)
        {
            // Handlers run in subscription order, so both effects are hidden before onComplete is
            // called.
            mResultLwf.mEndEventOnce += () => FinishSetActive(false);
            mResultLwf.mEndEventOnce += () => onComplete.Call();
            PlayFinishCloseLabel(rank);
        }

        private void PlayFinishLabel(SUGOROKU_CLEAR_RANK rank)
        {
            // The background label starts first, then the foreground one, and both tables are
            // keyed by the same rank.
            mResultBackLwf.Play(ResultBackStartList.GetOrDefault(rank));
            mResultLwf.Play(ResultStartList.GetOrDefault(rank));
        }

        private void PlayFinishCloseLabel(SUGOROKU_CLEAR_RANK rank)
        {
            mResultBackLwf.Play(ResultBackCloseList.GetOrDefault(rank));
            mResultLwf.Play(ResultCloseList.GetOrDefault(rank));
        }

        private void FinishSetActive(bool isActive)
        {
            mResultBackLwf.SetActive(isActive);
            mResultLwf.SetActive(isActive);
        }

        public override void Dispose()
        {
            // Each effect is disposed and then set to null, so none of the Play methods may be
            // called after Dispose.
            mStartLwf.DisposeIfNotNull();
            mResultLwf.DisposeIfNotNull();
            mResultBackLwf.DisposeIfNotNull();
            mStartLwf = null;
            mResultLwf = null;
            mResultBackLwf = null;
        }

        /// <summary>
        /// GOOD, NORMAL and BAD all share the good label, and only FAIL and VERY_GOOD get their
        /// own. The other three tables use the same grouping, so opening and closing labels stay
        /// paired for each rank.
        /// </summary>
        private static readonly Dictionary<SUGOROKU_CLEAR_RANK, string> ResultStartList = new Dictionary<SUGOROKU_CLEAR_RANK, string>()
        {
            { SUGOROKU_CLEAR_RANK.FAIL, Sugoroku_Result.LABEL_FAILED },
            { SUGOROKU_CLEAR_RANK.GOOD, Sugoroku_Result.LABEL_GOOD },
            { SUGOROKU_CLEAR_RANK.NORMAL, Sugoroku_Result.LABEL_GOOD },
            { SUGOROKU_CLEAR_RANK.BAD, Sugoroku_Result.LABEL_GOOD },
            { SUGOROKU_CLEAR_RANK.VERY_GOOD, Sugoroku_Result.LABEL_GREAT }
        };

        private static readonly Dictionary<SUGOROKU_CLEAR_RANK, string> ResultBackStartList = new Dictionary<SUGOROKU_CLEAR_RANK, string>()
        {
            { SUGOROKU_CLEAR_RANK.FAIL, Sugoroku_Result_Effect.LABEL_FAILED },
            { SUGOROKU_CLEAR_RANK.GOOD, Sugoroku_Result_Effect.LABEL_GOOD },
            { SUGOROKU_CLEAR_RANK.NORMAL, Sugoroku_Result_Effect.LABEL_GOOD },
            { SUGOROKU_CLEAR_RANK.BAD, Sugoroku_Result_Effect.LABEL_GOOD },
            { SUGOROKU_CLEAR_RANK.VERY_GOOD, Sugoroku_Result_Effect.LABEL_GREAT }
        };

        private static readonly Dictionary<SUGOROKU_CLEAR_RANK, string> ResultCloseList = new Dictionary<SUGOROKU_CLEAR_RANK, string>()
        {
            { SUGOROKU_CLEAR_RANK.FAIL, Sugoroku_Result.LABEL_FAILED_CLOSE },
            { SUGOROKU_CLEAR_RANK.GOOD, Sugoroku_Result.LABEL_GOOD_CLOSE },
            { SUGOROKU_CLEAR_RANK.NORMAL, Sugoroku_Result.LABEL_GOOD_CLOSE },
            { SUGOROKU_CLEAR_RANK.BAD, Sugoroku_Result.LABEL_GOOD_CLOSE },
            { SUGOROKU_CLEAR_RANK.VERY_GOOD, Sugoroku_Result.LABEL_GREAT_CLOSE }
        };

        private static readonly Dictionary<SUGOROKU_CLEAR_RANK, string> ResultBackCloseList = new Dictionary<SUGOROKU_CLEAR_RANK, string>()
        {
            { SUGOROKU_CLEAR_RANK.FAIL, Sugoroku_Result_Effect.LABEL_FAILED_CLOSE },
            { SUGOROKU_CLEAR_RANK.GOOD, Sugoroku_Result_Effect.LABEL_GOOD_CLOSE },
            { SUGOROKU_CLEAR_RANK.NORMAL, Sugoroku_Result_Effect.LABEL_GOOD_CLOSE },
            { SUGOROKU_CLEAR_RANK.BAD, Sugoroku_Result_Effect.LABEL_GOOD_CLOSE },
            { SUGOROKU_CLEAR_RANK.VERY_GOOD, Sugoroku_Result_Effect.LABEL_GREAT_CLOSE }
        };

        [SerializeField]
        private Sugoroku_Logo_Start mStartLwf = null;

        [SerializeField]
        private Sugoroku_Result mResultLwf = null;

        [SerializeField]
        private Sugoroku_Result_Effect mResultBackLwf = null;

        /// <summary>
        /// This container is handed to the result effect as its bonus instance in PlayFinish.
        /// </summary>
        [SerializeField]
        private UIBase mResultRateRoot = null;

        [SerializeField]
        private NumberSpriteUICustom mResultRate = null;
    }
}
