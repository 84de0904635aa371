/*
 * Connects the event UI. The reliability dialog's sugoroku button forwards the town chara unique
 * ID to EventManager, and the game-event banner may release only in the top state with no event
 * task pending. The banner is rebuilt from MngGameEventInfo.ValidList now and on every change, and
 * begin completes through ReliabilityRankUpDialog.Init.
 */
using SydeRel;
using LordaNia;
using System;

namespace Selsatia.Scenes.MyPage2.CreateUIStateExtensions
{
    using Selsatia.Common;

    public class CreateEventUIState : CreateUIStateExtension
    {
        protected override void OnBegin(Action OnCompleted)
        {
            That.DialogUI.ReliabilityDialog.mReleasedSugorokuButton += (ulong townCharaUniqueId) =>
            {
                EventManager.mOpenSugorokuStartDialog.Call(townCharaUniqueId);
            };

            That.GameEventBannerUI.mCanRelease += () => MyPageScene.IsTopState && !EventManager.IsExistTask();

            UpdateGameEventBannerUI();
            MngGameEventInfo.mChanged += UpdateGameEventBannerUI;

            That.DialogUI.ReliabilityRankUpDialog.Init(OnCompleted);
        }

        private void UpdateGameEventBannerUI()
        {
            That.GameEventBannerUI.Create(MngGameEventInfo.ValidList);
        }

        protected override void OnDestroy()
        {
            MngGameEventInfo.mChanged -= UpdateGameEventBannerUI;
        }
    }
}
