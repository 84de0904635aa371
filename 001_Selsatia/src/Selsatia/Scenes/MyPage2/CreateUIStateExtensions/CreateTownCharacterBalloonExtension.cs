/*
 * Keeps the town characters' balloons up to date and handles taps on them. Various events call
 * AddBalloonTime for one effect type: returning to the TOP state, a season change or season off,
 * the end of the draft, building actions, mission updates and game event changes. For each
 * matching character whose balloon time has passed, that method calls the data's AddBalloonTime
 * and plays the end animation on the balloon UI. A tap on a balloon whose time has passed and that
 * has a UI counts a KPI tap for that character, plays the tap effect and opens the dialog that
 * fits the character's effect type. The tap counts collect in mLogicomaDataList and are sent as
 * one batch in OnDestroy, which also unsubscribes the static events.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using Selsatia.Scenes;
using Selsatia.Common;
using Selsatia.Common.Users;
using Selsatia.Data;
using SydeRel;
using LordaNia;

namespace Selsatia.Scenes.MyPage2.CreateUIStateExtensions
{
    /// <summary>
    /// 街のキャラのバルーンの生成拡張
    /// </summary>
    public class CreateTownCharacterBalloonExtension : CreateUIStateExtension
    {
        #region 変数

        /// <summary>
        /// KPIデータのリスト
        /// </summary>
        List<LogicomaParamData> mLogicomaDataList = new List<LogicomaParamData>();

        #endregion

        #region 関数

        /// <summary>
        /// 開始
        /// </summary>
        protected override void OnBegin()
        {
            // トップ状態になったらバルーンを追加する
            That.FSM.AddChangedAct(
                MyPageState.TOP,
                new Action[] {
                    () => OnTopState()
                }
            );

            // イベント画面以外は表示しない
            That.FSM.AddChangedAct(MyPageState.EVENT,    () => SetActiveBalloonAll(true));
            // The SUGOROKU and BUILD states call SetActiveBalloonAll with false, while the EVENT
            // state calls it with true.
            That.FSM.AddChangedAct(MyPageState.SUGOROKU, () => SetActiveBalloonAll(false));
            That.FSM.AddChangedAct(MyPageState.BUILD,    () => SetActiveBalloonAll(false));

            // ドラフト終了
            MngSeasonTimer.mDraftEnd += OnDraftEnd;

            // 建造開始
            EventManager.mSetBuildingEnd += OnBuild;

            // 育成
            EventManager.mUpdateBuildingStatus += OnCollapse;

            // 撤去
            EventManager.mRemoveBuildingEnd += OnRemove;

            // 季節が変わった
            MngSeasonTimer.mChangedSeasonDelimter += OnChangedMonth;
            // Season off is handled as a month change, so it refreshes the same four effect types.
            MngSeasonTimer.mSeasonOff += OnChangedMonth;

            // ミッションが更新された
            Protocol.Recv_update_mission_data_notify_completed += OnUpdateMission;

            // ゲームイベントが更新された
            MngGameEventInfo.mChanged += OnUpdateGameEvent;

            // バルーンがリリースされた
            That.TownUI.TownCharacterList.mReleasedBalloon += 
                (ulong uniqueId) => { OnReleasedBalloon(uniqueId); };
        }

        /// <summary>
        /// トップ状態になった
        /// </summary>
        void OnTopState()
        {
            // Each return to TOP re-arms NONE_OB balloons, but only for characters whose
            // balloon time has passed.
            AddBalloonTime(TOWN_CHARA_EFFECT_TYPE.NONE_OB);
        }

        /// <summary>
        /// ゲームイベントの情報が更新された
        /// </summary>
        void OnUpdateGameEvent()
        {
            // A change in game event info refreshes only the EVENT_STORY characters.
            AddBalloonTime(TOWN_CHARA_EFFECT_TYPE.EVENT_STORY);
        }

        /// <summary>
        /// ミッションが更新された
        /// </summary>
        /// <param name="param"></param>
        void OnUpdateMission(RecvUpdateMissionDataNotify param)
        {
            // A mission data notification refreshes only the OWNER characters.
            AddBalloonTime(TOWN_CHARA_EFFECT_TYPE.OWNER);
        }

        /// <summary>
        /// 月が変わった
        /// </summary>
        void OnChangedMonth()
        {
            // 月区切りバルーン
            AddBalloonTime(TOWN_CHARA_EFFECT_TYPE.TOWN_ADVISER);

            // 一味OB系
            AddBalloonTime(TOWN_CHARA_EFFECT_TYPE.NONE_OB);

            // MONTHLY_INFO characters are refreshed alongside the advisers, the OB characters and
            // the information characters whenever the month changes.
            AddBalloonTime(TOWN_CHARA_EFFECT_TYPE.MONTHLY_INFO);

            // 戦略指示系
            AddBalloonTime(TOWN_CHARA_EFFECT_TYPE.TOWN_INFORMATION);
        }

        /// <summary>
        /// ドラフトが終了した
        /// </summary>
        void OnDraftEnd()
        {
            // ドラフト系
            AddBalloonTime(TOWN_CHARA_EFFECT_TYPE.DRAFT_BET_UP);

            // スケジュールの再設定
            AddBalloonTime(TOWN_CHARA_EFFECT_TYPE.RESETTING_SCHEDULE);

            // 建造物商人
            MngTownCharaInfo.List
                .Where(c => c.CharaEffectType == TOWN_CHARA_EFFECT_TYPE.TOWN_BUILDING_SALE)
                .ForEach((c) => {
                    // 商人のバルーンUI
                    var balloonUI = That.TownUI.TownCharacterList.FindBalloonUI(c.UniqueId);
                    // Building-sale characters that have no balloon UI are skipped. Those that
                    // have one play their end animation without any BalloonTime check and without
                    // AddBalloonTime being called.
                    if (balloonUI == null) {
                        return;
                    }

                    // アクティブにする
                    balloonUI.PlayEnd();
                });
        }

        /// <summary>
        /// 建設が終了した
        /// </summary>
        void OnBuild()
        {
            // 月区切りバルーン
            AddBalloonTime(TOWN_CHARA_EFFECT_TYPE.TOWN_ADVISER);

            // 一味OB系
            AddBalloonTime(TOWN_CHARA_EFFECT_TYPE.NONE_OB);
        }

        /// <summary>
        /// 育成が終了した
        /// </summary>
        void OnCollapse()
        {
            // 月区切りバルーン
            AddBalloonTime(TOWN_CHARA_EFFECT_TYPE.TOWN_ADVISER);

            // 一味OB系
            AddBalloonTime(TOWN_CHARA_EFFECT_TYPE.NONE_OB);
        }

        /// <summary>
        /// 撤去が終了した
        /// </summary>
        void OnRemove()
        {
            // 月区切りバルーン
            AddBalloonTime(TOWN_CHARA_EFFECT_TYPE.TOWN_ADVISER);

            // 一味OB系
            AddBalloonTime(TOWN_CHARA_EFFECT_TYPE.NONE_OB);
        }

        /// <summary>
        /// バルーンを表示する
        /// </summary>
        /// <param name="townCharaEffectType">街キャラ効果タイプ</param>
        void AddBalloonTime(TOWN_CHARA_EFFECT_TYPE townCharaEffectType)
        {
            // 対象の街キャラリスト
            MngTownCharaInfo.List
                .Where(c => c.CharaEffectType == townCharaEffectType)
                .ForEach(
                    (c) => {
                        // Characters whose BalloonTime is not over yet, as judged by
                        // MngServerInfo.IsOver, are left untouched by this trigger.
                        if (!MngServerInfo.IsOver(c.BalloonTime)) {
                            return;
                        }
                        // The data is updated before the UI lookup, so the character's balloon
                        // time changes even when no balloon UI exists for it.
                        c.AddBalloonTime();

                        // 街キャラのバルーンUI
                        var balloonUI = That.TownUI.TownCharacterList.FindBalloonUI(c.UniqueId);

                        //nullだったらIdleを再生しない
                        if (balloonUI != null)
                        {
                            // アニメ開始
                            balloonUI.PlayEnd();
                        }
                    }
                );
        }


        /// <summary>
        /// バルーンがリリースされた
        /// </summary>
        /// <param name="uniqueId">ユニークID</param>
        void OnReleasedBalloon(ulong uniqueId)
        {
            // The UniqueId is resolved through MngTownCharaInfo.Find, and a null result is handled
            // by the overload below.
            OnReleasedBalloon(MngTownCharaInfo.Find(uniqueId));
        }

        /// <summary>
        /// バルーンがリリースされた
        /// </summary>
        /// <param name="townCharacterData">街キャラデータ</param>
        void OnReleasedBalloon(TownCharacterBaseData townCharacterData)
        {
            if (townCharacterData == null) {
                return;
            }

            // A tap is ignored until the balloon time is over, so tapping an inactive balloon
            // neither counts as a KPI tap nor opens a dialog.
            if (!MngServerInfo.IsOver(townCharacterData.BalloonTime)) {
                return;
            }

            // 街キャラのバルーンUI
            var townCharaBalloonUI = That.TownUI.TownCharacterList.FindBalloonUI(townCharacterData.UniqueId);
            // Without a balloon UI, the tap does nothing at all, and no KPI tap is recorded.
            if (townCharaBalloonUI == null) {
                return;
            }

            // KPIデータをセットする
            SetKPIData(townCharacterData);

            // タップエフェクトの再生
            That.Effect.TapEffect.Play(townCharaBalloonUI.GetLocalPosition());

            // アイドル状態に
            townCharaBalloonUI.PlayEnd();

            // 街キャラのメッセージダイアログを開く
            OpenTownCharacterMessageDialog(townCharacterData);
        }

        /// <summary>
        /// KPIデータをセットする
        /// </summary>
        void SetKPIData(TownCharacterBaseData townCharaData)
        {
            if (townCharaData == null) {
                return;
            }

            // The CharaId is turned into a string, and that string is the key stored in param1.
            var charaId = string.Empty + townCharaData.CharaId;

            // There is one entry per CharaId, and param2 holds the tap count as a string. The
            // first tap creates the entry with "0" and raises it to "1", a second tap makes it
            // "2", and a param2 that cannot be parsed restarts the count from 0.
            var data = mLogicomaDataList.Find(c => c.param1 == charaId);
            if (data == null) {
                data = MngKPI.CreateLogicomaParamData(new string[]{ charaId, "0" });
                mLogicomaDataList.Add(data);
            }

            var count = data.param2.ToIntOrDefault(0);
            data.param2 = (count + 1).ToString();
        }

        /// <summary>
        /// 街のキャラのメッセージダイアログを開く
        /// </summary>
        void OpenTownCharacterMessageDialog(TownCharacterBaseData data)
        {
            // 最後にメッセージを読んだ街キャラをセット
            GameData.SceneData.MyPageData.SetLastMessageTownChara(data.CharaEffectType);
            // 呼ばれる街キャラの名前をセット
            GameData.SceneData.MyPageData.TownCharaName = data.CharaName;

            // 街キャラの効果タイプ
            switch (data.CharaEffectType) {
            // オーナーだった
            case TOWN_CHARA_EFFECT_TYPE.OWNER:
                // The owner character may open the Road to GM
                // tutorial instead.
                OpenOwnerMeaage(data);
                break;

            // OBだった
            case TOWN_CHARA_EFFECT_TYPE.NONE_OB:
                OpenOBMeaage(data);
                break;

            // 情報キャラだった
            case TOWN_CHARA_EFFECT_TYPE.TOWN_INFORMATION:
                OpenInfoCharaMeaage(data);
                break;

            // プレイバックだった
            case TOWN_CHARA_EFFECT_TYPE.TOWN_PREV_SUGOROKU_MEMBER:
                OpenPrevSugorokuMemberMeaage(data);
                break;

            // ストーリーイベントだった
            case TOWN_CHARA_EFFECT_TYPE.EVENT_STORY:
                OpenStoryEventCharaMeaage(data);
                break;

            // Any effect type that has no case here, such as TOWN_ADVISER or DRAFT_BET_UP, opens
            // the plain message dialog.
            default:
                That.DialogUI.DialogTownCharaMessage.Open(data);
                break;
            }
        }

        /// <summary>
        /// オーナーメッセージを開く
        /// </summary>
        /// <param name="townCharaData">街キャラデータ</param>
        void OpenOwnerMeaage(TownCharacterBaseData townCharaData)
        {
            // ロード・トゥ・GM進行中だった
            if (GMRankManager.IsStartRoadToGm &&
                GMRankManager.IsNotClearRoadToGm
            ) {
                // チュートリアルを開く
                RoadToGmDialog.Open();

            // ロード・トゥ・GM進行中以外だった
            } else {
                // ダイアログを開く
                That.DialogUI.DialogTownCharaMessage.Open(townCharaData);
            }
        }

        /// <summary>
        /// OBメッセージを開く
        /// </summary>
        /// <param name="townCharaData">街キャラデータ</param>
        void OpenOBMeaage(TownCharacterBaseData townCharaData)
        {
            // ダイアログを開く
            That.DialogUI.DialogTownCharaMessage.Open(townCharaData);
        }

        /// <summary>
        /// 情報キャラメッセージを開く
        /// </summary>
        /// <param name="townCharaData">街キャラデータ</param>
        void OpenInfoCharaMeaage(TownCharacterBaseData townCharaData)
        {
            // 情報キャラのお話イベント
            var eventData = MngTownCharaEventInfo.FindInfoCharaEvent(townCharaData.UniqueId);
            // If there is no information event, or no member matches its MemberId, no dialog
            // opens. The KPI count, the tap effect and the end animation have already run in
            // OnReleasedBalloon by then.
            if (eventData == null) {
                return;
            }

            // 対象のメンバーのデータ
            var memberData = MngMemberData.List
                .Find(c => c.MemberID == eventData.MemberId)
                ;
            if (memberData == null) {
                return;
            }

            // ダイアログを開く
            That.DialogUI.DialogTownCharaMessage.Open(
                townCharaData,
                memberData.CardId,
                false
            );
        }

        /// <summary>
        /// 前回遊んだすごろくのメンバーのメッセージを開く
        /// </summary>
        void OpenPrevSugorokuMemberMeaage(TownCharacterBaseData townCharaData)
        {
            // ダイアログを開く
            That.DialogUI.DialogTownCharaMessage.Open(
                townCharaData,
                MngAllMemberInfoList.PrevPlaySugorokuMember.CardId,
                true
            );
        }

        /// <summary>
        /// ストーリーイベントキャラメッセージを開く
        /// </summary>
        /// <param name="townCharaData">街キャラデータ</param>
        void OpenStoryEventCharaMeaage(TownCharacterBaseData townCharaData)
        {
            // A story event character with no story event data for its CharaId opens nothing.
            var storyEventData = MngGameEventInfo.FindStoryEventDataAtTownCharaId(townCharaData.CharaId);
            if (storyEventData == null) {
                return;
            }

            // The isFirst flag passed to the reliability dialog is true only when the talk
            // message's scene type is SUGOROKU.
            var isFirst = townCharaData.TalkMessageData.SceneType == TOWN_CHARA_MESSAGE_SCENE_TYPE.SUGOROKU;
            That.DialogUI.ReliabilityDialog.Open(storyEventData, isFirst);
        }

        /// <summary>
        /// 破棄
        /// </summary>
        protected override void OnDestroy()
        {
            #region KPI

            // The KPI log is sent only if at least one tap was recorded, and all the per-character
            // counts go out as a single BALOON_TAP batch.
            if (mLogicomaDataList.Count > 0) {
                MngKPI.Send(LOGICOMA_LOG_TYPE.BALOON_TAP, mLogicomaDataList.ToArray());
            }

            #endregion

            // ドラフト終了
            MngSeasonTimer.mDraftEnd -= OnDraftEnd;

            // 建造開始
            EventManager.mSetBuildingEnd -= OnBuild;

            // 育成
            EventManager.mUpdateBuildingStatus -= OnCollapse;

            // 撤去
            EventManager.mRemoveBuildingEnd -= OnRemove;

            // 季節が変わった
            MngSeasonTimer.mChangedSeasonDelimter -= OnChangedMonth;
            // OnChangedMonth was added to both season events, so it has to be removed from each of
            // them.
            MngSeasonTimer.mSeasonOff -= OnChangedMonth;

            // ミッションが更新された
            Protocol.Recv_update_mission_data_notify_completed -= OnUpdateMission;

            // ゲームイベントが更新された
            MngGameEventInfo.mChanged -= OnUpdateGameEvent;
        }

        #endregion
    }
}
