/*
 * Sets up the my-page effects in two phases. OnBegin subscribes the icon-tap and draft-point
 * effects to That's events and ties the TV effect's visibility to FSM state changes. It then hooks
 * the draft-end announcement and runs Effect.Init and StadiumShoutEffectUI.Init through a
 * MultiTask that is handed omCompleted. OnEnd places and starts the TV effect, sends the scene to
 * TOP once RemoveEffectList completes, and starts the stadium shout. OnDestroy detaches the two
 * static subscriptions and disposes the shout UI.
 */
using SydeRel;
using System;

namespace Selsatia.Scenes.MyPage2.CreateUIStateExtensions
{
    using Selsatia.Common;
    using Selsatia.Common.Settings;
    using Selsatia.Common.Users;
    using UnityEngine;

    /// <summary>
    /// ユーザー操作演出のクラス
    /// </summary>
    public class CreateEffectUIState : CreateUIStateExtension
    {
        protected override void OnBegin(Action omCompleted)
        {
            That.mReleasedIconUI    += PlayIconTapEffect;
            That.mGetDraftPoint     += PlayGetDraftPointEffect;

            // Only these three states touch the TV effect: it is shown on entering EVENT and
            // hidden on BUILD and SUGOROKU, and any other state leaves its visibility unchanged.
            That.FSM.AddChangedAct(MyPageState.EVENT, () => That.Effect.TVEffect.SetVisibility(true));
            That.FSM.AddChangedAct(MyPageState.BUILD, () => That.Effect.TVEffect.SetVisibility(false));
            That.FSM.AddChangedAct(MyPageState.SUGOROKU, () => That.Effect.TVEffect.SetVisibility(false));

            EventManager.mStartDraftEndAnnounce += That.Effect.DraftEndLwfEffect.PlayStart;

            var multiTask = new MultiTask();
            multiTask.Add(That.Effect.Init);
            multiTask.Add(That.StadiumShoutEffectUI.Init);
            multiTask.Play(omCompleted);
        }

        protected override void OnEnd()
        {
            SetTVEffectPos();
            That.Effect.TVEffect.PlayStart();

            That.Effect.RemoveEffectList.mCompleted += () => That.SetState(MyPageState.TOP);

            // Besides replaying on each season delimiter change, the shout also plays once right
            // away.
            MngSeasonTimer.mChangedSeasonDelimter += That.StadiumShoutEffectUI.Play;
            That.StadiumShoutEffectUI.Play();
        }

        // TVエフェクトの位置指定
        private void SetTVEffectPos()
        {
            // Either guard below returns early and leaves the TV effect where it was: when town
            // data has no TV building, or when that building's UI is not in BuildingUITable.
            bool isExist =
                MngMyTownData.IsExistBuildingDataForBuildingID((uint)BuildingIdSettings.LockBuilding_TV);

            if (!isExist)
            {
                return;
            }

            var buildingData = MngMyTownData.BuildingDataList.Find(c => c.BuildingId == BuildingIdSettings.LockBuilding_TV);

            if (!That.TownUI.BuildingUITable.IsExist(buildingData))
            {
                return;
            }

            // Example: building UI at (100, 200) with an offset of (10, -20) places the effect at
            // (110, 180).
            Vector2 pos = buildingData.BuildingUI.GlobalPosition;
            pos += MyPageSettings.TownTVEffect_OfsPos;

            That.Effect.TVEffect.SetGlobalPosition(pos);
            That.Effect.TVEffect.PlayStart();
        }

        /// <summary>
        /// メダル獲得エフェクト
        /// </summary>
        private void PlayGetDraftPointEffect(Vector2 basePos, Action onEnded = null)
        {
            var targetPos = TownCoinSettings.Anim_Target_Pos;

            // The tap position goes through the town camera's scale offset before the coins move.
            // onEnded is optional and is forwarded through Call when the move ends.
            That.TownUI.DPCoinList.StartMove(
                That.TownCamera.GetOffsetPosWithScale(basePos),
                targetPos,
                () =>
                {
                    onEnded.Call();
                });
        }

        /// <summary>
        /// アイコンエフェクト
        /// </summary>
        private void PlayIconTapEffect(AreaData areaData)
        {
            var icon    = areaData.IconUI;
            var iconPos = icon.GlobalPosition;

            // The icon's position is reduced to x and y before the tap offset is added.
            Vector2 playPos = new Vector2(iconPos.x, iconPos.y) + MyPageSettings.TapEffect_Icon_OfsPos;
            That.Effect.TapEffect.Play(playPos);

        }

        protected override void OnDestroy()
        {
            EventManager.mStartDraftEndAnnounce -= That.Effect.DraftEndLwfEffect.PlayStart;
            MngSeasonTimer.mChangedSeasonDelimter -= That.StadiumShoutEffectUI.Play;
            That.StadiumShoutEffectUI.DisposeIfNotNull();
        }
    }
}
