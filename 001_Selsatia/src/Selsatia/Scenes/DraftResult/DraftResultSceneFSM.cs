/*
 * Two states of the draft result scene. CreateUIState gives its completion callback to the lottery
 * UI's Init, then moves to PLAY and starts the fade-in. PlayState queues one lottery playback per
 * entry and moves to END once the queue finishes.
 */
using System;
using Selsatia.Common;

namespace Selsatia.Scenes.DraftResult
{
    public class CreateUIState : Systems.BaseState<DraftResultScene>
    {
        public override void RegisterExtensions()
        {
        }

        protected override void OnBegin(Action onCompleted)
        {
            That.LotteryUI.Init(onCompleted);
        }

        protected override void OnBeginEnd()
        {
            That.SetState(DraftResultState.PLAY);
            LoadingManager.StartWhiteFadeIn();
        }
    }

    public class PlayState : Systems.BaseState<DraftResultScene>
    {
        private readonly SingleTask mSingleTask = new SingleTask();

        public override void RegisterExtensions()
        {
            // do nothing
        }

        protected override void OnBegin(Action onCompleted)
        {
            // lastIndex holds the count, so isLast is true only for the final entry; an empty list
            // queues nothing.
            var lastIndex = That.LotteryDataList.Count;
            for (var i = 0; i < That.LotteryDataList.Count; i++)
            {
                var lotteryData = That.LotteryDataList[i];
                var isLast = (i == (lastIndex - 1));
                // lotteryData and isLast are declared inside the loop, so each task keeps its own
                // values; the task's end callback goes to PlayStart, so the queue moves on when
                // that playback reports it is done.
                this.mSingleTask.Add((OnEnded) =>
                {
                    That.LotteryUI.PlayStart(lotteryData, isLast, OnEnded);
                });
            }

            this.mSingleTask.Play(() =>
            {
                That.SetState(DraftResultState.END);
            });
        }
    }
}
