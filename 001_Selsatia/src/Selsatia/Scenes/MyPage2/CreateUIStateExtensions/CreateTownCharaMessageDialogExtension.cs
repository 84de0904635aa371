/*
 * Sets up the town character message dialog. Both the OK button and the close button call
 * AddBalloonTime on the character's data. The OK button also starts the action chosen by the scene
 * type of the character's talk message: the sugoroku start dialog, a fade to the draft, order,
 * mission, gacha or WBC scene, or the building list event. The onCompleted callback is handed to
 * the dialog's Init after all handlers are attached.
 */
using Selsatia.Common.Users;
using Selsatia.Common;
using Selsatia.Data;
using SydeRel;
using static Protocol;
using System;
using UnityEngine;

namespace Selsatia.Scenes.MyPage2.CreateUIStateExtensions
{
    /// <summary>
    /// 街のキャラのメッセージダイアログの拡張
    /// </summary>
	public class CreateTownCharaMessageDialogExtension : CreateUIStateExtension
    {
		#region 関数

        /// <summary>
        /// 開始
        /// </summary>
		protected override void OnBegin(
            Action onCompleted = null
		)
        {
            That.DialogUI.DialogTownCharaMessage.mReleasedOKButton    += (TownCharacterBaseData townCharaData)=>{ townCharaData.AddBalloonTime(); };
            That.DialogUI.DialogTownCharaMessage.mReleasedCloseButton += (TownCharacterBaseData townCharaData)=>{ townCharaData.AddBalloonTime(); };

            // This handler is added after the balloon-time handlers. Multicast delegates run in
            // the order they were subscribed, so the balloon time is updated before the transition
            // starts.
            That.DialogUI.DialogTownCharaMessage.mReleasedOKButton += OnReleasedOKButton;
            That.DialogUI.DialogTownCharaMessage.Init(onCompleted);
		}

        /// <summary>
        /// OKボタンがリリースされた
        /// </summary>
        void OnReleasedOKButton(TownCharacterBaseData townCharaData)
        {
            TOWN_CHARA_MESSAGE_SCENE_TYPE sceneType = townCharaData.TalkMessageData.SceneType;
            // For scene types that have no case here, the OK button does nothing beyond the
            // balloon-time update.
            switch (sceneType) {
            case TOWN_CHARA_MESSAGE_SCENE_TYPE.SUGOROKU:
                // Sugoroku does not fade out here. It only raises the start-dialog event with the
                // character's UniqueId.
                Common.EventManager.mOpenSugorokuStartDialog.Call(townCharaData.UniqueId);
                break;

            case TOWN_CHARA_MESSAGE_SCENE_TYPE.DRAFT:
                StartTransitionAtDraft();
                break;

            case TOWN_CHARA_MESSAGE_SCENE_TYPE.ORDER:
                // For TOWN_INFORMATION characters, the fade to order setting waits for the reply
                // to read_town_chara_event. The one-shot reply handler is registered before the
                // request is sent, so the reply cannot be missed. For every other effect type, the
                // fade starts at once.
                StartTransitionOrder(townCharaData);
                break;

            case TOWN_CHARA_MESSAGE_SCENE_TYPE.MISSION:
                // 遷移
                LoadingManager.StartFadeOutTransition(SceneName.Mission);
                break;

            case TOWN_CHARA_MESSAGE_SCENE_TYPE.SHOP:
                StartTransitionAtBuildingList(townCharaData);
                break;

            case TOWN_CHARA_MESSAGE_SCENE_TYPE.GACHA:
                // 遷移
                LoadingManager.StartFadeOutTransition(SceneName.Gacha);
                break;

            case TOWN_CHARA_MESSAGE_SCENE_TYPE.WBC:
                // 遷移
                LoadingManager.StartFadeOutTransition(SceneName.WBC);
                break;
            }
        }

        /// <summary>
        /// ドラフト画面へ遷移を開始する
        /// </summary>
        void StartTransitionAtDraft()
        {
            // If there is no draft target, or the target's CardId matches no entry in
            // DraftMemberList, the recommended index falls back to 0. Otherwise it is the idx of
            // the entry whose card_id matches.
            var member = Common.MngBetUpDraftMember.Target;
            var draftCharaData = member == null
                ? null
                : Common.MngBetUpDraftMember.DraftMemberList.Find(c => (long)c.card_id == member.CardId);
            Scenes.NewDraftList.DraftListScene.BaseballBoyRecommendIdx = draftCharaData == null
                ? (byte)0
                : draftCharaData.idx
                ;
            // The bet start event is raised before the fade out to the draft selection scene.
            Common.EventManager.mBetStart.Call();

            // 遷移
            LoadingManager.StartFadeOutTransition(SceneName.DraftSelect);
        }

        /// <summary>
        /// 戦略を指示する画面へ遷移を開始する
        /// </summary>
        void StartTransitionOrder(TownCharacterBaseData townCharaData)
        {
            // お話イベントだった
            if (townCharaData.CharaEffectType !=
                TOWN_CHARA_EFFECT_TYPE.TOWN_INFORMATION
            ) {
                // 遷移
                LoadingManager.StartFadeOutTransition(SceneName.OrderSetting);

            // 情報キャラだった
            } else {
                // お話イベント情報の取得完了
                Sync.Recv_read_town_chara_event_r_completed_once += (param) => {
                    // 遷移
                    LoadingManager.StartFadeOutTransition(SceneName.OrderSetting);
                };

                // お話イベント情報の取得要求
                Sync.send_read_town_chara_event(townCharaData.EventUniqueId);
            }
        }

        /// <summary>
        /// 成長状況のリスト画面へ遷移を開始する
        /// </summary>
        void StartTransitionAtBuildingList(TownCharacterBaseData townCharaData)
        {
            // Only TOWN_ADVISER characters record the current season delimiter before the
            // building list opens.
            if (townCharaData.CharaEffectType == TOWN_CHARA_EFFECT_TYPE.TOWN_ADVISER) {
                GameData.SceneData.MyPageData.SetWomanSeasonDelimiter(
                    Common.MngSeasonTimer.SeasonDelimiter);
            }
            // The building list event is raised with the UniqueId for every effect type. Only the
            // season delimiter step above depends on the type.
            Common.EventManager.mStartTransitonBuildingListScene.Call(
                townCharaData.UniqueId);
        }

        /// <summary>
        /// 破棄
        /// </summary>
        protected override void OnDestroy()
        {
        }

		#endregion
	}
}
