/*
 * Coordinates the sugoroku board game that runs on top of the town page. It covers a keyed
 * countdown timer table driven by Update, camera moves and shakes, life, combo and fever
 * bookkeeping, item effects with their previews, and the panel rise, swap and fall animations.
 * Data lives in GameData's SugorokuData and PlayerData, while visuals go through the Scene, Mypage
 * and Effect references that callers assign and Clear sets to null. Multi-step flows are mostly
 * built as SingleTask chains whose steps call onEnded to start the next, with MultiTask used for
 * some NPC steps. Many steps wait on AddTimer callbacks, so Update has to be called every frame
 * for these sequences to finish.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DG.Tweening;
using SydeRel;
using Selsatia._3D;
using Selsatia.Common;
using Selsatia.Common.Settings;
using Selsatia.Common.Users;
using Selsatia.Data;
using Selsatia.Scenes.MyPage2;
using Selsatia.Scenes.Retirement;
using Selsatia.Scenes.Sugoroku.Data;
using Selsatia.Scenes.Sugoroku.UI;
using Selsatia.Utility;
using LordaNia;
using UnityEngine;
using PlayerData = Selsatia.Scenes.Sugoroku.Data.PlayerData;


namespace Selsatia.Scenes.Sugoroku.Manager
{
    /// <summary>
    /// Holds all of its state in static members, so Init or Clear must run between plays to drop
    /// timers, turn count and clear flags left by a previous board.
    /// </summary>
    public static class SugorokuManager
    {
        #region Timer
        /// <summary>
        /// Remaining seconds per timer key. mIsStopTimer and mTimerEvent use the same keys, and
        /// AddTimer, RemoveTimer and RemoveAllTimer change the three dictionaries together so
        /// lookups by key in Update find all three entries.
        /// </summary>
        private static Dictionary<string, float> mTimer = new Dictionary<string, float>();
        private static Dictionary<string, bool> mIsStopTimer = new Dictionary<string, bool>();
        private static Dictionary<string, Action> mTimerEvent = new Dictionary<string, Action>();

        /// <summary>
        /// Resets timers, turn state and board data, hooks OnPlayerUpdate into PlayerData, and
        /// destroys the town objects from an earlier board. TownUI, MapPanelManager and
        /// EnemyManager are reached through Mypage and Scene, so both must already be set.
        /// </summary>
        public static void Init()
        {
            RemoveAllTimer();
            IsPlayerTurn = true;            
            TurnCount = 1;
            IsClear = false;
            SugorokuData.Clear();
            PlayerData.mOnUpdate = OnPlayerUpdate;
            TownUI.SugorokuCharacterList.DestroyAll();
            TownUI.ObstacleList.DestroyAll();
            TownUI.ItemList.DestroyAll();
            TownUI.OtherList.DestroyAll();
            MapPanelManager.Clear();
            EnemyManager.Clear();
        }

        /// <summary>
        /// Runs whenever PlayerData reports a new player screen position. The life balloon always
        /// follows with a fixed offset; outside the INIT state the camera also moves a fraction of
        /// the way toward the player. Example with Chace_Camera_Strength 0.1, camera position (0,0)
        /// and player at (100,0): the lerp gives (10,0), which is negated and passed to LookTarget,
        /// so repeated updates ease the camera after the player instead of snapping to it.
        /// </summary>
        private static void OnPlayerUpdate(Vector2 screenPos)
        {
            var startScreenPos = screenPos;
            startScreenPos.x += MyPageSettings.Character3D_Impatient_Balloon_OfsPos.x;
            startScreenPos.y += MyPageSettings.Character3D_Impatient_Balloon_OfsPos.y;
            Scene.LifeBalloon.SetPosision(startScreenPos);

            // センタリング時とカメラ移動時を分ける
            if (Scene.GetState().ContainsAny(SugorokuScene.SugorokuState.INIT)) { return; }
            var nCameraPos = TownCamera.NowCameraPos;
            var tCameraPos = Vector2.Lerp(nCameraPos, PlayerScreenPos, SugorokuSettings.Chace_Camera_Strength);
            LookTarget(-tCameraPos, TownCamera.Scale);
        }

        /// <summary>
        /// Counts every running timer down by the frame time and fires those that drop below zero.
        /// Keys are copied to a list first because firing a timer removes its entries while the
        /// loop runs. A paused timer keeps its remaining time. Example: a 0.2 s timer at a steady
        /// 0.016 s per frame reaches -0.008 on the 13th frame and fires then; a timer added with 0
        /// fires on the next Update with a positive delta.
        /// </summary>
        public static void Update()
        {
            var dt = Time.deltaTime;
            var keys = mTimer.Keys.ToList();
            foreach (var key in keys)
            {
                // 停止
                var isStop = mIsStopTimer[key];
                if (isStop) { continue; }
                // Decrements the stored value in place and keeps the result; the check is strictly
                // below zero, so a value of exactly zero waits one more frame.
                var t = mTimer[key] -= dt;
                if (t < 0f)
                {
                    // The action is read before RemoveTimer clears it. Removing first lets the
                    // callback add a new timer under the same key, which AddTimer would otherwise
                    // ignore and a later removal would then delete.
                    var act = mTimerEvent[key];
                    // 先に削除する
                    RemoveTimer(key);
                    // 時間切れ
                    act.Call();
                }
            }
        }

        /// <summary>
        /// Starts a running countdown of second seconds. If the key is already in use the call does
        /// nothing, so the new action is dropped and the old timer keeps its remaining time;
        /// AddTimerEvent is the way to attach more work to an existing key.
        /// </summary>
        public static void AddTimer(string key, float second, Action act)
        {
            if (mTimer.ContainsKey(key)) { return; }
            mTimer.Add(key, second);
            mIsStopTimer.Add(key, false);
            mTimerEvent.Add(key, act);
        }

        /// <summary>
        /// Chains act onto an existing timer's action with delegate combination, so both run in
        /// order when it fires; unknown keys are ignored.
        /// </summary>
        public static void AddTimerEvent(string key, Action act)
        {
            if (!mTimer.ContainsKey(key)) { return; }
            mTimerEvent[key] += act;
        }

        /// <summary>
        /// Drops a timer with its pause flag and action without firing it; does nothing for keys
        /// that do not exist.
        /// </summary>
        public static void RemoveTimer(string key)
        {
            if (!mTimer.ContainsKey(key)) { return; }
            mTimer.Remove(key);
            mIsStopTimer.Remove(key);
            mTimerEvent.Remove(key);
        }

        /// <summary>
        /// Pauses a timer: Update skips it, leaving its remaining time unchanged until ResumeTimer.
        /// </summary>
        public static void StopTimer(string key)
        {
            if (!mTimer.ContainsKey(key)) { return; }
            mIsStopTimer[key] = true;
        }

        public static void ResumeTimer(string key)
        {
            if (!mTimer.ContainsKey(key)) { return; }
            mIsStopTimer[key] = false;
        }

        /// <summary>
        /// Returns remaining seconds, or 0 for an unknown key, so a fired or removed timer reads
        /// the same as one that was never added.
        /// </summary>
        public static float GetTimer(string key)
        {
            return mTimer.GetOrDefault(key, 0f);
        }

        /// <summary>
        /// Empties all three dictionaries without running any pending actions, so chains waiting on
        /// one of these timers never continue.
        /// </summary>
        public static void RemoveAllTimer()
        {
            mTimer.Clear();
            mTimerEvent.Clear();
            mIsStopTimer.Clear();
        }

        /// <summary>
        /// Schedules onEnded after time seconds. RandomUtils.Value is appended to the key so
        /// repeated waits get separate entries instead of being dropped by AddTimer's duplicate
        /// check; most task chains here use this as their delay step.
        /// </summary>
        public static void WaitTime(Action onEnded = null, float time = 0.2f)
        {
            AddTimer("default_wait_time" + RandomUtils.Value, time, onEnded);
        }
        #endregion Timer
        #region 汎用処理
        /// <summary>
        /// Starts the cross-fade to the sugoroku background, then hides the building UI in areas
        /// 100 and 101 and the stadium's place UI right away, without waiting for the fade; onEnded
        /// is handed to the background change.
        /// </summary>
        public static void ChangeBg(Action onEnded = null)
        {
            var crossTime = SugorokuSettings.Exchange_Anim_Cross_Fade_Time;
            Mypage.BackgroundUI.ChangeSugorokuBG(crossTime, onEnded);

            MngMyTownData.BuildingDataList
                .FindAll(c => c.AreaId.ContainsAny(100u, 101u))
                .ForEach(c => c.BuildingUI.SetActive(false));

            MngMyTownData.StadiumInfo.PlaceUI.SetActive(false);
        }

        /// <summary>
        /// Shows the rank-change dialog for the starting status master and the pending
        /// ParamRankUpDataList, hooking the Lwf rank-up animation to the dialog's opening and the
        /// close animation to the start of its closing. The list is passed here, so it must stay
        /// filled until the dialog opens; OpenParamUp clears it only in its last step.
        /// </summary>
        public static void OpenRankUpDialog(Action onClosed = null)
        {
            SoundPlayer.RankUp();

            var mst = PlayerData.StatusExpData.StartData.Mst;
            var paramList = SugorokuData.ParamRankUpDataList;
            Scene.DialogUI.RankUpDialog.mStartedCloseOnce += () =>
            {
                Scene.Lwf.RankUpClose();
            };
            Scene.DialogUI.RankUpDialog.mOpenedOnce += () =>
            {
                Scene.Lwf.RankUp();
            };
            // onClosed runs once the dialog finishes closing, which is what lets OpenParamUp's
            // chain move on.
            Scene.DialogUI.RankUpDialog.mOnClosed += () =>
            {
                onClosed.Call();
            };
            Scene.DialogUI.RankUpDialog.Open(mst, paramList);
        }

        /// <summary>
        /// Ends the board with the scout result. When a draft member was discovered, or isDummy
        /// asks for a random character from ClNewCharacterTable, the scout animation plays first
        /// and the member detail dialog opens only when the scout filter is released; onEnded fires
        /// when that dialog closes. Otherwise a failed clear that logged a scout NPC shows the
        /// missing-scout message, and every other case goes through Scene.ResultCheck with the
        /// stored error code.
        /// </summary>
        public static void OpenDraftDialog(Action onEnded = null, bool isDummy = false)
        {
            var draftMemberInfo = MngSugorokuInfo.ResultData.AddDraftMember;
            var resultCode = MngSugorokuInfo.ERROR_CODE;

            if (draftMemberInfo.IsDiscover || isDummy)
            {
                var memberData = draftMemberInfo.MemberDataMst;

                if (isDummy)
                {
                    memberData = ClNewCharacterTable.Items.ElementAtRandom();
                }

                Scene.DialogUI.DialogMemberDetail.mOnClosed += onEnded;
                Scene.Lwf.mOnReleaseAddScoutFilter += () =>
                {
                    Scene.DialogUI.DialogMemberDetail.Open(memberData);
                };
                Scene.Lwf.AddScout(memberData);
            }
            else
            {
                // 発見していないキャラクターのクリアの場合
                if (ClearRank == SUGOROKU_CLEAR_RANK.FAIL &&
                    PlayerData.LogData.ScoutNpc.IsNotNullOrEmpty())
                {
                    OpenOkDialog(SYSTEM_TEXT_ID.Sugoroku_EndDialogTitle.ToText(),
                        SYSTEM_TEXT_ID.Sugoroku_ScoutEventMissing.ToText(), onEnded);
                }
                else
                {
                    Scene.ResultCheck(resultCode, onEnded);
                }
            }
        }
        #endregion
        #region Effect
        /// <summary>
        /// Only the start point is converted with the camera offset and scale, since it is a board
        /// position under the moving camera; callers pass fixed screen positions from
        /// SugorokuSettings as the target, which go through unchanged.
        /// </summary>
        private static void AddShineEffect(PARAM_TYPE type, Vector2 startPos, Vector2 targetPos, Action onEndAct = null)
        {
            SoundPlayer.Shine();

            var fixStartPos = TownCamera.GetOffsetPosWithScale(startPos);
            Scene.Lwf.Shine(type, fixStartPos, targetPos, onEndAct);
        }

        /// <summary>
        /// Same flow as the PARAM_TYPE overload, but picks the shine by a raw index; the callers in
        /// this class pass 8 for the tension, skill and life shines.
        /// </summary>
        private static void AddShineEffect(int index, Vector2 startPos, Vector2 targetPos, Action onEndAct = null)
        {
            SoundPlayer.Shine();

            var fixStartPos = TownCamera.GetOffsetPosWithScale(startPos);
            Scene.Lwf.Shine(index, fixStartPos, targetPos, onEndAct);
        }

        /// <summary>
        /// Flies the shine to the gauge for type, using type.GetIndex() to pick the end point from
        /// SugorokuSettings.GaugeScreenPos; an index outside that collection throws.
        /// </summary>
        private static void AddStatusShineEffect(PARAM_TYPE type, Vector2 startPos, Action onEnded = null)
        {
            var index = type.GetIndex();
            var endPos = SugorokuSettings.GaugeScreenPos[index];
            AddShineEffect(type, startPos, endPos, onEnded);
        }

        /// <summary>
        /// Plays a text label at the player's screen position shifted by posFix, which defaults to
        /// zero.
        /// </summary>
        private static void AddLabelEffect(string label, Vector2 posFix = default(Vector2))
        {
            var pos = PlayerScreenPos + posFix;
            LabelEffect.Play(label, pos);
        }
        #endregion

        #region 追加処理


        /// <summary>
        /// Advances or breaks the combo for one landing. Only a real parameter type with a positive
        /// value steps the combo; NONE, or a value of zero or less, resets it. The counter UI is
        /// refreshed here only when the count changed, because ResetCombo already refreshes it
        /// itself. Example: count 2 and a landing of type with value 3 step the combo, and if the
        /// count becomes 3 the combo effect and counter show 3; a later NONE landing resets to 0
        /// through ResetCombo.
        /// </summary>
        public static void AddCombo(PARAM_TYPE type, int paramValue)
        {
            var beforeCombo = PlayerData.ComboData.Count;

            // フェアプレー以外は止まる
            if (type != PARAM_TYPE.NONE && paramValue > 0)
            {
                PlayerData.ComboData.Step(type);
                if (PlayerData.ComboData.Count > 0)
                {
                    SpriteEffect.PlayComboEffect(PlayerData.ComboData.Count, PlayerScreenPosWithScale);
                }
            }
            else
            {
                ResetCombo();
            }

            var afterCombo = PlayerData.ComboData.Count;
            var addRate = PlayerData.ComboData.Rate;
            if (beforeCombo != afterCombo)
            {
                 Scene.ComboCounter.Update(type, afterCombo, addRate);
            }
        }

        /// <summary>
        /// Clears combo data and shows an empty counter with type NONE and rate 0.
        /// </summary>
        public static void ResetCombo()
        {
            PlayerData.ComboData.Reset();
            Scene.ComboCounter.Update(PARAM_TYPE.NONE, 0, 0);
        }

        /// <summary>
        /// Adds a reward to the kept items and flies a shine from the player to the kept-item
        /// button. An ITEM reward with count 0 or less adds nothing and calls onEnded at once. The
        /// total is read right after adding, but the button shows it only when the shine lands, so
        /// the number changes together with the effect; onEnded also waits for the shine, while the
        /// sprite effect is queued separately through AddEffectTask.
        /// </summary>
        public static void GetItem(RewardType rewardType, uint itemID, int count, bool isCellItem, Action onEnded = null)
        {
            // カウント0の場合、次ボタン解禁(2016/02/17)
            if (rewardType == RewardType.ITEM && count <= 0)
            {
                onEnded.Call();
                return;
            }

            PlayerData.ItemData.GetItem(rewardType, itemID, count, isCellItem);
            var total = PlayerData.ItemData.TotalCount;
            AddEffectTask(() =>
            {
                SpriteEffect.PlayGetItemEffect(PlayerScreenPosWithScale);
            });
            var endPos = SugorokuSettings.KeepItemPos;
            AddShineEffect(PARAM_TYPE.NONE, PlayerScreenPos, endPos, () =>
            {
                Scene.KeepItemButton.SetCount(total);
                onEnded.Call();
            });
        }

        /// <summary>
        /// Adds one CHARA reward with the card id and animates it like GetItem, without the queued
        /// sprite effect or the zero-count check.
        /// </summary>
        public static void GetScoutDummyItem(int cardId, Action onEnded = null)
        {
            PlayerData.ItemData.GetItem(RewardType.CHARA, (uint)cardId, 1, false);
            var total = PlayerData.ItemData.TotalCount;
            var endPos = SugorokuSettings.KeepItemPos;
            AddShineEffect(PARAM_TYPE.NONE, PlayerScreenPos, endPos, () =>
            {
                Scene.KeepItemButton.SetCount(total);
                onEnded.Call();
            });
        }
        
        /// <summary>
        /// Adds value to the member's tension and clamps it to 2 through 6, so 5 plus 3 gives 6 and
        /// 3 minus 4 gives 2. The value is stored before the shine starts; onComplete waits only
        /// for the shine.
        /// </summary>
        public static void ChangeTension(int value, Action onComplete = null)
        {
            var myDataWithMst = PlayerData.MemberData;
            var now = myDataWithMst.Tension;
            var after = now + value;
            myDataWithMst.Tension = Mathf.Clamp(after, 2, 6);
            AddShineEffect(8, PlayerScreenPos, SugorokuSettings.CharaCardPos, onComplete);
        }

        /// <summary>
        /// Runs the shine to the character card and then the skill acquisition dialog in order,
        /// calling onComplete after the dialog reports its end.
        /// </summary>
        public static void GetSkill(MemberDataWithMst memberData, uint skillID, Action onComplete = null)
        {
            SingleTask task = new SingleTask();
            task.Add((onEnded) =>
            {
                AddShineEffect(8, PlayerScreenPos, SugorokuSettings.CharaCardPos, onEnded);
            });
            task.Add(onEnded =>
            {
                DialogSkillAcquirement.Open(memberData, skillID, onEnded);
            });
            task.Play(onComplete);
        }

        public static void GetReliabilityItem(int value, Action onEnded = null)
        {
            PlayerData.ItemData.GetItem(RewardType.RELIABILITY, 0, value, false);
            var total = PlayerData.ItemData.TotalCount;
            var endPos = SugorokuSettings.KeepItemPos;
            AddShineEffect(PARAM_TYPE.NONE, PlayerScreenPos, endPos, () =>
            {
                Scene.KeepItemButton.SetCount(total);
                onEnded.Call();
            });
        }

        /// <summary>
        /// Consumes the item, then plays its use animation; the item list UI is refreshed and
        /// onComplete called 0.1 s after the animation ends. Index and master data are taken before
        /// Use runs and reused for the animation and the list refresh.
        /// </summary>
        public static void PreUseItem(BringingItemData itemData, Action onComplete = null)
        {
            var index = itemData.Index;
            var itemDataMst = itemData.Data;
            itemData.Use();
            SoundPlayer.UseItem();
            Scene.Lwf.UseItem(index, itemDataMst, () =>
            {
                Scene.BringingItemListUI.UpdateUI(itemData, index);
                WaitTime(onComplete, 0.1f);
            });
        }

        public static void AddExclamationMark(Action onEnded = null)
        {
            AddExclamationMark(PlayerScreenPos, onEnded);
        }

        /// <summary>
        /// Plays the event-start sound and the exclamation mark at pos; onEnded comes from the
        /// mark's animation.
        /// </summary>
        public static void AddExclamationMark(Vector3 pos, Action onEnded = null)
        {
            SoundPlayer.EventStart();
            ExclamationMark.Play(pos, onEnded);
        }

        public static void AddLandingEffect(Vector2 pos)
        {
            SoundPlayer.OnNonePanel();
            LandingEffect.Play(pos);
        }

        public static void AddPlaceFlashEffect(Vector2 pos)
        {
            PlaceEffect.Play(pos);
        }

        /// <summary>
        /// Plays the panel sound and turns the panel into a NONE panel through
        /// PanelData.ChangeNone.
        /// </summary>
        public static void ChangeNone(PanelData data)
        {
            SoundPlayer.OnPanel();
            data.ChangeNone();
        }
        #endregion

        #region カメラ
        /// <summary>
        /// Tweens position and scale together from the current camera to the target over Zoom_Time
        /// with linear easing. The start position is the negated NowCameraPos so it is in the same
        /// space LookTarget takes. IsEventMove stays true for the whole tween, which keeps IsTouch
        /// false until OnComplete clears it and calls onComplete.
        /// </summary>
        private static void AutoCameraMove(Vector2 targetPos, float targetScale, Action onComplete = null)
        {
            var time = SugorokuSettings.Zoom_Time;
            var startPos = -TownCamera.NowCameraPos;
            var startScale = TownCamera.Scale;
            CameraData.IsEventMove = true;
            DOTween.To((value) =>
            {
                var pos = Vector2.Lerp(startPos, targetPos, value);
                var scale = Mathf.Lerp(startScale, targetScale, value);
                LookTarget(pos, scale);
            }, 0, 1, time)
            .SetEase(Ease.Linear)
            .OnComplete(() =>
            {
                CameraData.IsEventMove = false;
                onComplete.Call();
            });
        }

        /// <summary>
        /// Sets IsZoomIn before the move starts, then centres on the player at Zoom_Scale; this
        /// flag is what the task chains below check to decide whether to zoom back in.
        /// </summary>
        public static void ZoomIn(Action onEnded = null)
        {
            CameraData.IsZoomIn = true;
            AutoCameraMove(-PlayerScreenPos, SugorokuSettings.Zoom_Scale, onEnded);
        }

        /// <summary>
        /// Clears IsZoomIn and moves back to the town centring position and scale.
        /// </summary>
        public static void ZoomOut(Action onEnded = null)
        {
            CameraData.IsZoomIn = false;
            AutoCameraMove(MyPageSettings.CenteringPos, MyPageSettings.SugorokuTownScale, onEnded);
        }

        /// <summary>
        /// Maps a zoom state to ZoomIn or ZoomOut; ZOOMING and any other value leave the camera
        /// alone.
        /// </summary>
        private static void CallZoom(SugorokuConst.ZOOM_STATE state)
        {
            switch (state)
            {
                case SugorokuConst.ZOOM_STATE.ZOOM_IN:
                    ZoomIn();
                    break;
                case SugorokuConst.ZOOM_STATE.ZOOMING:
                    break;
                case SugorokuConst.ZOOM_STATE.ZOOM_OUT:
                    ZoomOut();
                    break;
            }
        }

        /// <summary>
        /// Applies position and then scale, and clamps last so the zoom range limits and centring
        /// position are checked against the final values. Every camera change in this class goes
        /// through here except Shake, which calls SetMove directly.
        /// </summary>
        public static void LookTarget(Vector2 screenPos, float scale)
        {
            TownCamera.SetMove(screenPos);
            TownCamera.SetScaling(scale);
            TownCamera.Clamp(SugorokuSettings.Zoom_Range_Min, SugorokuSettings.Zoom_Range_Max, MyPageSettings.CenteringPos);
        }
        #endregion

        #region プレイヤー処理
        /// <summary>
        /// プレイヤー状態に合わせたキャラクターの移動
        /// </summary>
        /// <param name="character"></param>
        /// <param name="targetRow"></param>
        /// <param name="targetColumn"></param>
        /// <param name="onEnded"></param>
        public static void MoveCharacter(this PlayerObject character, byte targetRow, byte targetColumn, Action onEnded = null)
        {
            // Extension on PlayerObject: plays the walk sound and starts TownUI's move for the
            // character's index; onEnded comes from TownUI when the move ends.
            SoundPlayer.Walk();
            TownUI.StartMoveCharacter(character.Index, targetRow, targetColumn, onEnded);
        }

        /// <summary>
        /// Starts TownUI's frame-in move to the target cell, with no sound.
        /// </summary>
        public static void FrameInCharacter(PlayerObject character, byte targetRow, byte targetColumn, Action onEnded = null)
        {
            TownUI.StartFrameInCharacter(character.Index, targetRow, targetColumn, onEnded);
        }

        /// <summary>
        /// Lists the directions the player can leave nowPanel by, in DIRECTION_LIST order. A
        /// direction is dropped when the next cell has no panel, when it is blocked, or when no
        /// road connects the two cells; an empty list means the player cannot move at all.
        /// </summary>
        public static List<SugorokuConst.MOVE_DIRECTION> EnableMoveDirection(Vector2 nowPanel)
        {
            var directionList = new List<SugorokuConst.MOVE_DIRECTION>();
            SugorokuConst.DIRECTION_LIST.ForEach(dir =>
            {
                var target = MapPanelManager.GetData(SugorokuUtility.GetNextPos(nowPanel, dir));
                // 移動先がない
                if (target == null) { return; }
                // ブロックの場合
                bool isBlock = MapPanelManager.IsBlock(target.Row, target.Column);
                if (isBlock) { return; }
                // 方角に道がつながっていない場合
                bool isConnect = MapPanelManager.IsConnect(nowPanel, target.Pos);
                if (!isConnect) { return; }
                directionList.Add(dir);
            });
            return directionList;
        }

        /// <summary>
        /// Queues one step per cell toward target along the sign of the offset. Example: from (2,3)
        /// to (2,6) the offset is (0,3), the unit vector (0,1) picks the matching direction, and
        /// the rounded distance 3 enqueues it three times. The steps are appended after whatever
        /// DirectionQueue already holds.
        /// </summary>
        public static void CreateTargetPanelRoute(Vector2 now, Vector2 target)
        {
            var p = target - now;
            var x = p.x > 0 ? 1 : p.x < 0 ? -1 : 0;
            var y = p.y > 0 ? 1 : p.y < 0 ? -1 : 0;
            var direction = SugorokuConst.DirectionVector.FirstOrDefault(d => d.Value.Equals(new Vector2(x, y)));
            var distance = Mathf.RoundToInt(Vector2.Distance(now, target));
            for (var i = 0; i < distance; i++)
            {
                PlayerData.DirectionQueue.Enqueue(direction.Key);
            }
        }

        /// <summary>
        /// Deals 1 damage to the line the player crossed; the landing effect plays only if the line
        /// survives, and the UI is refreshed either way. A null line does nothing.
        /// </summary>
        public static void RidedLine(MapLineData lineData)
        {
            if (lineData == null) { return; }
            var isAlive = lineData.Damage(1);
            if (isAlive)
            {
                AddLandingEffect(lineData.GlobalPos);
            }
            lineData.UpdateUI();
        }
        #endregion

        #region ユーティリティ
        /// <summary>
        /// Queues act on the scene's parameter effect queue. When its turn comes, act plays and
        /// exec, the continuation handed in by the queue, is called only after a timer of
        /// Sprite_Effect_Interval, which spaces stacked effects one interval apart.
        /// </summary>
        private static void AddEffectTask(Action act)
        {
            Scene.EffecTask.AddParamEffect(exec =>
            {
                act.Call();
                var interval = SugorokuSettings.Sprite_Effect_Interval;
                AddTimer("play_sprite_effect_" + RandomUtils.Value, interval, exec);
            });
        }

        public static PlaceButtonUI GetPlaceUI(byte row, byte column)
            => Scene.PlaceButtonList.Find(row, column);

        public static CountBalloonUI GetNpcBalloon(uint id)
            => Scene.BalloonUI.NpcBalloon[id];

        public static void SetNpcBalloonTarget(uint id)
            => Scene.BalloonUI.NpcBalloon.SetTarget(id);

        public static IconBalloonUI GetParamChengeBalloon(uint id)
            => Scene.BalloonUI.ChangeParamBalloon[id];

        public static PanelBuffBalloonUI GetParamBuffBalloon(uint id)
            => Scene.BalloonUI.AddParamBalloon[id];

        /// <summary>
        /// Points both panel balloons, parameter change and buff, at the same id.
        /// </summary>
        public static void SetPanelBalloon(uint id)
        {
            Scene.BalloonUI.ChangeParamBalloon.SetTarget(id);
            Scene.BalloonUI.AddParamBalloon.SetTarget(id);
        }

        /// <summary>
        /// Marks the panel at row and column with a combo icon. The fever icon is used only when
        /// isFever is set and fever is not already playing; otherwise the normal icon for type is
        /// shown. The panel lookup is used directly, so the cell must hold a panel.
        /// </summary>
        public static void SetComboIcon(byte row, byte column, PARAM_TYPE type, bool isFever)
        {
            var panelData = MapPanelManager.GetData(row, column);
            var pos = panelData.GlobalPos;

            if (isFever && !PlayerData.FeverData.IsPlay)
            {
                Scene.ComboIconList.SetFever(pos);
            }
            else
            {
                Scene.ComboIconList.SetNormal(pos, type);
            }
        }

        /// <summary>
        /// Places a line halfway between the default positions of its two end panels, e.g. ends at
        /// (0,0,0) and (100,0,0) give (50,0,0), then hands it to LineUI. Nothing happens if either
        /// end has no panel.
        /// </summary>
        public static void SetLineUI(MapLineData lineData)
        {
            var fromPanel = MapPanelManager.GetData(lineData.From.Row, lineData.From.Column);
            var toPanel = MapPanelManager.GetData(lineData.To.Row, lineData.To.Column);
            if (fromPanel == null || toPanel == null) { return; }
            var globalPos = Vector3.Lerp(fromPanel.DefaultGlobalPos, toPanel.DefaultGlobalPos, 0.5f);
            lineData.SetGlobalPos(globalPos);
            LineUI.Set(lineData);
        }

        /// <summary>
        /// Fades the given lines starting from alpha start: each frame the alpha is the absolute
        /// difference between start and Line_Fade_EaseType at time t, clamped to 0..1. With a curve
        /// going from 0 to 1, start 1 fades out through 1, 0.5, 0 and start 0 fades in through 0,
        /// 0.5, 1. Lines are made active first so a fade-in is visible; when the tween ends each
        /// line refreshes its UI from its data and onComplete follows after Line_Fade_WaitTime.
        /// </summary>
        private static void FadeLineList(List<MapLineData> lineList, float start, Action onComplete = null)
        {
            var anime = SugorokuSettings.Line_Fade_EaseType;
            SoundPlayer.FadeLine();
            lineList.ForEach(lineData =>
            {
                lineData.SafeLineUI(lineUI =>
                {
                    lineUI.SetActive(true);
                    lineUI.SetAlpha(start);
                });
            });
            DOTween.To(value =>
            {
                var a = Mathf.Abs(start - anime.Evaluate(value));
                var alpha = Mathf.Clamp01(a);
                lineList.ForEach(lineData =>
                {
                    lineData.SafeLineUI(lineUI =>
                    {
                        lineUI.SetAlpha(alpha);
                    });
                });
            }, 0, 1, SugorokuSettings.Line_Fade_Time).OnComplete(() =>
            {
                lineList.ForEach(c => c.UpdateUI());
                WaitTime(onComplete.Call, SugorokuSettings.Line_Fade_WaitTime);
            });
        }

        public static void FadeOutLine(List<MapLineData> lineList, Action onComplete = null)
        {
            FadeLineList(lineList, 1, onComplete);
        }

        public static void FadeInLine(List<MapLineData> lineList, Action onComplete = null)
        {
            FadeLineList(lineList, 0, onComplete);
        }

        /// <summary>
        /// サイコロ爆弾用
        /// </summary>
        /// <param name="row"></param>
        /// <param name="column"></param>
        public static void PopPlace(byte row, byte column)
        {
            // Pops the place button with the panel's current sprite; cells without a panel are
            // ignored.
            var panel = MapPanelManager.GetData(row, column);
            if (panel == null) { return; }
            var spriteName = panel.GetSpriteName();
            Scene.PlaceButtonList.Popup(panel.Row, panel.Column, spriteName);
        }

        /// <summary>
        /// Greys the panel and, for fever panels only, hides the fever sprite while grey and shows
        /// it again when the grey is removed.
        /// </summary>
        public static void SetGrayout(PanelData panel, bool isGrayout)
        {
            panel.SetGrayout(isGrayout);
            if (panel.IsFever)
            {
                if (isGrayout == false)
                {
                    panel.EnableFeverSprite();
                }
                else
                {
                    panel.DisableFeverSprite();
                }
            }
        }
        #endregion

        #region 体力
        /// <summary>
        /// Stores value as the life and refreshes the gauge. The caution flag comes from the value
        /// passed in, 5 or less, so 5 blinks and 6 does not, and the same flag is handed to act.
        /// </summary>
        public static void SetLife(int value, Action<bool> act = null)
        {
            var isCaution = value <= 5;
            PlayerData.SetLife(value);
            Scene.PhysicalUI.DisablePreview();
            Scene.PhysicalUI.SetValue(PlayerData.NowLife);
            // 危ない時は点滅させる
            Scene.PhysicalUI.SetBlink(isCaution);
            act.Call(isCaution);
        }

        /// <summary>
        /// Applies value as a change, not a new total, floored at 0: life 7 with -3 gives 4, which
        /// turns caution on so ActiveSwet becomes true; life 4 with +2 gives 6 and turns it off.
        /// Only negative changes are added to the used-life record.
        /// </summary>
        public static void UseLife(int value)
        {
            var result = Mathf.Max(0, PlayerData.NowLife + value);
            if (value.IsMinus())
            {
                PlayerData.AddUseLife(value);
            }
            Scene.LifeBalloon.Modify(result, 5);
            SetLife(result, isCaution =>
            {
                PlayerData.ActiveSwet = isCaution;
            });
        }

        /// <summary>
        /// Queues the life sprite effect, flies a shine to the life gauge, and changes life only
        /// when the shine arrives. The once-only completion handler is attached before UseLife
        /// starts the gauge animation, so onComplete waits for the gauge, not just the shine.
        /// </summary>
        public static void ModifyLife(int value, Action onComplete = null)
        {
            AddEffectTask(() =>
            {
                SpriteEffect.PlayPhysicalEffect(value, PlayerScreenPosWithScale);
            });
            var usePos = SugorokuSettings.LifeGaugePos;
            AddShineEffect(8, PlayerScreenPos, usePos, () =>
            {
                // ゲージの動き全て
                Scene.PhysicalUI.mOnCompleteOnce += () =>
                {
                    onComplete.Call();
                };
                UseLife(value);
            });
        }
        #endregion

        #region フィーバー処理
        /// <summary>
        /// フィーバー条件コンプリート
        /// </summary>
        /// <returns></returns>
        public static bool IsComboFeverComplete()
        {
            // True only when no combo steps are left before fever and fever is not already
            // running, so an ongoing fever never counts as newly complete.
            var combo = PlayerData.ComboData.Count;
            var remainCombo = PlayerData.FeverData.RemainingComboCount(combo);
            var isPlay = PlayerData.FeverData.IsPlay;
            return remainCombo == 0 && !isPlay;
        }

        /// <summary>
        /// フィーバー終了
        /// </summary>
        /// <returns></returns>
        public static bool IsFinishFeverTurn()
        {
            // True when the fever's remaining-finish count has reached 0 while fever is still
            // playing.
            var remainFinish = PlayerData.FeverData.RemainingFinishCount();
            var isFeverPlaying = PlayerData.FeverData.IsPlay;
            return remainFinish == 0 && isFeverPlaying;
        }

        /// <summary>
        /// Marks fever as playing before the start animation, so IsPlay is already true for
        /// anything that checks it during that animation.
        /// </summary>
        public static void StartFever(Action onComplete = null)
        {
            SoundPlayer.Fever();
            PlayerData.FeverData.Play();
            Scene.Lwf.FeverStart(onComplete);
        }

        /// <summary>
        /// A call while fever is not playing just runs onComplete. Otherwise the fever data ends
        /// and fever place buttons are removed at once, and the life gauge leaves fever mode only
        /// after the end animation.
        /// </summary>
        public static void FinishFever(Action onComplete = null)
        {
            if (!PlayerData.FeverData.IsPlay)
            {
                onComplete.Call();
                return;
            }

            PlayerData.FeverData.Finish();
            Scene.PlaceButtonList.RemoveFever();
            Scene.Lwf.FeverEnd(() =>
            {
                Scene.PhysicalUI.SetFever(false);
                onComplete.Call();
            });
        }

        /// <summary>
        /// Does nothing during fever. Otherwise the gauge shows the combo count clamped to 0..5:
        /// combo 7 shows 5, combo 2 shows 2 with the add sound, and 0 resets the gauge without
        /// sound.
        /// </summary>
        public static void UpdateComboGauge()
        {
            if (PlayerData.FeverData.IsPlay)
            {
                return;
            }

            var combo = PlayerData.ComboData.Count;
            var current = Mathf.Clamp(combo, 0, 5);
            if (current == 0)
            {
                Scene.Lwf.ResetGauge();
                return;
            }
            SoundPlayer.AddGauge();
            Scene.Lwf.AddGauge(current);
        }

        /// <summary>
        /// Shows the remaining count read before FeverData.Update runs, so the display gets the
        /// value from before this update; afterwards every line that is not invincible refreshes
        /// its UI.
        /// </summary>
        public static void UpdateFever()
        {
            var remainFinish = PlayerData.FeverData.RemainingFinishCount();
            Scene.Lwf.SubCountFever(remainFinish);

            PlayerData.FeverData.Update();
            var lineList = MngSugorokuInfo.MapLineDataList.List.FindAll(c => !c.IsInvincible);
            lineList.ForEach(lineData => lineData.UpdateUI());
        }

        public static void TelopOpen(ClSugorokuEventTelopMst mst)
        {
            Scene.Lwf.TelopOpen(mst);
        }

        public static void TelopClose(Action onComplete = null)
        {
            Scene.Lwf.TelopClose(onComplete);
        }

        /// <summary>
        /// Changes the parameter type of the panels in data first, then shows it: zoom out, wait
        /// 0.5 s, open change balloons, reveal each panel in turn through ExchangePlaceUI, wait 0.5
        /// s. IsZoomIn is read here while the steps are being queued, before the ZoomOut step
        /// clears it, so the final ZoomIn is added only when the camera was zoomed in at the time
        /// of the call.
        /// </summary>
        public static void ExchangeCellParamType(List<PanelData> panelList, PARAM_TYPE changeType,
            Action onComplete = null)
        {
            var task = new SingleTask();
            task.Add(onEnded =>
            {
                panelList.ForEach(panel =>
                {
                    panel.ChangeParamType(changeType);
                });
                onEnded.Call();
            });
            task.Add(onEnded =>
            {
                ZoomOut(onEnded);
            });
            task.Add(onEnded =>
            {
                WaitTime(onEnded, 0.5f);
            });
            task.Add(onEnded =>
            {
                panelList.ForEach(panel =>
                {
                    panel.OpenChangeBalloon(changeType.ToSugorokuCellIconSpriteName());
                });
                onEnded.Call();
            });
            task.Add(onEnded =>
            {
                ExchangePlaceUI(panelList, onEnded);
            });
            task.Add(onEnded =>
            {
                WaitTime(onEnded, 0.5f);
            });
            if (IsZoomIn)
            {
                task.Add(onEnded =>
                {
                    ZoomIn(onEnded);
                });
            }
            task.Play(onComplete);
        }

        /// <summary>
        /// Same reveal sequence as ExchangeCellParamType, but only for panels whose cell type
        /// CellChangeManager targets; each becomes the result CellChangeManager gives for its type.
        /// Panels that are not targets are left out of both the change and the animation.
        /// </summary>
        public static void ExchangeCellType(List<PanelData> panelList, Action onComplete = null)
        {
            var targetList = panelList.FindAll(c =>
                SugorokuData.CellChangeManager.IsTarget(c.CellType));
            var task = new SingleTask();
            task.Add(onEnded =>
            {
                targetList.ForEach(c =>
                {
                    var result = SugorokuData.CellChangeManager.GetResult(c.CellType);
                    c.ChangePanelData(result);
                });
                onEnded.Call();
            });
            task.Add(onEnded =>
            {
                ZoomOut(onEnded);
            });
            task.Add(onEnded =>
            {
                WaitTime(onEnded, 0.5f);
            });
            task.Add(onEnded =>
            {
                targetList.ForEach(panel =>
                {
                    panel.OpenChangeBalloon();
                });
                onEnded.Call();
            });
            task.Add(onEnded =>
            {
                ExchangePlaceUI(targetList, onEnded);
            });
            task.Add(onEnded =>
            {
                WaitTime(onEnded, 0.5f);
            });
            if (IsZoomIn)
            {
                task.Add(onEnded =>
                {
                    ZoomIn(onEnded);
                });
            }
            task.Play(onComplete);
        }

        public static void OpenOkDialog(string title, string message, Action onPress)
        {
            OkDialogUI.Open(title, message, onPress);
        }

        public static void OpenYesNoDialog(string title, string message, Action onYes, Action onNo)
        {
            OkCancelDialogUI.Open(title, message, onYes, onNo);
        }
        #endregion

        #region マスタ処理
        /// <summary>
        /// イベント開始時の処理
        /// </summary>
        /// <param name="targetNPC"></param>
        /// <param name="onComplete"></param>
        public static void CallNPCEvent(EnemyData targetNPC, Action onComplete = null)
        {
            // 発見済みにセット
            SugorokuData.SetTargetNpc(targetNPC);
            // The encounter is logged and the NPC set as target before the chain starts. Steps
            // then run in order: the NPC's event, parameter rank results from OpenParamUp, the NPC
            // leaving, and finally the target is reset to null and PlayerData.QueueClear is
            // called.
            PlayerData.LogData.AddEncountNpc(targetNPC.ID, targetNPC.NpcID, targetNPC.TownCharaID, targetNPC.Pos);

            var task = new SingleTask();
            
            // NPCイベント開始
            task.Add(onEnded =>
            {
                var enemy = targetNPC;
                EventManager.PlayNpc(enemy, onEnded);
            });
            // 経験値獲得
            task.Add(onEnded =>
            {
                OpenParamUp(onEnded);
            });
            // 消える
            task.Add(onEnded =>
            {
                var npc = targetNPC;
                EnemyManager.Leave(npc, onEnded);
            });
            // EndEvent
            task.Add(onEnded =>
            {
                SugorokuData.SetTargetNpc(null);
                PlayerData.QueueClear();
                onEnded.Call();
            });
            task.Play(onComplete);
        }

        /// <summary>
        /// Pushes the player along dir until the next cell is missing or blocked and lands on the
        /// last open one. Example: a player at column 2 pushed right with columns 3 and 4 open and
        /// a block at 5 ends on column 4; if the start panel is itself a block the player stays
        /// put. The new place is written to data before any animation, then the chain zooms out,
        /// shows the mark, throws the character, applies damege, idles, restores zoom, and runs any
        /// NPC event and panel action at the landing cell.
        /// </summary>
        public static void BlowPlayer(SugorokuConst.MOVE_DIRECTION dir, int damege, Action onComplete = null)
        {
            var baseData = PlayerData.NowPanel;
            var pressPanel = baseData;
            while (baseData != null)
            {
                if (baseData.IsBlock()) { break; }
                pressPanel = baseData;
                baseData = pressPanel.GetNextPanel(dir);
            }
            PlayerData.SetPlace(pressPanel.Row, pressPanel.Column);

            var task = new SingleTask();
            task.Add(onEnded =>
            {
                ZoomOut(onEnded);
            });
            task.Add(onEnded =>
            {
                AddExclamationMark(onEnded);
            });
            task.Add(onEnded =>
            {
                BlowCharacter(PlayerData.CharaObject, pressPanel.Row, pressPanel.Column, onEnded);
            });
            // ModifyLife adds damege to life, so a hit is passed as a negative number. It is not
            // awaited and runs alongside the feel-down motion, whose end moves the chain on.
            task.Add(onEnded =>
            {
                ModifyLife(damege);
                PlayerData.PlayFeelDown(onEnded, false);
            });
            task.Add(onEnded =>
            {
                PlayerData.PlayIdle();
                onEnded.Call();
            });
            if (IsZoomIn)
            {
                task.Add(onEnded =>
                {
                    ZoomIn(onEnded);
                });
            }
            // Checked when the step runs, after the move, so an NPC standing on the landing cell
            // starts its event before the panel's own action.
            task.Add(onEnded =>
            {
                if (pressPanel.IsNPC())
                {
                    CallNPCEvent(pressPanel.OnNpcData(), onEnded);
                }
                else
                {
                    onEnded.Call();
                }
            });
            task.Add(onEnded =>
            {
                PanelActionManager.Call(pressPanel, onEnded);
            });
            task.Play(onComplete);
        }

        /// <summary>
        /// Shakes the camera and moves the character with the throw sound; the damage sound plays
        /// on arrival, just before onComplete.
        /// </summary>
        private static void BlowCharacter(PlayerObject character, byte row, byte column, Action onComplete = null)
        {
            Shake();
            SoundPlayer.Throw();
            MoveCharacter(character, row, column, () =>
            {
                SoundPlayer.Damage();
                onComplete.Call();
            });
        }

        /// <summary>
        /// Makes enemy jump onto another active non-cumber NPC and removes that NPC. With no such
        /// NPC a message is shown and num is applied to life through ModifyLife instead. The target
        /// is the first in the list whose ID differs from enemy's; after the jump come the damage
        /// sound, the target's feel-down motion, its destruction and a message naming it, in that
        /// order.
        /// </summary>
        public static void DeleteNpc(EnemyData enemy, int num, Action onComplete = null)
        {
            var enableList = EnemyManager.EnableList.FindAll(c => !c.IsCumber);
            if (enableList.IsNullOrEmpty())
            {
                OpenOkDialog(string.Empty,
                    SYSTEM_TEXT_ID.Sugoroku_Yankee_Missing_Message.ToText(),
                    () =>
                {
                    ModifyLife(num, onComplete);
                });
                return;
            }

            var target =
                enableList.Find(d => d.ID != enemy.ID);

            var task = new SingleTask();
            task.Add(onEnded =>
            {
                ZoomOut(onEnded);
            });
            task.Add(onEnded =>
            {
                // ジャンプして移動
                enemy.CharaObject.Jump(target.Row, target.Column, onEnded);
            });
            task.Add(onEnded =>
            {
                SoundPlayer.Damage();
                onEnded.Call();
            });
            task.Add(onEnded =>
            {
                target.OneShotMotion(TownCharacterMotionType.FEEL_DOWN, onEnded);
            });
            task.Add(onEnded =>
            {
                EnemyManager.Destroy(target);
                onEnded.Call();
            });
            task.Add(onEnded =>
            {
                SoundPlayer.Bad();
                var message = SYSTEM_TEXT_ID.Sugoroku_Yankee_Delete_Message.FormatWith(target.Name);
                OpenOkDialog(string.Empty, message, onEnded);
            });
            if (IsZoomIn)
            {
                task.Add(onEnded =>
                {
                    ZoomIn(onEnded);
                });
            }
            task.Play(onComplete);
        }

        /// <summary>
        /// Shakes the town camera for Shake_Effect_Time with DOTween's vibrato 10 and randomness
        /// 90. The getter reads NowCameraPos and the setter negates before SetMove, matching the
        /// sign used by the other camera code, and the LookTarget clamp is not applied during the
        /// shake.
        /// </summary>
        public static void Shake(Action onCompleted = null)
        {
            var time = SugorokuSettings.Shake_Effect_Time;
            var strength = Vector3.one * SugorokuSettings.Shake_Effect_Strength;
            var easeType = SugorokuSettings.Shake_Effect_EaseType;

            DOTween.Shake(
                () => TownCamera.NowCameraPos,
                pos =>
                {
                    TownCamera.SetMove(-pos);
                }, time, strength, 10, 90)
                .SetEase(easeType).OnComplete(() =>
                {
                    onCompleted.Call();
                });
        }
        #endregion

        #region 進行管理クラス
        /// <summary>
        /// Tears down a finished board: resets data, timers and flags, destroys town objects only
        /// while Mypage and TownUI still exist, then drops the end callback and the Scene, Mypage
        /// and Effect references. After this, every property that goes through those references
        /// throws until they are assigned again.
        /// </summary>
        public static void Clear()
        {
            SugorokuData.Clear();
            RemoveAllTimer();
            IsPlayerTurn = true;
            TurnCount = 1;
            IsClear = false;
            if (Mypage != null && TownUI != null)
            {
                TownUI.SugorokuCharacterList.DestroyAll();
                TownUI.ObstacleList.DestroyAll();
                TownUI.ItemList.DestroyAll();
                TownUI.OtherList.DestroyAll();
            }
            RemoveAllTimer();
            mOnEndSugoroku = null;
            Scene = null;
            Mypage = null;
            Effect = null;
        }

        /// <summary>
        /// True when the scene instance exists and its GameObject is active in its own right.
        /// </summary>
        public static bool IsNowSugorokuScene()
        {
            if (SugorokuScene.Instance == null) { return false; }
            return SugorokuScene.Instance.activeSelf;
        }

        public static bool IsNowSugorokuResult()
        {
            if (SugorokuScene.Instance == null) { return false; }
            return false;
        }

        public static void AddTurn()
        {
            TurnCount += 1;
        }

        /// <summary>
        /// Converts a board cell to a screen position: the panel's global position plus the camera
        /// offset of the origin. The cell must hold a panel.
        /// </summary>
        public static Vector2 GetPlacePosVector2(Vector2 target, float rad = 0)
        {
            Vector2 routeRPos = Vector2.zero;

            PanelData panelData = MapPanelManager.GetData(target);
            Vector2 cPanelData = panelData.GlobalPos;
            Vector2 cTown = Mypage.TownCamera.GetOffsetPos(Vector2.zero);
            routeRPos = cPanelData + cTown;

            return routeRPos;
        }
        #endregion

        #region 各デバッグ

        public static void DebugTutorial(string id)
        {
            Scene.EndTutorial();
            Scene.Tutorial(id);
            Scene.StartSugorokuTutorial();
        }
        #endregion

        #region Property
        #region Data
        /// <summary>
        /// Board data is looked up from GameData on every access, so whatever SugorokuData GameData
        /// holds at that moment is the one used.
        /// </summary>
        public static SugorokuData SugorokuData => GameData.SceneData.SugorokuData;
        public static PlayerData PlayerData => SugorokuData.PlayerData;
        public static EnemyData TargetNpc => SugorokuData.TargetNpc;
        /// <summary>
        /// The player's screen position without camera scale; PlayerScreenPosWithScale adds the
        /// camera offset and scale for effects drawn over the board.
        /// </summary>
        public static Vector2 PlayerScreenPos => PlayerData.CharaObject.ScreenPosToStatic;
        public static Vector2 PlayerScreenPosWithScale => TownCamera.GetOffsetPosWithScale(PlayerScreenPos);
        public static bool IsPlayerTurn { get; set; }
        public static bool IsClear { get; set; }
        public static SUGOROKU_CLEAR_RANK ClearRank => MngSugorokuInfo.ResultData.ClearRank;
        /// <summary>
        /// ExpRate is divided by 100 and shown with one decimal, so 150 gives "1.5", which is then
        /// put into the bonus rate text.
        /// </summary>
        public static string BonusRate => SYSTEM_TEXT_ID.Sugoroku_BonusRateFormat
            .FormatWith((MngSugorokuInfo.ResultData.RankMst.ExpRate / 100f).ToString("0.0"));
        /// <summary>
        /// Starts at 1 in Init and Clear and only grows through AddTurn.
        /// </summary>
        public static int TurnCount { get; private set; }
        public static bool IsZoomIn => CameraData.IsZoomIn;
        public static bool IsTutorial => Scene.IsTutorial;
        #endregion
        #region Component
        // シーンクラス
        public static SugorokuScene Scene { private get; set; }
        public static NurtureMemberUI NurtureMemberUI => Scene.NurtureMemberUI;
        public static SugorokuEventManager EventManager => Scene.EventManager;
        public static PanelActionManager PanelActionManager => Scene.PanelActionManager;
        public static EnemyManager EnemyManager => Scene.EnemyManager;
        public static MapPanelManager MapPanelManager => Scene.MapPanelManager;
        public static SugorokuSoundPlayer SoundPlayer => Scene.SoundPlayer;
        public static LineUIList LineUI => Scene.LineUI;
        public static SugorokuCutEventDialog CutEventDialog => Scene.DialogUI.CutEventDialog;

        // マイページ
        public static MyPageScene Mypage { get; set; }
        public static TownUI TownUI => Mypage.TownUI;
        /// <summary>
        /// Write-only from outside this class; the effect properties below read it.
        /// </summary>
        public static Effect Effect { private get; set; }
        public static ShineEffect ShineEffect => Effect.ShineEffect;
        public static SpriteEffect SpriteEffect => Effect.SpriteEffect;
        public static LandingEffect LandingEffect => Effect.LandingEffect;
        public static PlaceEffect PlaceEffect => Effect.PlaceEffect;
        public static TapEffect TapEffect { get { return Effect.TapEffect; } }
        public static LabelEffect LabelEffect => Effect.LabelEffect;
        public static ExclamationMark ExclamationMark => Effect.ExclamationMark;
        public static MemberBuffData BuffData => MngSugorokuInfo.MemberBuffData;
        public static TownCamera TownCamera => Mypage.TownCamera;
        private static SugorokuCamera CameraData => SugorokuData.CameraData;
        #endregion
        #region Action
        /// <summary>
        /// Starts as an empty action, but Clear sets it to null.
        /// </summary>
        public static Action mOnEndSugoroku = () => { };
        #endregion
        /// <summary>
        /// Touch is refused while an automatic camera move runs; otherwise it is allowed in preview
        /// mode or when the scene reports that its UI state can be released.
        /// </summary>
        public static bool IsTouch =>
            !CameraData.IsEventMove && (SugorokuData.IsPreview || Scene.IsCanReleaseUIState);
        #endregion

        #region アイテム効果
        /// <summary>
        /// Applies a sugoroku item once its use is confirmed. Previews are cleared first and the
        /// affected panels are collected around the player from the item's range. The effect type
        /// then picks one handler, checked in this order: cell change, split into parameter panels
        /// and cell types; parameter rate, split into the player's own cell and panels; NPC;
        /// stamina; shuffle; line recovery. Any other effect opens a placeholder dialog that calls
        /// onComplete when closed.
        /// </summary>
        public static void UseItem(BringingItemData itemData, Action onComplete = null)
        {
            var itemType = itemData.Data.ItemType;
            var targetType = itemData.Data.ItemEffectType;
            var effectRange = itemData.Data.ItemEffectRangeNum;
            if (itemType != ITEM_TYPE.SUGOROKU) { return; }
            DisablePreview();
            var effectRangeType = itemData.Data.ItemEffectRange;
            var effectPanelList = GetItemPanelTarget(
                PlayerData.Row, PlayerData.Column, effectRangeType, effectRange);
            if (targetType.IsSugorokuCellChange())
            {
                if (targetType.IsSugorokuParamCell())
                {
                    ItemExchangeCellParamType(effectPanelList, itemData, onComplete);
                    return;
                }
                ItemExchangeCellType(effectPanelList, itemData, onComplete);
                return;
            }
            if (targetType.IsSugorokuCellParamAdd())
            {
                if (effectRangeType.IsPlayerPos())
                {
                    ItemPlayerAddParamRate(itemData, onComplete);
                    return;
                }
                ItemAddPanelParamRate(effectPanelList, itemData, onComplete);
                return;
            }
            if (targetType.IsSugorokuNpc())
            {
                PlayNpcItemEffect(effectPanelList, itemData.Data.ItemTargetType,
                    targetType, itemData.EffectNum, onComplete);
                return;
            }
            if (targetType.IsSugorokuStamina())
            {
                ItemAddStamina(itemData, onComplete);
                return;
            }
            if (targetType.IsSugorokuShuffle())
            {
                ItemShuffle(effectPanelList, itemData, onComplete);
                return;
            }
            if (targetType.IsSugorokuRecoverLine())
            {
                ItemRecoverLine(effectPanelList, itemData.EffectNum, onComplete);
                return;
            }
            OpenOkDialog("デバッグ", "ここでアイテム効果", onComplete);
        }

        // パネルチェンジ(ボム)
        private static void ItemExchangeCellParamType(List<PanelData> panelList, BringingItemData itemData, Action onComplete = null)
        {
            // 最上位のパラメータタイプで判定するといい
            var topPos = PlayerData.MemberData.TopPosition;
            // Both the panel type to look for and the type to change to are resolved against the
            // member's TopPosition. Only plus cells whose parameter types include the target are
            // changed.
            var targetParamType = itemData.Data.ItemTargetType.GetParamTypeCell(topPos);
            var changeType = itemData.Data.ItemEffectType.GetParamTypeCell(topPos);
            var changePanelList = panelList.FindAll(c => 
                c.ParamType.ContainsAny(targetParamType)).FindAll(c => c.IsPlusCell);
            PreAfterPlaceEnable(itemData, changePanelList);
            SugorokuManager.ExchangeCellParamType(changePanelList, changeType, onComplete);
        }

        // パネルチェンジ(バトル 舞台裏)
        private static void ItemExchangeCellType(List<PanelData> panelList, BringingItemData itemData, Action onComplete = null)
        {
            // Same zoom, wait, balloon and reveal chain as ExchangeCellType, applied to the panels
            // whose cell type the item targets, with each balloon given the item's effect type.
            var effectType = itemData.Data.ItemEffectType;
            var targetType = itemData.Data.ItemTargetType;
            var targetList = panelList.FindAll(c => targetType.IsTargetCell(c.CellType));

            // マスチェンジ処理
            var task = new SingleTask();
            task.Add(onEnded =>
            {
                PreAfterPlaceEnable(itemData, targetList);
                onEnded.Call();
            });
            task.Add(onEnded =>
            {
                ZoomOut(onEnded);
            });
            task.Add(onEnded =>
            {
                WaitTime(onEnded, 0.5f);
            });
            task.Add(onEnded =>
            {
                targetList.ForEach(panel =>
                {
                    panel.OpenChangeBalloon(effectType);
                });
                onEnded.Call();
            });
            task.Add(onEnded =>
            {
                ExchangePlaceUI(targetList, onEnded);
            });
            task.Add(onEnded =>
            {
                WaitTime(onEnded, 0.5f);
            });
            if (IsZoomIn)
            {
                task.Add(onEnded =>
                {
                    ZoomIn(onEnded);
                });
            }
            task.Play(onComplete);
        }

        // パラメータ補正
        private static void ItemPlayerAddParamRate(BringingItemData itemData, Action onComplete = null)
        {
            // Adds EffectNum to the player's buff for the parameter type resolved from
            // TopPosition; the detail panel animates the new value, the rank-up effect runs after
            // it, and onComplete ends that effect.
            var paramType = itemData.Data.ItemEffectType.GetParamTypeCell(PlayerData.MemberData.TopPosition);
            var addRate = itemData.EffectNum;
            var value = PlayerData.BuffData.AddParamBuff(paramType, addRate);
            Scene.PanelDetailUI.PlayAddBuff(paramType, value, () =>
            {
                Effect.ParamRankUpEffect.Play(paramType, PlayerScreenPosWithScale, onComplete);
            });
        }

        /// <summary>
        /// Applies the buff to every matching panel while the task is still being built, so the
        /// data changes at once and only the balloons are staged. Each matching plus parameter
        /// panel adds one 0.05 s reveal step, so four panels take 0.2 s plus the two 0.5 s waits
        /// and both zooms. This chain always zooms in at the end, whatever the zoom state was.
        /// </summary>
        private static void ItemAddPanelParamRate(List<PanelData> panelList, BringingItemData itemData, Action onComplete = null)
        {
            var paramType = itemData.Data.ItemEffectType.GetParamTypeCell(PlayerData.MemberData.TopPosition);
            var addRate = itemData.EffectNum;
            var task = new SingleTask();
            task.Add(ZoomOut);
            task.Add(onEnded => WaitTime(onEnded, 0.5f));

            panelList.FindAll(d => 
                d.IsParamCell && d.IsPlusCell && 
                d.ParamType.ContainsAny(paramType)).ForEach(panel =>
                {
                    panel.AddBuff(paramType, addRate);
                    task.Add(onEnded =>
                    {
                        SoundPlayer.PanelEffectUp();
                        panel.OpenBuffBalloon();
                        WaitTime(onEnded, 0.05f);
                    });
                });
            
            task.Add(onEnded => WaitTime(onEnded, 0.5f));
            task.Add(ZoomIn);
            task.Play(onComplete);
        }
        #region パネルチェンジ(ボム)
        /// <summary>
        /// Shows each panel's place sprite at alpha 0, so ExchangePlaceUI can later refresh the
        /// panels one by one.
        /// </summary>
        private static void PreAfterPlaceEnable(BringingItemData itemData, List<PanelData> panelList)
        {
            panelList.ForEach(panel =>
            {
                panel.EnablePlaceSprite();
                panel.ButtonUI.SetAlphaPlace(0);
            });
        }

        /// <summary>
        /// Reveals panels one after another: each step plays the sound and flash, refreshes the
        /// panel UI, closes its balloon and waits 0.2 s, so three panels take about 0.6 s.
        /// </summary>
        private static void ExchangePlaceUI(List<PanelData> panelList, Action onComplete = null)
        {
            var task = new SingleTask();
            panelList.ForEach(panel =>
            {
                task.Add(onEnded =>
                {
                    SoundPlayer.PanelEffect();
                    AddPlaceFlashEffect(panel.GlobalPos);
                    panel.UpdateUI();
                    panel.CloseBalloon();
                    WaitTime(onEnded, 0.2f);
                });
            });
            task.Play(onComplete);
        }
        #endregion

        // ライン回復
        private static void ItemRecoverLine(List<PanelData> panelList, int num, Action onComplete = null)
        {
            // Zooms out, flashes the screen and, inside the flash callback, recovers num on every
            // non-invincible line joining two of the panels and refreshes its UI, then zooms back
            // in. The lines are gathered when the flash calls back, not when the item is used.
            var task = new SingleTask();
            task.Add(ZoomOut);
            task.Add(onEnded =>
            {
                Scene.Lwf.Flash(() =>
                {
                    var lineList = GetItemTargetLine(panelList);
                    lineList.ForEach(lineData =>
                    {
                        var lineUI = LineUI.Find(lineData);
                        // 回復
                        lineData.Recover(num);
                        lineUI.UpdateUI(lineData);
                    });
                }, onEnded);
            });
            task.Add(ZoomIn);
            task.Play(onComplete);
        }

        /// <summary>
        /// Collects the panels an item range covers around row and column. The range checks are
        /// independent: player position adds the player's panel, All replaces the list with every
        /// panel, Around adds the square within length cells, and a direction walks up to length
        /// panels that way. For Around, row 1 with length 2 gives rows 0 to 3, the start clamped
        /// from -1 to 0; cells without a panel are skipped.
        /// </summary>
        private static List<PanelData> GetItemPanelTarget(byte row, byte column, ITEM_EFFECT_RANGE effectRange, int length)
        {
            var resultList = new List<PanelData>();
            var panel = MapPanelManager.GetData(row, column);
            // プレイヤー座標
            if (effectRange.IsPlayerPos()) { resultList.Add(panel); }
            // 全体
            if (effectRange.IsAll()) { resultList.Set(MapPanelManager.PanelDataList.ToList()); }
            // 周囲
            if (effectRange.IsAround())
            {
                var startRow = (byte)Mathf.Clamp(row - length, 0, 7);
                var startColumn = (byte)Mathf.Clamp(column - length, 0, 7);
                var endRow = (byte)Mathf.Max(0, row + length);
                var endColumn = (byte)Mathf.Max(0, column + length);
                for (byte i = startRow; i <= endRow; i++)
                {
                    for (byte j = startColumn; j <= endColumn; j++)
                    {
                        var target = MapPanelManager.GetData(i, j);
                        // nullはエラー
                        if (target == null) { continue; }
                        resultList.Add(target);
                    }
                }
            }
            // 前後左右
            if (effectRange.IsDirection())
            {
                // Any range that is not one of the four directions leaves dir at NONE.
                var dir = SugorokuConst.MOVE_DIRECTION.NONE;
                // 4-7
                switch (effectRange)
                {
                    case ITEM_EFFECT_RANGE.UP:
                        dir = SugorokuConst.MOVE_DIRECTION.UP;
                        break;
                    case ITEM_EFFECT_RANGE.RIGHT:
                        dir = SugorokuConst.MOVE_DIRECTION.RIGHT;
                        break;
                    case ITEM_EFFECT_RANGE.LEFT:
                        dir = SugorokuConst.MOVE_DIRECTION.LEFT;
                        break;
                    case ITEM_EFFECT_RANGE.DOWN:
                        dir = SugorokuConst.MOVE_DIRECTION.DOWN;
                        break;
                }
                // Walks from the player's panel, adding each next panel in dir that is not already
                // in the list and moving on from it.
                var from = panel;
                for (int i = 0; i < length; i++)
                {
                    var to = from.GetNextPanel(dir);
                    if (to != null && !resultList.Contains(to))
                    {
                        resultList.Add(to);
                        from = to;
                    }
                }
            }
            return resultList;
        }

        /// <summary>
        /// Finds the lines that join two panels of the list. For each panel and direction the
        /// neighbour must also be in the list, and the line between them must exist and not be
        /// invincible. Each such line is reached from both of its ends, from A toward B and from B
        /// toward A, so AddIfNotContains keeps it once.
        /// </summary>
        private static List<MapLineData> GetItemTargetLine(List<PanelData> panelList)
        {
            var output = new List<MapLineData>();
            panelList.ForEach(panel =>
            {
                SugorokuConst.DIRECTION_LIST.ForEach(dir =>
                {
                    var next = panel.GetNextPanel(dir);
                    // 見つけられるなら
                    if (!panelList.Contains(next) || next == null) { return; }
                    var lineData = MngSugorokuInfo.MapLineDataList.Find(
                        panel.Row, panel.Column,
                        next.Row, next.Column);
                    if (lineData == null || lineData.IsInvincible) { return; }
                    // 重複登録なしはダメ。
                    output.AddIfNotContains(lineData);
                });
            });
            return output;
        }

        /// <summary>
        /// Applies an NPC item to the NPCs on the given panels: zoom out, set the effect type, a
        /// flag for num 0 and the count on each buff, show exclamation marks on all of them, open
        /// their balloons, then change behaviour. STOP and NEAR both set STAY, FLEE sets RANDOM,
        /// and LEAVE makes them all leave. A 0.5 s wait and, when zoomed in at the time of the
        /// call, a zoom back in end the chain.
        /// </summary>
        public static void PlayNpcItemEffect(List<PanelData> panelList,
            ITEM_TARGET_TYPE targetType, ITEM_EFFECT_TYPE effectType,
            int num, Action onComplete = null)
        {
            var targetList = GetItemTargetNpc(targetType, panelList, effectType);
            var task = new SingleTask();
            task.Add(onEnded =>
            {
                ZoomOut(onEnded);
            });
            task.Add(onEnded =>
            {
                targetList.ForEach(enemy =>
                {
                    enemy.Buff.SetItemEffect(effectType);
                    enemy.Buff.SetItemEffect(num == 0);
                    enemy.Buff.AddItemCount(num);
                });
                onEnded.Call();
            });
            task.Add(onEnded =>
            {
                ItemTargetNpcEffect(targetList, onEnded);
            });
            task.Add(onEnded =>
            {
                targetList.ForEach(enemy =>
                {
                    enemy.OpenBalloon();
                });
                onEnded.Call();
            });
            task.Add(onEnded =>
            {
                switch (effectType)
                {
                    case ITEM_EFFECT_TYPE.SUGOROKU_NPC_STOP:
                        ItemChangeNpcAIType(targetList, SUGOROKU_NPC_MOVE_TYPE.STAY, onEnded);
                        break;
                    case ITEM_EFFECT_TYPE.SUGOROKU_NPC_NEAR:
                        ItemChangeNpcAIType(targetList, SUGOROKU_NPC_MOVE_TYPE.STAY, onEnded);
                        break;
                    case ITEM_EFFECT_TYPE.SUGOROKU_NPC_FLEE:
                        ItemChangeNpcAIType(targetList, SUGOROKU_NPC_MOVE_TYPE.RANDOM, onEnded);
                        break;
                    case ITEM_EFFECT_TYPE.SUGOROKU_NPC_LEAVE:
                        ItemDeleteNpc(targetList, onEnded);
                        break;
                }
            });
            task.Add(onEnded =>
            {
                WaitTime(onEnded, 0.5f);
            });
            if (IsZoomIn)
            {
                task.Add(onEnded =>
                {
                    ZoomIn(onEnded);
                });
            }
            task.Play(onComplete);
        }

        /// <summary>
        /// Sets the move type on every NPC's AI and continues at once.
        /// </summary>
        private static void ItemChangeNpcAIType(List<EnemyData> enemyList, SUGOROKU_NPC_MOVE_TYPE moveType, Action onComplete = null)
        {
            enemyList.ForEach(enemy =>
            {
                enemy.AI.SetDirectionType(moveType);
            });
            onComplete.Call();
        }

        /// <summary>
        /// Queues one leave per NPC on a MultiTask and plays it with onComplete.
        /// </summary>
        private static void ItemDeleteNpc(List<EnemyData> enemyList, Action onComplete = null)
        {
            var task = new MultiTask();
            enemyList.ForEach(enemy =>
            {
                task.Add(onEnded =>
                {
                    EnemyManager.Leave(enemy, onEnded);
                });
            });
            task.Play(onComplete);
        }

        private static void ItemTargetNpcEffect(List<EnemyData> enemyList, Action onComplete = null)
        {
            var task = new MultiTask();
            enemyList.ForEach(enemy =>
            {
                task.Add(onEnded =>
                {
                    AddExclamationMark(enemy.CharaObject.ScreenPos, onEnded);
                });
            });
            task.Play(onComplete);
        }

        /// <summary>
        /// Gathers the NPCs standing on the panels and keeps those of the targeted kind: town NPCs,
        /// cumber NPCs, scout NPCs, or all of them for any other target type. FindAll returns a new
        /// list each time, so callers get their own copy.
        /// </summary>
        private static List<EnemyData> GetItemTargetNpc(ITEM_TARGET_TYPE targetType, List<PanelData> panelList, ITEM_EFFECT_TYPE effectType)
        {
            var talkNpcList = panelList.Select(panel => panel.OnNpcData()).NotNull().ToList();
            List<EnemyData> output = null;
            if (targetType.IsTargetTownNpc())
            {
                output = talkNpcList.FindAll(c => c.IsTownNPC);
            }
            else if (targetType.IsTargetCumberNpc())
            {
                output = talkNpcList.FindAll(c => c.IsCumber);
            }
            else if (targetType.IsTargetScoutNpc())
            {
                output = talkNpcList.FindAll(c => c.IsScout);
            }
            else
            {
                output = talkNpcList.FindAll(_ => true);
            }
            return output;
        }

        private static void ItemAddStamina(BringingItemData itemData, Action onComplete = null)
        {
            ModifyLife(itemData.EffectNum, onComplete);
        }

        private static void ItemShuffle(List<PanelData> panelList, BringingItemData itemData, Action onCompelte = null)
        {
            Shuffle(panelList, onCompelte);
        }

        /// <summary>
        /// Shows what an item would do without changing data. The map goes into preview mode, then
        /// the cell, NPC and member previews each run when the target type matches, so more than
        /// one may apply. DisablePreview undoes all of it; non-sugoroku items show nothing.
        /// </summary>
        public static void PreviewItem(BringingItemData itemData)
        {
            var itemType = itemData.Data.ItemType;
            var targetType = itemData.Data.ItemTargetType;
            var effectRangeType = itemData.Data.ItemEffectRange;
            var effectRange = itemData.Data.ItemEffectRangeNum;

            if (itemType != ITEM_TYPE.SUGOROKU) return;

            var effectPanelList = GetItemPanelTarget(
                PlayerData.Row, PlayerData.Column, effectRangeType, effectRange);
            SetActivePreviewMapPanel(true);
            SetActivePreviewTarget(effectPanelList, true);

            // マス
            if (targetType.IsTargetSugorokuCell())
            {
                PreviewCellTargetItem(targetType, effectPanelList, itemData);
            }
            // ＮＰＣ
            if (targetType.IsTargetSugorokuNpc())
            {
                PreviewNpcTargetItem(targetType, effectPanelList, itemData);
            }
            // 所持キャラクター
            if (targetType.IsTargetMember())
            {
                PreviewPlayerTargetItem(targetType, itemData);
            }
        }

        #region スゴロク画面でのマスへの処理
        /// <summary>
        /// Mirrors UseItem's cell handling for preview. For cell changes, a target that resolves to
        /// a parameter type previews only plus parameter panels of that type, and when it resolves
        /// to PARAM_TYPE.MAX the cell-type check IsTargetCell is used instead. Rate items preview
        /// buffed values and line items highlight recoverable lines.
        /// </summary>
        private static void PreviewCellTargetItem(ITEM_TARGET_TYPE targetType,
            List<PanelData> panelList, BringingItemData itemData)
        {
            var targetEffectType = itemData.Data.ItemEffectType;
            //--------------------------------------
            // パネル属性チェンジ
            //--------------------------------------
            if (targetEffectType.IsSugorokuCellChange())
            {
                //--------------------------------------
                // パラメータマスクリア
                //--------------------------------------
                var paramType = targetType.GetParamTypeCell(PlayerData.MemberData.TopPosition);
                if (paramType != PARAM_TYPE.MAX)
                {
                    PreviewPanelParamChenge(
                        targetEffectType, panelList.FindAll(d =>
                            d.IsParamCell && d.IsPlusCell && d.ParamType.ContainsAny(paramType)));
                }
                //--------------------------------------
                // 目的ではないマス
                //--------------------------------------
                else
                {
                    PreviewPanelParamChenge(targetEffectType, panelList.FindAll(d => targetType.IsTargetCell(d.CellType)));
                }
            }
            //--------------------------------------
            // マスの効果倍率をアップ
            //--------------------------------------
            if (targetEffectType.IsSugorokuCellParamAdd())
            {
                var paramType = targetType.GetParamTypeCell(PlayerData.MemberData.TopPosition);
                PreviewPanelAddBuff(targetEffectType, paramType, panelList.FindAll(d =>
                    d.IsParamCell && d.IsPlusCell && d.ParamType.ContainsAny(paramType)), itemData);
            }
            //--------------------------------------
            // ラインを回復
            //--------------------------------------
            if (targetEffectType.IsSugorokuRecoverLine())
            {
                PreviewRecoverLine(panelList, itemData);
            }
        }

        /// <summary>
        /// Opens each panel's change balloon in preview with the effect's sprite and closes any
        /// open buff balloon on it so the two do not overlap; an empty or null list does nothing.
        /// </summary>
        private static void PreviewPanelParamChenge(ITEM_EFFECT_TYPE effectType, List<PanelData> panelList)
        {
            if (panelList.IsNullOrEmpty()) { return; }
            panelList.ForEach(panel =>
            {
                var spriteName = effectType.ToSpriteSugorokuBalloon();
                panel.ChangeBalloon.OpenPreview(spriteName);
                if (panel.BuffBalloon != null && panel.BuffBalloon.IsOpen) { panel.BuffBalloon.CompleteClose(); }
            });
        }

        /// <summary>
        /// Previews each panel's buff rate after the item as the current rate for paramType plus
        /// EffectNum, so 20 plus 10 shows 30.
        /// </summary>
        private static void PreviewPanelAddBuff(ITEM_EFFECT_TYPE effectType, PARAM_TYPE paramType, List<PanelData> panelList, BringingItemData itemData)
        {
            var add = itemData.EffectNum;
            panelList.ForEach(panel =>
            {
                var rate = panel.EffectData.GetBuffRate(paramType);
                var result = rate + add;
                if (panel.BuffBalloon != null) { panel.BuffBalloon.OpenPreview(paramType, result); }
            });
        }
        #endregion

        #region スゴロク画面でのプレイヤーへの処理
        /// <summary>
        /// Previews the player's buff for rate items and the life gauge for stamina items; the two
        /// checks are independent.
        /// </summary>
        private static void PreviewPlayerTargetItem(ITEM_TARGET_TYPE targetType, BringingItemData itemData)
        {
            var effectType = itemData.Data.ItemEffectType;
            if (effectType.IsSugorokuCellParamAdd())
            {
                PreviewParamAddPlayer(
                    effectType.GetParamTypeCell(PlayerData.MemberData.TopPosition), 
                    itemData.EffectNum);
            }
            if (effectType.IsSugorokuStamina())
            {
                PreviewAddStaminaItem(itemData.EffectNum);
            }
        }

        /// <summary>
        /// Shows the current buff plus value in the detail panel as a preview, so 15 plus 5 shows
        /// 20.
        /// </summary>
        private static void PreviewParamAddPlayer(PARAM_TYPE paramType, int value)
        {
            var old = PlayerData.BuffData.GetParamBuff(paramType);
            Scene.PanelDetailUI.SetPreview(paramType, old + value);
        }

        /// <summary>
        /// Writes the stored buff for each parameter the member uses back to the detail panel,
        /// replacing any preview value.
        /// </summary>
        private static void UpdatePlayerBuffUI()
        {
            PlayerData.MemberData.UseParamList.ForEach(paramType =>
            {
                var result = PlayerData.BuffData.GetParamBuff(paramType);
                Scene.PanelDetailUI.SetBuff(paramType, result);
            });
        }

        /// <summary>
        /// Feeds the gauge preview a before and after value, both clamped to 0..20. A gain starts
        /// the preview one above current life: life 10 with +3 gives 11 and 13, and life 19 with +5
        /// gives 20 and 20. A loss starts at current life: life 10 with -4 gives 10 and 6.
        /// </summary>
        private static void PreviewAddStaminaItem(int value)
        {
            var currentLife = PlayerData.NowLife;
            var before = currentLife + (value.IsMinus() ? 0 : 1);
            var after = currentLife + (value);
            before = before.Clamp(0, 20);
            after = after.Clamp(0, 20);
            Scene.PhysicalUI.Preview(before, after);
        }
        #endregion

        #region スゴロク画面でのNPCへの処理
        /// <summary>
        /// Previews the item's balloon and number over each NPC it would affect, using the same
        /// selection as the real effect.
        /// </summary>
        private static void PreviewNpcTargetItem(ITEM_TARGET_TYPE targetType, List<PanelData> panelList, 
            BringingItemData itemData)
        {
            var effectType = itemData.Data.ItemEffectType;
            var effectValue = itemData.EffectNum;
            var targetList = GetItemTargetNpc(targetType, panelList, effectType);
            PreviewNpcBalloon(targetList, effectType, effectValue);
        }

        private static void PreviewNpcBalloon(List<EnemyData> enemyList, ITEM_EFFECT_TYPE effectType, int num)
        {
            if (enemyList.IsNullOrEmpty()) { return; }
            enemyList.ForEach(enemy =>
            {
                var target = enemy.CharaObject.Balloon;
                target.OpenPreview(effectType.ToSpriteSugorokuBalloon(), num);
            });
        }
        #endregion

        #region スゴロク画面でのフィールドへの処理
        /// <summary>
        /// Turns on the preview for every line GetItemTargetLine would pick for recovery.
        /// </summary>
        private static void PreviewRecoverLine(List<PanelData> panelList, BringingItemData itemData)
        {
            var targetLineList = GetItemTargetLine(panelList);
            targetLineList.ForEach(lineData =>
            {
                var lineUI = LineUI.Find(lineData);
                lineUI.SetPreview(true);
            });
        }
        #endregion

        /// <summary>
        /// Undoes every preview: the balloon managers leave preview, panel buff balloons and NPC
        /// balloons reopen normally, the player's buffs and life are rewritten from data, and each
        /// line leaves preview and is shown only if it is alive. UseItem calls this before applying
        /// the real effect.
        /// </summary>
        public static void DisablePreview()
        {
            Scene.BalloonUI.ChangeParamBalloon.DisablePreview();
            Scene.BalloonUI.AddParamBalloon.DisablePreview();
            Scene.BalloonUI.NpcBalloon.DisablePreview();

            // マスの効果を戻す
            MapPanelManager.PanelDataList.ForEach(panel => panel.OpenBuffBalloon());
            EnemyManager.EnableList.ForEach(enemy => enemy.OpenBalloon());
            // プレイヤーの効果を戻す
            UpdatePlayerBuffUI();
            SetLife(PlayerData.NowLife);
            // ラインの効果を戻す
            MngSugorokuInfo.MapLineDataList.List.ForEach(lineData =>
            {
                var lineUI = LineUI.Find(lineData);
                lineUI.SetPreview(false);
                lineUI.SetActive(lineData.IsAlive);
            });
        }
        #endregion

        #region 共通処理
        /// <summary>
        /// Passes the inverse of isActive to the scene's panel greyout and to every place button,
        /// and switches each panel's own preview flag off in both cases.
        /// </summary>
        public static void SetActivePreviewMapPanel(bool isActive)
        {
            // 枠のグレイアウト
            Scene.SetPanelGrayout(!isActive);
            MapPanelManager.PanelDataList.ForEach(panel =>
            {
                panel.SetActivePreview(false);
                // 設置ボタン
                panel.ButtonUI.SetPlaceEnable(!isActive);
            });
        }

        private static void SetActivePreviewTarget(List<PanelData> panelList, bool isActive)
        {
        }
        #endregion

        /// <summary>
        /// Moves a panel together with what sits on it: the item and block on the cell follow the
        /// position, the block also takes the alpha, and on the goal panel the first alive entry of
        /// OtherDataList follows as well.
        /// </summary>
        private static void MoveRideObject(PanelData panel, Vector3 globalPos, float alpha)
        {
            panel.SetGlobalPos(globalPos);
            panel.SetAlpha(alpha);

            // 上に乗ってるアイテム
            var item = MapPanelManager.GetItemData(panel.Row, panel.Column, true);
            item?.SetGlobalPos(globalPos);

            // 上に乗ってるオブジェ
            var block = MapPanelManager.GetBlockData(panel.Row, panel.Column, true);
            if (block != null)
            {
                block.SetGlobalPos(globalPos);
                block.SetAlpha(alpha);
            }
            if (panel.IsGoal)
            {
                var otherData = MapPanelManager.OtherDataList.Find(p => p.IsAlive);
                otherData?.SetGlobalPos(globalPos);
            }
        }

        /// <summary>
        /// Slides every active NPC with its panel during the exchange animations. Not reversed, it
        /// moves from default plus the fall offset down to default; reversed, it moves from default
        /// up to default plus offset. Example: an offset of 50 at value 0.5 puts the NPC 25 above
        /// its panel's default either way. NPCs on cells without a panel are left alone.
        /// </summary>
        private static void OnUpdateNpcList(float value,bool isReverce = false)
        {
            var offset = new Vector3(0f, SugorokuSettings.Exchange_Anim_Panel_Fall_Offset);
            EnemyManager.EnableList.ForEach(enemy =>
            {
                var panel = MapPanelManager.GetData(enemy.Pos);
                if (panel == null) { return; }
                var globalPos = Vector3.Lerp(
                    !isReverce?panel.DefaultGlobalPos + offset:panel.DefaultGlobalPos,
                    isReverce? panel.DefaultGlobalPos + offset : panel.DefaultGlobalPos,
                    value);
                enemy.SetGlobalPos(globalPos);
            });
        }

        /// <summary>
        /// Runs initAct synchronously, then tweens a value from 0 to 1 over time on the scene
        /// object and passes each value to updateAct. index is handed on to iTweenValueToWithIndex;
        /// the fall passes 0 and the rise passes 1.
        /// </summary>
        public static void PlayPanelAnimation(int index, float time, iTween.EaseType easeType, Action initAct = null,
            Action<float> updateAct = null,  Action onComplete = null)
        {
            initAct.Call();
            Action<float> a = updateAct;
            float from = 0f;
            float to = 1f;
            float delayTime = 0f;
            Scene.gameObject.iTweenValueToWithIndex(index,from, to, time, delayTime,
                easeType, iTween.LoopType.none, a, onComplete);
        }

        public static void PlayPanelAnimation(float time, iTween.EaseType easeType, Action initAct = null,
            Action<float> updateAct = null, Action onComplete = null)
        {
            PlayPanelAnimation(0, time, easeType, initAct, updateAct, onComplete);
        }

        /// <summary>
        /// Drops the panels and what sits on them from default plus offset to default at full
        /// alpha. At the start they jump to the raised position, at the end they snap to default,
        /// and updateAct receives the same progress value. With isAfterSmoke onComplete waits for
        /// the fall smoke; otherwise the smoke starts and onComplete runs at once.
        /// </summary>
        public static void PlayPanelFallAnimation(IEnumerable<PanelData> panelList, Vector3 offset,
            iTween.EaseType easeType, float time,
            Action<float> updateAct = null, Action onComplete = null,bool isAfterSmoke = true)
        {
            PlayPanelAnimation(0, time, easeType, () =>
            {
                Scene.SoundPlayer.ExchangeDown();
                panelList.ForEach(panel =>
                {
                    var globalPos = panel.DefaultGlobalPos + offset;
                    MoveRideObject(panel, globalPos, 1);
                });
            }, value =>
            {
                panelList.ForEach(panel =>
                {
                    var globalPos = Vector3.Lerp(panel.DefaultGlobalPos + offset, panel.DefaultGlobalPos, value);
                    MoveRideObject(panel, globalPos, 1);
                });
                updateAct.Call(value);
            }, () =>
            {
                panelList.ForEach(panel =>
                {
                    MoveRideObject(panel, panel.DefaultGlobalPos, 1);
                });
                if (isAfterSmoke)
                {
                    Scene.Lwf.FallSmoke(onComplete);
                }
                else
                {
                    Scene.Lwf.FallSmoke();
                    onComplete.Call();
                }
            });
        }

        public static void PlayPanelFallAnimation(IEnumerable<PanelData> panelList,
            Action<float> updateAct = null, Action onComplete = null,bool isAfterSmoke = true)
        {
            var offset = new Vector3(0, SugorokuSettings.Exchange_Anim_Panel_Fall_Offset);
            var easeType = SugorokuSettings.Exchange_Anim_Panel_Fall_EaseType;
            var time = SugorokuSettings.Exchange_Anim_Panel_Fall_Time;
            PlayPanelFallAnimation(panelList, offset, easeType, time, updateAct, onComplete,isAfterSmoke);
        }

        /// <summary>
        /// Raises the panels while fading alpha from 1 to alpha_max and scaling from PanelUIScale
        /// to scale_max. At the end each panel goes back to its default position with alpha 0,
        /// hidden until the fall. The scale returns to PanelUIScale only when isReset is set, and
        /// PlayPanelExchangeAnimation turns it off.
        /// </summary>
        public static void PlayPanelRiseAnimation(IEnumerable<PanelData> panelList, float alpha_max,
            Vector2 scale_max, Vector3 offset_panel, Vector3 offset_character, 
            iTween.EaseType easeType, float time,bool isReset = true,
            Action<float> updateAct = null, Action onComplete = null)
        {
            PlayPanelAnimation(1, time, easeType, () =>
            {
                SoundPlayer.ExchangeUp();
            }, value =>
            {
                panelList.ForEach(panel =>
                {
                    var alpha = Mathf.Lerp(1f, alpha_max, value);
                    var scale_x = Mathf.Lerp(SugorokuSettings.PanelUIScale, scale_max.x, value);
                    var scale_y = Mathf.Lerp(SugorokuSettings.PanelUIScale, scale_max.y, value);
                    var pos = Vector3.Lerp(panel.DefaultGlobalPos, panel.DefaultGlobalPos + offset_panel, value);

                    panel.PlaceUI.SetLocalScaleX(scale_x);
                    panel.PlaceUI.SetLocalScaleY(scale_y);

                    MoveRideObject(panel, pos, alpha);
                });
                updateAct.Call(value);
            }, () =>
            {
                panelList.ForEach(panel =>
                {
                    if (isReset)
                    {
                        panel.PlaceUI.SetLocalScaleX(SugorokuSettings.PanelUIScale);
                        panel.PlaceUI.SetLocalScaleY(SugorokuSettings.PanelUIScale);
                    }
                    var pos = panel.DefaultGlobalPos;
                    MoveRideObject(panel, pos, 0f);
                });

                onComplete.Call();
            });
        }

        /// <summary>
        /// Fills the rise parameters from SugorokuSettings and MyPageSettings and runs the full
        /// overload.
        /// </summary>
        public static void PlayPanelRiseAnimation(IEnumerable<PanelData> panelList, 
            bool isReset = true,Action<float> updateAct = null, Action onComplete = null)
        {
            var offset_panel = new Vector3(0, SugorokuSettings.Exchange_Anim_Building_Offset_Y) - new Vector3(0,0,0);
            var offset_character = new Vector3(0, MyPageSettings.Character3D_FrameIn_OfsPos.y) - new Vector3(0, 0, 0);
            var easeType = SugorokuSettings.Exchange_Anim_Panel_Rise_EaseType;
            var time = SugorokuSettings.Exchange_Anim_Panel_Rise_Time;
            var alpha = SugorokuSettings.Exchange_Anim_Building_Alpha;
            var scaleMax = new Vector2(SugorokuSettings.Exchange_Anim_Building_Scale_X,SugorokuSettings.Exchange_Anim_Building_Scale_Y);
            PlayPanelRiseAnimation(panelList, alpha, scaleMax, offset_panel, offset_character, easeType, time, isReset,updateAct, onComplete);
        }

        /// <summary>
        /// Swaps panels with a rise and fall: delete buildings, hide place sprites, rise, then
        /// exChange, then fall. exChange does the actual data change and must call the action it is
        /// given; that action refreshes MapPanelManager's panel list before the fall starts.
        /// updateRise and updateFall receive each progress value, which callers here use to move
        /// NPCs with the panels.
        /// </summary>
        public static void PlayPanelExchangeAnimation(List<PanelData> panelList,
            Action<float> updateRise = null, Action<Action> exChange = null, Action<float> updateFall = null, Action onComplete = null)
        {
            var task = new SingleTask();
            task.Add(onEnded =>
            {
                // 先に建築物を全て削除する
                Scene.Lwf.BuildDelete(null, onEnded);
            });
            task.Add(onEnded =>
            {
                panelList.ForEach(panel =>
                {
                    panel.DisablePlaceSprite();
                });
                onEnded.Call();
            });
            task.Add(onEnded =>
            {
                // 建築物を動かす
                PlayPanelRiseAnimation(panelList, false, updateRise, onEnded);
            });
            task.Add(onEnded =>
            {
                exChange.Call(() =>
                {
                    // 先にリストを更新しておく
                    MapPanelManager.UpdatePanelList();
                    onEnded.Call();
                });
            });
            task.Add(onEnded =>
            {
                // 建築物を動かす
                PlayPanelFallAnimation(panelList, updateFall, onEnded);
            });
            task.Play(onComplete);
        }
        /// <summary>
        /// Switches the board into fever. The fever target panels, the dead lines and the last
        /// combo type are captured before anything runs; then fever starts, the gauge enters fever
        /// mode, the camera zooms out and the panels are exchanged, becoming fever panels of that
        /// type while every block is disabled. The captured lines are then set to fever and faded
        /// in, and the camera zooms in.
        /// </summary>
        public static void ChangeFever(Action onComplete = null)
        {
            var panelList = MapPanelManager.FeverTargetList;
            var lineList = MngSugorokuInfo.MapLineDataList.List.FindAll(c => !c.IsAlive);
            var paramType = PlayerData.ComboData.Last;
            var task = new SingleTask();
            task.Add(onEnded =>
            {
                StartFever(onEnded);
            });
            task.Add(onEnded =>
            {
                Scene.PhysicalUI.SetFever(true);
                onEnded.Call();
            });
            task.Add(onEnded =>
            {
                ZoomOut(onEnded);
            });
            task.Add(onEnded =>
            {
                PlayPanelExchangeAnimation(panelList, t =>
                {
                    OnUpdateNpcList(t,true);
                }, onNext =>
                {
                    // フィーバー変更
                    panelList.ForEach(panel =>
                    {
                        panel.ChangeFever(paramType);
                    });
                    //オブジェリセット
                    MapPanelManager.BlockDataList.ForEach(block =>
                    {
                        block.Disable();
                    });
                    onNext.Call();
                }, t =>
                {
                    OnUpdateNpcList(t, false);
                }, () =>
                {
                    onEnded.Call();
                });
            });
            task.Add(onEnded =>
            {
                lineList.ForEach(line => line.SetFever(true));
                FadeInLine(lineList, onEnded);
            });
            task.Add(onEnded =>
            {
                ZoomIn(onEnded);
            });
            task.Play(onComplete);
        }

        /// <summary>
        /// Reverses ChangeFever with the fever panels, alive blocks and fever lines captured up
        /// front. Before the exchange, blocks on the player's cell, on a cell with an NPC, or on a
        /// panel not in fever state are destroyed; the captured blocks are re-enabled while the
        /// panels return to normal. The fever lines are faded out, and the combo is reset only
        /// after the whole chain ends.
        /// </summary>
        public static void ChangeNormal(Action onComplete = null)
        {
            var panelList = MapPanelManager.NowFeverList;
            var objectList = MapPanelManager.BlockDataList.FindAll(d => d.IsAlive);
            var lineList = MngSugorokuInfo.MapLineDataList.List.FindAll(c => c.IsFever);
            var task = new SingleTask();
            task.Add(onEnded =>
            {
                FinishFever(onEnded);
            });
            task.Add(onEnded =>
            {
                ZoomOut(onEnded);
            });
            task.Add(onEnded =>
            {
                // 建築物を削除
                objectList.ForEach(block =>
                {
                    if (PlayerData.NowPanel.Equals(block.Row, block.Column) ||
                        MapPanelManager.GetData(block.Row, block.Column).OnNpcData() != null)
                    {
                        block.Destroy();
                    }
                    if (MapPanelManager.GetData(block.Row, block.Column).State !=
                        SugorokuConst.PANEL_STATE.FEVER)
                    {
                        block.Destroy();
                    }
                });
                onEnded.Call();
            });
            task.Add(onEnded =>
            {
                PlayPanelExchangeAnimation(panelList, t => OnUpdateNpcList(t, true), onNext =>
                {
                    // フィーバー変更
                    panelList.ForEach(panel =>
                    {
                        panel.ChangeNomal();
                    });
                    //オブジェリセット
                    objectList.ForEach(block =>
                    {
                        block.Enable();
                    });
                    onNext.Call();
                }, t => OnUpdateNpcList(t, false), onEnded);
            });
            task.Add(onEnded =>
            {
                lineList.ForEach(line => line.SetFever(false));
                FadeOutLine(lineList, onEnded);
            });
            task.Add(onEnded =>
            {
                ZoomIn(onEnded);
            });
            task.Play(() =>
            {
                ResetCombo();
                onComplete.Call();
            });
        }

        /// <summary>
        /// Redistributes the positions of the given panels at random, trying up to 10 times until
        /// the AStar search from the goal panel to the player reports success through its callback.
        /// If no attempt succeeds the tenth arrangement is kept. The goal lookup expects the goal
        /// panel to be among panelList. Afterwards each panel's object is rebuilt and its fever
        /// sprite hidden.
        /// </summary>
        public static void Shuffle(List<PanelData> panelList, Action onComplete = null)
        {
            var task = new SingleTask();
            task.Add(onEnded =>
            {
                ZoomOut(onEnded);
            });
            task.Add(onEnded =>
            {
                PlayPanelExchangeAnimation(panelList, t => OnUpdateNpcList(t, true), onNext =>
                {
                    // シャッフル処理
                    var isGoal = false;
                    for (int i = 0; !isGoal && i < 10; i++)
                    {
                        // Positions are shuffled and handed out in list order, so panel j takes
                        // the j-th shuffled position, with x used as the row and y as the column.
                        var posList = panelList.Select(d => d.Pos).ToList().OrderByShuffle();
                        for (var j = 0; j < posList.Count; j++)
                        {
                            var pos = posList[j];
                            var row = (byte)pos.x;
                            var column = (byte)pos.y;
                            var panel = panelList[j];
                            panel.SetPlace(row, column);
                        }
                        // 到達、ループを回避させる
                        var goal = panelList.Find(c => c.IsGoal);
                        var find = SugorokuData.AStar.Search(goal.Row, goal.Column, PlayerData.Row, PlayerData.Column, panel => false, () =>
                        {
                            isGoal = true;
                        });
                    }
                    panelList.ForEach(panel =>
                    {
                        MapPanelManager.CreatePanelObject(panel);
                        panel.DisableFeverSprite();
                    });
                    onNext.Call();
                }, t => OnUpdateNpcList(t, false), onEnded);
            });
            task.Add(onEnded =>
            {
                ZoomIn(onEnded);
            });
            task.Play(onComplete);
        }

        /// <summary>
        /// Grants parameter experience and shows it. Types outside ParamTypeExtensions.List and an
        /// add of 0 do nothing. The raw add is adjusted by SugorokuUtility.GetAddValue before
        /// AddExp, and the adjusted value is what the popup shows. The experience is read after
        /// adding and pushed to the member UI only when the shine reaches the gauge.
        /// </summary>
        public static void AddParamPoint(PARAM_TYPE type, int add, bool isEnableParamDown = false)
        {
            if (!ParamTypeExtensions.List.Contains(type) || add == 0) { return; }
            var before = PlayerData.MemberData;
            var value = SugorokuUtility.GetAddValue(PlayerData, type, add);
            PlayerData.AddExp(type, value, isEnableParamDown);
            var afterExp = before.GetExp(type);
            AddParamExpEffect(type, value);
            AddStatusShineEffect(type, PlayerScreenPos, () =>
            {
                SoundPlayer.ParamUp(type);
                NurtureMemberUI.AddParamExp(type, afterExp);
            });
        }

        public static void AddRankUpData(PARAM_TYPE type, PARAM_RANK oldRank, PARAM_RANK nextRank, bool isLevelMax)
        {
            SugorokuData.SetRankUpData(type, oldRank, nextRank,isLevelMax);
        }

        /// <summary>
        /// Plays the results of rank changes collected since the last clear. With any rank change
        /// the player reacts and the rank dialog opens, followed by a 0.5 s wait; a rise wins over
        /// a fall, so one parameter up and another down gives only the glad motion. A level-max
        /// notice follows if the data marks any level max, and the data is cleared last because
        /// both dialogs read it.
        /// </summary>
        public static void OpenParamUp(Action onComplete = null)
        {
            var task = new SingleTask();
            var rankParamList = SugorokuData.ParamRankUpDataList;
            var rankList = rankParamList.Where(d => d.IsRankChange);
            if (rankList.IsNotNullOrEmpty())
            {
                var isRankUp = rankList.Any(d => d.NextParamRank > d.OldParamRank);
                var isRankDown = !isRankUp && rankList.Any(d => d.NextParamRank < d.OldParamRank);
                // ランク変更処理
                task.Add(onEnded =>
                {
                    if (isRankUp)
                    {
                        PlayerData.PlayGlad(null, true);
                    }
                    if (isRankDown)
                    {
                        PlayerData.PlayFeelDown(null,true);
                    }
                    OpenRankUpDialog(onEnded);
                });
                task.Add(onEnded => { WaitTime(onEnded, 0.5f); });
            }
            // ランク最大処理
            if (SugorokuData.IsLevelMaxData)
            {
                task.Add(onEnded => { ParamMaxInfomation(onEnded); });
            }
            task.Add(onEnded =>
            {
                SugorokuData.ClearRankUpData();
                onEnded.Call();
            });
            task.Play(onComplete);
        }

        /// <summary>
        /// Lists the parameters that reached level max, each name wrapped in its colour tag and
        /// joined with the Japanese comma, in one OK dialog.
        /// </summary>
        private static void ParamMaxInfomation(Action onEnded = null)
        {
            SoundPlayer.ParamMax();
            var title = SYSTEM_TEXT_ID.Sugoroku_RankMaxTitle.ToText();
            var paramList = SugorokuData.ParamRankUpDataList.Where(d => d.IsLevelMax).Select(d => d.ParamType);
            var message = SYSTEM_TEXT_ID.Sugoroku_RankMaxMessage.FormatWith(
                paramList.Select(c => ParamTypeExtensions.ToColorTag(c).FormatWith(c.ToName())).ConcatWith("、"));
            OpenOkDialog(title, message, onEnded);
        }

        /// <summary>
        /// Adds add to every parameter the member uses and calls onComplete straight away, without
        /// waiting for the shines started by AddParamPoint.
        /// </summary>
        public static void AddAllParamPoint(int add, Action onComplete = null)
        {
            var paramList = PlayerData.MemberData.UseParamList;
            paramList.ForEach((paramType, index) =>
            {
                AddParamPoint(paramType, add);
            });
            onComplete.Call();
        }
        #region スゴロク画面での演出処理
        /// <summary>
        /// Queues the experience popup through AddEffectTask, so it plays one interval after
        /// earlier queued effects.
        /// </summary>
        private static void AddParamExpEffect(PARAM_TYPE type, int add)
        {
            // エフェクトAddだけ
            AddEffectTask(() =>
            {
                SpriteEffect.PlayParamExpEffect(type, add, PlayerScreenPosWithScale);
            });
        }
        #endregion
    }
}
