/*
 * Runs the cut-in event shown when the player meets a town NPC or lands on an event panel. Each
 * entry point first clears shared state. It then reads the event's effects into two places:
 * replacement text in mParams, which the dialog uses when it opens, and deferred actions in
 * mEffectTask, which change the game only after the cut-in closes. OpenCutIn shows an exclamation
 * mark, opens the dialog and hooks its close to CallEffect. CallEffect plays the queued actions
 * and then the caller's completion. Because both stores are shared, effects must be queued after
 * Init and before the dialog opens.
 */
using SydeRel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Selsatia.Scenes.Sugoroku.Manager
{
    using Selsatia.Common;
    using Selsatia.Manager.Sugoroku.Event;
    using Selsatia.Scenes.Sugoroku.Data;
    using Selsatia.Scenes.Sugoroku.UI;
    using Selsatia.Utility;
    using Common;
    using LordaNia;
    using Scenes;
    using System.Collections.ObjectModel;

    /// <summary>
    /// イベントの管理クラス
    /// </summary>
    public class SugorokuEventManager
    {
        #region Start
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SugorokuEventManager()
        {
            // mEffectTask is already created by its field initializer before this body runs.
            mParams = new Dictionary<string, string>();
            // Only NONE and STAMINA have result handlers; other event effect types have no entry
            // in this map.
            mResultEventList = new Dictionary<SUGOROKU_EVENT_EFFECT_TYPE, ResultEventBase>
            {
                // イベントの結果なし
                { SUGOROKU_EVENT_EFFECT_TYPE.NONE, new ResultEventBase() },

                // 感情ゲージを回復
                { SUGOROKU_EVENT_EFFECT_TYPE.STAMINA, new AddStaminaResultEvent() },
            };
        }
        #endregion

        #region Property
        /// <summary>
        /// イベントを表示するダイアログ
        /// </summary>
        SugorokuCutEventDialog Dialog
        {
            get
            {
                return SugorokuManager.CutEventDialog;
            }
        }
        #endregion

        #region Method
        /// <summary>
        /// 初期化処理
        /// </summary>
        void Init()
        {
            // Clears leftover replacement text, the member card and the queued actions from the
            // previous event. Entry points call this before queuing anything, because calling it
            // later would discard their work.
            mParams.Clear();
            Dialog.MemberCardEmpty();
            mEffectTask.Clear();
        }

        /// <summary>
        /// カットインを表示
        /// </summary>
        /// <param name="townCharaID">街キャラID</param>
        /// <param name="npcID">NPCID</param>
        /// <param name="mst">カットインイベントのマスターデータ</param>
        /// <param name="onClosed">カットインを閉じた時のコールバック</param>
        private void OpenCutIn(uint townCharaID, uint npcID, ClCutEventSugorokuMst mst, Action onClosed = null)
        {
            // The exclamation mark step runs first; the dialog opens in the Play completion
            // callback once that step has ended.
            SingleTask task = new SingleTask();

            #region 移動前の追加イベント確認
            task.Add((Action onEnded) =>
            {
                SugorokuManager.AddExclamationMark(onEnded);
            });
            #endregion

            task.Play(() =>
            {
                // A missing master record still plays the queued actions, after an error dialog
                // that shows the two IDs.
                if (mst == null)
                {
                    OkDialogUI.Open(string.Empty,
                    SYSTEM_TEXT_ID.Sugoroku_CutEventErrorMessage.FormatWith(townCharaID, npcID),
                    () =>
                    {
                        // 必要があれば演出開始処理をかける
                        CallEffect(onClosed);
                    });
                    return;
                }

                #region モーダル処理
                // Subscribes with +=, so the queued actions and onClosed run when the dialog
                // reports that it has closed.
                Dialog.mClosed += () =>
                {
                    // 必要があれば演出開始処理をかける
                    CallEffect(onClosed);
                };
                #endregion

                // ダイアログを開く
                Dialog.Open(mst, mParams);
            });
        }

        /// <summary>
        /// イベントIDのカットインを表示
        /// </summary>
        /// <param name="eventID">イベントID</param>
        /// <param name="onClosed">カットインを閉じた時のコールバック</param>
        public void OpenCutIn(int eventID, Action onClosed = null)
        {
            // カットインイベントのマスターデータを取得
            ClCutEventSugorokuMst mst = ClCutEventSugorokuTable.Find(eventID);

            // 初期化
            Init();

            // ダイアログを表示
            OpenCutIn(0, 0, mst, onClosed);
        }
        #endregion

        #region Telop
        /// <summary>
        /// イベントIDのテロップを開く
        /// </summary>
        /// <param name="eventID">イベントID</param>
        /// <param name="onComplete">演出だけ完了時の処理</param>
        private void PlayTelop(int eventID, Action onComplete = null)
        {
            // Three stages run in order: the exclamation mark, the telop, and then the queued
            // actions followed by onComplete.
            SingleTask task = new SingleTask();

            #region 移動前の追加イベント確認
            task.Add((Action onEnded) =>
            {
                SugorokuManager.AddExclamationMark(onEnded);
            });
            #endregion

            #region テロップ
            task.Add((Action onEnded) =>
            {
                ClSugorokuEventTelopMst mst = ClSugorokuEventTelopTable.Find(eventID);
                SugorokuManager.TelopOpen(mst);
                // The telop step finishes only when the dialog starts closing and TelopClose calls
                // onEnded, which lets task.Play continue.
                Dialog.mStartedClose += () => SugorokuManager.TelopClose(onEnded);
                Dialog.Open(mst, mParams);
            });
            #endregion

            task.Play(() =>
            {
                CallEffect(onComplete);
            });
        }
        #endregion

        #region Call
        /// <summary>
        /// エフェクト再生系の処理を実行
        /// </summary>
        private void CallEffect(Action onComplete = null)
        {
            // Plays the actions queued through AddTask, with onComplete as the completion
            // callback.
            mEffectTask.Play(onComplete);
        }
        #endregion

        #region Public
        /// <summary>
        /// 街キャラのNPC演出再生
        /// </summary>
        /// <param name="enemy"></param>
        /// <param name="onComplete"></param>
        public void PlayNpc(EnemyData enemy, Action onComplete)
        {
            // This must come first, because it clears the member card that the OB branch below
            // sets.
            Init();

            // Flags in the scene data that an NPC event has started.
            GameData.SceneData.SugorokuData.IsCallNPCEvent = true;

            uint townID = enemy.TownCharaID;
            uint npcID = enemy.NpcID;
            // Looked up by town character ID and NPC ID; a null result leads to the error dialog
            // in OpenCutIn.
            var mst = SugorokuUtility.FindCutEventMst(townID, npcID);
            // Stores the name under the NPC-name key before any effect text is added.
            ReplaceNpcName(enemy.Name);

            if (enemy.IsOB)
            {
                // 引退選手を設定
                Dialog.SetMemberCard(enemy.MemberData);
            }


            // Queues text and deferred actions according to the NPC type. It must run before
            // OpenCutIn so that mParams is complete when the dialog opens.
            AddNpcEffect(enemy);

            OpenCutIn(townID, npcID, mst, onComplete);
        }

        /// <summary>
        /// パネル演出再生
        /// </summary>
        /// <param name="panel"></param>
        /// <param name="onComplete"></param>
        public void PlayPanel(PanelData panel, Action onComplete)
        {
            // Clears state from the previous event before the panel effect adds its own.
            Init();

            // The callback receives the event type and ID of the panel's effect; the event is
            // logged before the cut-in is prepared.
            panel.EffectData.GetEffect(null, null, (eventType, event_id) =>
            {
                // The same ID is the key into both the result table and the cut-in table.
                int eventID = (int)event_id;
                SugorokuManager.PlayerData.LogData.AddPlayEvent(eventType, event_id);

                // イベントリザルトマスターから取得 & 結果イベントを生成
                var resultMst = ClSugorokuEventResultTable.FindAtResultId(ClSugorokuEventResultTable.Items, eventID);
                // カットインイベントマスターから取得
                var mst = ClCutEventSugorokuTable.FindAtEventId(ClCutEventSugorokuTable.Items, eventID);

                // Runs the result handler registered for the result's event type, passing its
                // effect ID; the constructor registers handlers only for NONE and STAMINA.
                this.mResultEventList.SafeCall(resultMst.EventType, act =>
                {
                    act.Call(resultMst.EffectId);
                });


                // IDs 0 and 0 are passed, so a missing cut-in shows zeros in the error message.
                OpenCutIn(0, 0, mst, onComplete);
            }, null);
        }

        /// <summary>
        /// テキスト置き換え処理
        /// </summary>
        /// <param name="key">対象の文字列</param>
        /// <param name="value">置き換える文字列</param>
        public void ReplaceText(string key, string value)
        {
            // SafeAdd followed by the indexer makes this an insert or overwrite; two calls with
            // one key keep only the later value.
            mParams.SafeAdd(key, string.Empty);
            mParams[key] = value;
        }

        /// <summary>
        /// int値を文字列に変換して返す
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private string ValueString(int value)
        {
            // The absolute value is formatted separately and the sign comes from system text. For
            // example, -5 gives "5" in the down format, while 3 and 0 use the up format. Math.Abs
            // throws OverflowException for int.MinValue.
            string num = Math.Abs(value).ToString();

            string sign = value < 0 ?
                SYSTEM_TEXT_ID.Sugoroku_ParamDownFormat.ToText() :
                SYSTEM_TEXT_ID.Sugoroku_ParamUpFormat.ToText();

            string result = sign.FormatWith(num);

            return result;
        }

        /// <summary>
        /// NPCの名前を着せ替える
        /// </summary>
        /// <param name="name"></param>
        private void ReplaceNpcName(string name)
        {
            // Uses the NPC-name replacement key, so the most recently set name wins.
            ReplaceText(Common.CutEvent.SugorokuData.REPLACE_NPC_NAME, name);
        }

        /// <summary>
        /// パラメータのテキストを着せ替える
        /// </summary>
        /// <param name="type"></param>
        /// <param name="value"></param>
        private void ReplaceParamText(PARAM_TYPE type, int value)
        {
            // Types without a case below keep this initial key.
            string key = string.Empty;

            switch (type)
            {
                case PARAM_TYPE.HIT_POWER: key = Common.CutEvent.SugorokuData.REPLACE_HIT_POW; break;
                case PARAM_TYPE.HIT_TECH: key = Common.CutEvent.SugorokuData.REPLACE_HIT_TECH; break;
                case PARAM_TYPE.SPEED: key = Common.CutEvent.SugorokuData.REPLACE_SPEED; break;
                case PARAM_TYPE.THROW_POWER: key = Common.CutEvent.SugorokuData.REPLACE_THROW_POW; break;
                case PARAM_TYPE.THROW_TECH: key = Common.CutEvent.SugorokuData.REPLACE_THROW_TECH; break;
                case PARAM_TYPE.THROW_CHANGE_BALL: key = Common.CutEvent.SugorokuData.REPLACE_THROW_CHANGE; break;
                case PARAM_TYPE.DEFENSE: key = Common.CutEvent.SugorokuData.REPLACE_DEF; break;
                // MAX selects the all-parameter text instead of a single parameter.
                case PARAM_TYPE.MAX: key = Common.CutEvent.SugorokuData.REPLACE_ALL_PARAM; break;
            }

            // The target parameter name is set on every call, so when there are several types the
            // name of the last one remains.
            ReplaceParamNameText(type);
            ReplaceText(key, ValueString(value));
        }

        /// <summary>
        /// パラメータの名前を着せ替える
        /// </summary>
        /// <param name="type"></param>
        private void ReplaceParamNameText(PARAM_TYPE type)
        {
            ReplaceText(Common.CutEvent.SugorokuData.REPLACE_TARGET_PARAM, type.toComment());
        }

        /// <summary>
        /// パラメータを着せ替える
        /// </summary>
        /// <param name="types"></param>
        /// <param name="values"></param>
        private void ReplaceParamTextToArray(PARAM_TYPE[] types, int[] values)
        {
            //全ステパラメータ操作
            if (types.Length == 4)
            {
                // Exactly four types are treated as a change to all parameters and only the first
                // value is shown. For example, values {3,3,3,3} become one all-parameter text of 3
                // in the up format.
                int value = values[0];
                ReplaceParamText(PARAM_TYPE.MAX, value);
            }
            else
            {
                // Otherwise each type is paired with the value at its index, so values must be at
                // least as long as types; empty arrays add no text.
                types.ForEach((paramType, index) =>
                {
                    ReplaceParamText(paramType, values[index]);
                });
            }
        }

        /// <summary>
        /// 感情ゲージのテキストを着せ替える
        /// </summary>
        /// <param name="value"></param>
        private void ReplaceStaminaText(int value)
        {
            // AddCumber also reuses the stamina key for blow and eject amounts.
            ReplaceText(Common.CutEvent.SugorokuData.REPLACE_STAMINA, ValueString(value));
        }

        /// <summary>
        /// テンションゲージのテキストを着せ替える
        /// </summary>
        /// <param name="value"></param>
        private void ReplaceTensionText(int value)
        {
            ReplaceText(Common.CutEvent.SugorokuData.REPLACE_TENSION, ValueString(value));
        }

        /// <summary>
        /// アイテムのテキストを着せ替える
        /// </summary>
        /// <param name="itemType"></param>
        /// <param name="itemID"></param>
        /// <param name="num"></param>
        private void ReplaceItemText(SUGOROKU_GET_NPC_ITEM_TYPE itemType, uint itemID, int num)
        {
            // Only draft points get replacement text; other item types add none.
            switch (itemType)
            {
                case SUGOROKU_GET_NPC_ITEM_TYPE.DRAFT_POINT: ReplaceText(Common.CutEvent.SugorokuData.REPLACE_DP, ValueString(num)); break;
            }
        }

        /// <summary>
        /// スキルのテキストを着せ替える
        /// </summary>
        /// <param name="skillID"></param>
        private void ReplaceSkillText(uint skillID)
        {
            // The master is looked up by the skill ID cast to int, and its SkillName becomes the
            // replacement.
            ClSkillMst mst = ClSkillTable.Find((int)skillID);
            ReplaceText(Common.CutEvent.SugorokuData.REPLACE_SKILL, mst.SkillName);
        }

        /// <summary>
        /// 信頼度のテキストを着せ替える
        /// </summary>
        /// <param name="value"></param>
        private void ReplaceEventPoint(int value)
        {
            ReplaceText(Common.CutEvent.SugorokuData.REPLACE_RELIABILITY, ValueString(value));
        }

        /// <summary>
        /// カットインが閉じられた時に再生する演出の追加
        /// </summary>
        /// <param name="task"></param>
        public void AddTask(Action<Action> task)
        {
            // Null tasks are dropped.
            if (task == null) { return; }

            // Queued actions wait until CallEffect runs them after the cut-in closes.
            mEffectTask.Add(task);
        }

        /// <summary>
        /// NPCの効果を追加
        /// </summary>
        /// <param name="enemy"></param>
        private void AddNpcEffect(EnemyData enemy)
        {
            // Types without a case queue nothing. The odds variants share the handlers of their
            // plain counterparts, and life recovery and life loss both go through AddLife.
            switch (enemy.NpcType)
            {
                case TOWN_CHARA_EFFECT_TYPE.SUGOROKU_ADD_DP: AddDp(enemy); break;
                case TOWN_CHARA_EFFECT_TYPE.SUGOROKU_ADD_ITEM: AddItem(enemy, SUGOROKU_GET_NPC_ITEM_TYPE.ITEM); break;
                case TOWN_CHARA_EFFECT_TYPE.SUGOROKU_ADD_DRAFT_CHARA: AddDraft(enemy); break;
                case TOWN_CHARA_EFFECT_TYPE.SUGOROKU_TENSION_UP: AddTension(enemy); break;
                case TOWN_CHARA_EFFECT_TYPE.SUGOROKU_PITCHER_PARAM_UP:
                case TOWN_CHARA_EFFECT_TYPE.SUGOROKU_BATTER_PARAM_UP:
                case TOWN_CHARA_EFFECT_TYPE.SUGOROKU_PARAM_UP: AddParam(enemy); break;
                case TOWN_CHARA_EFFECT_TYPE.SUGOROKU_LIFE_RECOVER:
                case TOWN_CHARA_EFFECT_TYPE.SUGOROKU_LIFE_LOST: AddLife(enemy); break;
                case TOWN_CHARA_EFFECT_TYPE.SUGOROKU_PARAM_UP_ODDS: AddParam(enemy); break;
                case TOWN_CHARA_EFFECT_TYPE.SUGOROKU_DP_UP_ODDS: AddDp(enemy); break;
                case TOWN_CHARA_EFFECT_TYPE.SUGOROKU_CUMBER: AddCumber(enemy); break;
                case TOWN_CHARA_EFFECT_TYPE.NONE_OB: AddOBChara(enemy); break;
                case TOWN_CHARA_EFFECT_TYPE.EVENT_STORY: AddStory(enemy); break;
            }
        }

        /// <summary>
        /// ドーパミンを獲得
        /// </summary>
        /// <param name="enemy"></param>
        private void AddDp(EnemyData enemy)
        {
            AddItem(enemy, SUGOROKU_GET_NPC_ITEM_TYPE.DRAFT_POINT);
        }

        /// <summary>
        /// アイテムを入手
        /// </summary>
        /// <param name="enemy"></param>
        private void AddItem(EnemyData enemy, SUGOROKU_GET_NPC_ITEM_TYPE type)
        {
            // GetItemData reports the item ID and count through its callback; each report
            // overwrites the text and queues a separate grant.
            enemy.Effect.GetItemData((detailID, num) =>
            {
                ReplaceItemText(type, detailID, num);
                AddTask((onEnded) => SugorokuManager.GetItem(type.ToRewardType(), detailID, num, true, onEnded));
            });
        }

        /// <summary>
        /// スカウトNPCを獲得
        /// </summary>
        /// <param name="enemy"></param>
        private void AddDraft(EnemyData enemy)
        {
            enemy.Effect.GetDraftData((card_id) =>
            {
                // The scout is logged as soon as the effect is read, while the card is granted
                // only in the queued action.
                SugorokuManager.PlayerData.LogData.AddScoutNpc(enemy.ID);
                AddTask((onEnded) => SugorokuManager.GetScoutDummyItem(card_id, onEnded));
            });
        }

        /// <summary>
        /// パラメータを変更（増減）
        /// </summary>
        /// <param name="enemy"></param>
        private void AddParam(EnemyData enemy)
        {
            // NPCs whose effect carries no parameter data change nothing and add no text.
            if (!enemy.Effect.IsParamData) { return; }

            // ステのランキングに入ってない人は使用から除外
            ReadOnlyCollection<PARAM_TYPE> useList = SugorokuManager.PlayerData.MemberData.UseParamListAtTopPosition;

            List<PARAM_TYPE> tmpParamList = new List<PARAM_TYPE>();
            List<int> tmpValueList = new List<int>();

            // This first pass only collects types and values for the dialog text.
            enemy.Effect.GetParamTypeValue(useList, (paramType, value) =>
            {
                tmpParamList.Add(paramType);
                tmpValueList.Add(value);
            });

            ReplaceParamTextToArray(tmpParamList.ToArray(), tmpValueList.ToArray());

            AddTask((onEnded) =>
            {
                // The second pass applies the points inside the task, so parameters change only
                // after the cut-in closes; it uses the same restricted list.
                enemy.Effect.GetParamTypeValue(useList, (paramType, value) =>
                {
                    SugorokuManager.AddParamPoint(paramType, value);
                });

                onEnded.Call();
            });
        }

        /// <summary>
        /// 感情ゲージを回復
        /// </summary>
        /// <param name="enemy"></param>
        private void AddLife(EnemyData enemy)
        {
            // One value drives both the stamina text and the life change; its sign chooses the up
            // or down format.
            enemy.Effect.GetStatusData(value =>
            {
                ReplaceStaminaText(value);
                AddTask(onEnded => SugorokuManager.ModifyLife(value, onEnded));
            });
        }

        /// <summary>
        /// テンションゲージ操作
        /// </summary>
        /// <param name="enemy"></param>
        private void AddTension(EnemyData enemy)
        {
            // One value drives both the tension text and the tension change; its sign chooses the
            // up or down format.
            enemy.Effect.GetStatusData(value =>
            {
                ReplaceTensionText(value);
                AddTask(onEnded => SugorokuManager.ChangeTension(value, onEnded));
            });
        }

        /// <summary>
        /// ボーナスキャラを追加
        /// </summary>
        /// <param name="enemy"></param>
        private void AddCumber(EnemyData enemy)
        {
            // The cumber type decides what the amount means; every branch except the default also
            // puts the amount in the stamina text.
            SUGOROKU_NPC_CUMBER_TYPE type = enemy.Effect.CumberNpcData.getCumberType();
            int num = enemy.Effect.CumberNpcData.effect_num;

            switch (type)
            {
                case SUGOROKU_NPC_CUMBER_TYPE.STAMINA_LOST:
                    ReplaceStaminaText(num);
                    AddTask((onEnded) => SugorokuManager.ModifyLife(num, onEnded));
                    break;

                case SUGOROKU_NPC_CUMBER_TYPE.BLOW:
                    // Uses the NPC's own facing when the player can move that way from the NPC's
                    // position, and otherwise a random allowed direction.
                    var enableList = SugorokuManager.EnableMoveDirection(enemy.Pos);
                    var useDir = (enableList.Contains(enemy.Direction)) ? enemy.Direction : enableList.ElementAtRandom();

                    ReplaceStaminaText(num);
                    AddTask(onEnded => SugorokuManager.BlowPlayer(useDir, num, onEnded));
                    break;

                case SUGOROKU_NPC_CUMBER_TYPE.EJECT_NPC:
                    // Local copy that the lambda below captures.
                    var tmp = enemy;

                    ReplaceStaminaText(num);
                    AddTask(onEnded => SugorokuManager.DeleteNpc(tmp, num, onEnded));
                    break;

                case SUGOROKU_NPC_CUMBER_TYPE.NONE:
                default:
                    // This branch sets no replacement text, only the life change.
                    AddTask(onEnded => SugorokuManager.ModifyLife(num, onEnded));
                    break;
            }
        }

        /// <summary>
        /// OBを追加
        /// </summary>
        /// <param name="enemy"></param>
        private void AddOBChara(EnemyData enemy)
        {
            // Null OB data only queues an error dialog; no card, name or parameter change happens.
            var data = enemy.OBData;

            // nullcheck
            if (data == null)
            {
                AddTask(onEnded =>
                {
                    OkDialogUI.Open("エラー：引退選手情報がありません\n※デバッグ用表示です", onEnded);
                });
                return;
            }

            // The card and name are set now, replacing the NPC name that PlayNpc stored earlier.
            Dialog.SetMemberCard(data.MemberData);
            ReplaceNpcName(data.MemberData.FullName);

            PARAM_TYPE paramType = data.ParamType;
            int value = data.ParamValue;

            // parameter add
            if (data.IsParamAdd)
            {
                // A parameter-add OB only adds the points and never grants a skill.
                AddTask(onEnded =>
                {
                    SugorokuManager.AddParamPoint(paramType, value);
                    onEnded.Call();
                });
                return;
            }

            // if npc have same skill... param update , else... get skill
            uint skillId = data.SkillID;
            // Otherwise the OB's skill is granted, unless the player already has it, in which case
            // the parameter points are given instead.
            var userSkillIdList = GameData.SceneData.SugorokuData.PlayerData.MemberData.SkillList.Select(c => c.SkillId);
            if (userSkillIdList.Contains(skillId))
            {
                AddTask(onEnded =>
                {
                    SugorokuManager.AddParamPoint(paramType, value);
                    onEnded.Call();
                });
            }
            else
            {
                AddSkill(enemy, skillId);
            }
        }

        /// <summary>
        /// スキル獲得
        /// </summary>
        /// <param name="enemy"></param>
        private void AddSkill(EnemyData enemy, uint skillID)
        {
            // Member data is captured now and passed to GetSkill when the action runs.
            var memberData = SugorokuManager.PlayerData.MemberData;

            ReplaceSkillText(skillID);
            AddTask(onEnded =>
            {
                SugorokuManager.GetSkill(memberData, skillID, onEnded);
            });
        }

        /// <summary>
        /// パラメータを加算し、信頼度アイテムを入手
        /// </summary>
        /// <param name="enemy"></param>
        private void AddStory(EnemyData enemy)
        {
            // Only NPCs that carry event data do anything here.
            if (!enemy.Effect.IsEventNpcData) { return; }

            var eventNpcData = enemy.Effect.EventNpcData;
            var paramDict = eventNpcData.GetParamDataDict();
            int eventValue = eventNpcData.GetEffectNum();
            // The reliability text shows the effect number, which is also passed to
            // GetReliabilityItem later.
            ReplaceEventPoint(eventValue);

            // Two actions are queued in order: first apply every parameter in the dictionary, then
            // grant the reliability item.
            AddTask(onEnded =>
            {
                paramDict.ForEach(item =>
                {
                    var type = item.Key;
                    var value = item.Value;
                    SugorokuManager.AddParamPoint(type, value, false);
                });

                onEnded.Call();
            });
            AddTask(onEnded => SugorokuManager.GetReliabilityItem(eventValue, onEnded));
        }
        #endregion

        #region Define
        /// <summary>
        /// パラメータ
        /// </summary>
        private readonly Dictionary<string, string> mParams;

        /// <summary>
        /// リザルト
        /// </summary>
        private readonly Dictionary<SUGOROKU_EVENT_EFFECT_TYPE, ResultEventBase> mResultEventList;

        /// <summary>
        /// 演出タスク
        /// </summary>
        readonly MultiTask mEffectTask = new MultiTask();
        #endregion
    }
}
