/*
 * Builds and opens the sugoroku board before play starts. OnBegin fills mTask with steps that each
 * receive a callback to call when they finish, then plays the queue. The steps load member, life
 * and item data into the UI, set up the map panels and enemies, and build the AStar over the panel
 * list. They then create the player on the start panel, the blocks, the enemies and the lines, and
 * run the map rise-and-fall animation while the actors frame in. Last come an optional explanation
 * cut-in, fading of dead lines and a zoom, after which the scene moves to GAME_START.
 */
using DG.Tweening;
using Selsatia.Common;
using Selsatia.Common.Settings;
using Selsatia.Common.Users;
using Selsatia.Scenes.MyPage2;
using Selsatia.Scenes;
using Selsatia.Scenes.Sugoroku.Data;
using Selsatia.Scenes.Sugoroku.Manager;
using GameData;
using SydeRel;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Selsatia.Scenes.Sugoroku.Scene
{
    public class InitScene : SugorokuStateSceneBase
    {
        /// <summary>
        /// Step queue reused by OnBegin; it is cleared before steps are added so a second OnBegin
        /// does not replay the steps of an earlier run.
        /// </summary>
        private SingleTask mTask = new SingleTask();

        public override void OnBegin()
        {
            That.SoundPlayer.Stop();

            // イベントリストを作成し、登録する
            mTask.Clear();

            // 基本データセット
            mTask.Add((onEnded) =>
            {
                // SetData finishes synchronously, calling the callback before it returns.
                this.SetData(onEnded);
            });

            // 構造の作成
            mTask.Add((onEnded) =>
            {
                // A nested queue groups the structure steps, and its Play is given onEnded so the
                // outer step finishes only when all three have called back.
                var task = new SingleTask();

                // 地図の構造を作成する
                task.Add((onNext) =>
                    {
                        That.MapPanelManager.Init(onNext);
                    });

                // 敵の構造を作成する
                task.Add((onNext) =>
                    {
                        That.EnemyManager.Init(onNext);
                    });

                task.Add((onNext) =>
                    {
                        // The AStar is built from PanelDataList only after both the map and enemy
                        // managers have signalled, so it reads the panel list as their Init calls
                        // left it.
                        SugorokuManager.SugorokuData.AStar.Create(That.MapPanelManager.PanelDataList);

                        // This step does no waiting, so it signals next right after the build.
                        onNext.Call();
                    });

                task.Play(onEnded);
            });

            // 生成
            mTask.Add((onEnded) =>
            {
                // Creation comes after structure setup because CreatePlayer searches PanelDataList
                // for the start panel and CreateBlock reads BlockDataList from the same map
                // manager.
                var task = new SingleTask();

                // プレイヤーの初期化
                task.Add((onNext) => CreatePlayer(onNext));

                // ブロックを作成
                task.Add((onNext) => this.CreateBlock(onNext));

                // 敵を配置
                task.Add((onNext) => { That.EnemyManager.Create(onNext); });

                task.Add((onNext) => That.LineUI.Create(onNext));

                task.Play(onEnded);
            });

            mTask.Add((onEnded) =>
                {
                    // One-second pause between creating objects and the opening animation.
                    SugorokuManager.WaitTime(onEnded, 1.0f);
                });

            mTask.Add((onEnded) =>
            {
                // The background-change callback only drops the falling background object and is
                // not tied to onEnded, so this step's completion depends solely on the map
                // animation's final callback.
                SugorokuManager.ChangeBg(() =>
                {
                    That.FallBgObject.Fall();
                });

                // StartOpen and the gauge frame-in are started without waiting for them.
                That.StartOpen.Open();

                That.Lwf.GaugeFrameIn();

                // 地面の出現
                MapCreateAnimation(() => CreateMapLine(), () =>
                            {
                                var task = new MultiTask();

                // プレイヤーを画面に表示する

                task.Add((onNext) =>
                                {
                                    // When the player finishes framing in, its current panel is
                                    // switched with ChangeNone before this branch reports done.
                                    That.PlayerData.FrameIn(() =>
                                    {
                                        That.PlayerData.NowPanel.ChangeNone();
                                        onNext.Call();
                                    });
                                });

                task.Add((onNext) => FrameInBlock(onNext));

                // Enemies tied to the current TurnCount are brought on screen.
                task.Add((onNext) => That.EnemyManager.AdventNowTurn(SugorokuManager.TurnCount, onNext));

                // CreateGoal is passed as a method group, so it takes the completion callback
                // directly.
                task.Add(That.MapPanelManager.CreateGoal);

                task.Play(onEnded);
                            });
            });

            mTask.Add((onEnded) =>
                {
                    // Half-second pause after the board appears.
                    SugorokuManager.WaitTime(onEnded, 0.5f);
                });

            // Whether the cut-in step exists is fixed here while the queue is built, not when the
            // earlier steps run.
            if (!That.IsTutorial)
            {
                mTask.Add((onEnded) =>
                {
                    MngExplainCutInData.Open(EXPLAIN_CUT_IN_TYPE.SUGOROKU_FIRST, onEnded);
                });
            }

            // ラインを透明に
            mTask.Add((onEnded) =>
            {
                // Only lines whose data is not alive are faded; if there are none, the step
                // completes at once.
                this.FadeOutLineUI(onEnded);
            });

            mTask.Add((onEnded) =>
                {
                    // The zoom is the last queued step before the state change.
                    SugorokuManager.ZoomIn(onEnded);
                });

            // The final callback runs once every queued step has called back, switching the scene
            // to GAME_START.
            mTask.Play(() => { this.That.SetState(SugorokuScene.SugorokuState.GAME_START); });
        }
        /// <summary>
        /// Fills the member, panel-detail and carried-item UI from MngSugorokuInfo, resets life to
        /// 20 with no callback, and stores the team power in the game data, then completes
        /// immediately.
        /// </summary>
        private void SetData(Action onComplete)
        {
            var memberData = MngSugorokuInfo.MemberData;
            That.NurtureMemberUI.SetData(memberData);
            That.PanelDetailUI.SetType(memberData.DefPosition);

            SugorokuManager.SetLife(20, null);

            GameData.SceneData.SugorokuData.SetTeamPower(MngAllMemberInfoList.TeamPower);

            // アイテムリストを取得
            var list = MngSugorokuInfo.BringingItemDataList;
            That.BringingItemListUI.UpdateUI(list);

            onComplete.Call();
        }

        /// <summary>
        /// Creates a panel object for every normal panel through the map manager and completes
        /// immediately, without any tween.
        /// </summary>
        private void NomalPanelAnime(Action onEnded)
        {
            // 通常パネルを表示
            this.That.MapPanelManager.NomalPanelList.ForEach(That.MapPanelManager.CreatePanelObject);

            onEnded.Call();
        }

        /// <summary>
        /// Fades and squashes the buildings standing on build panels with a single 0-to-1 tween.
        /// Each update lerps alpha from 1 to Exchange_Anim_Building_Alpha and each scale axis from
        /// 1 to its setting, times 0.1, and raises the position by up to
        /// Exchange_Anim_Building_Offset_Y. For example, with a Scale_X setting of 2 and a value of
        /// 0.5, Lerp gives 1.5, so the plane scale X is 0.15.
        /// </summary>
        private void BuildFadeAnime(Action onEnded = null)
        {
            // 建物のリストを作る
            var buildingList = this.That.MapPanelManager.BuildPanelList
                .Where(panel => SugorokuManager.TownUI.BuildingUITable.IsExist(1, panel.Row, panel.Column))
                .Select(panel => SugorokuManager.TownUI.BuildingUITable.Find(1, panel.Row, panel.Column));
            // Start positions are captured once, but buildingList is a deferred LINQ query that is
            // enumerated again on each update, so the index pairing relies on it yielding the
            // buildings in the same order every time.
            var startPosList = buildingList.Select(build => build.GlobalPosition).ToList();

            Action<float> lerpAction = (float value) =>
                {
                    buildingList.ForEach((build, index) =>
                        {
                            build.SetAlpha(Mathf.Lerp(1, SugorokuSettings.Exchange_Anim_Building_Alpha, value));

                            var scaleX = Mathf.Lerp(1, SugorokuSettings.Exchange_Anim_Building_Scale_X, value) * 0.1f;
                            var scaleY = Mathf.Lerp(1, SugorokuSettings.Exchange_Anim_Building_Scale_Y, value) * 0.1f;
                            build.SetPlaneScale(scaleX, scaleY);

                            var startPos = startPosList[index];
                            var nextPos = Vector3.Lerp(startPos, startPos + new Vector3(0, SugorokuSettings.Exchange_Anim_Building_Offset_Y), value);
                            build.SetGlobalPositionXY(nextPos);
                        });
                };

            That.gameObject.iTweenValueToWithIndex(1, 0.0f, 1.0f, SugorokuSettings.Exchange_Anim_Building_Time, 0, SugorokuSettings.Exchange_Anim_Building_EaseType, loopType: iTween.LoopType.none, onUpdate: lerpAction, onComplete: () =>
                {
                    buildingList.ForEach((build, index) =>
                    {
                        // A scale of 0.1 is what the lerp gives at value 0, so on completion the
                        // buildings return to their start scale and position, while their alpha
                        // stays at the final faded value.
                        build.SetPlaneScale(0.1f, 0.1f);

                        build.SetGlobalPositionXY(startPosList[index]);
                    });

                    onEnded.Call();
                });
        }

        /// <summary>
        /// Creates panel objects for all build panels, then plays the panel fall animation over
        /// them and finishes when that animation completes.
        /// </summary>
        private void BuildFallAnime(Action onEnded)
        {
            // パネルの作成
            this.That.MapPanelManager.BuildPanelList.ForEach((panel) =>
            {
                this.That.MapPanelManager.CreatePanelObject(panel);
            });

            SugorokuManager.PlayPanelFallAnimation(That.MapPanelManager.BuildPanelList,
                                            onComplete: () => onEnded.Call());
        }

        /// <summary>
        /// Swaps the town's buildings for map panels in two phases. Every panel is first registered
        /// in PlaceButtonList by row and column, and a rise animation then fades, scales and lifts
        /// the buildings in step with the panels. When it completes, the buildings are reset and
        /// hidden, panel objects are created and onExchange runs. A fall animation then drops the
        /// panels, after which onEnded is called and the line UI is turned on.
        /// </summary>
        private void MapCreateAnimation(Action onExchange = null, Action onEnded = null)
        {
            var pList = this.That.MapPanelManager.PanelDataList;

            // 置けるボタン管理リストに追加
            pList.ForEach((panel) =>
            {
                this.That.PlaceButtonList.Put(panel.gameObject, panel.Row, panel.Column);
            });

            // 建物のリストを作る
            var buildingList = this.That.MapPanelManager.PanelDataList
                .Where(panel => SugorokuManager.TownUI.BuildingUITable.IsExist(1, panel.Row, panel.Column))
                .Select(panel => SugorokuManager.TownUI.BuildingUITable.Find(1, panel.Row, panel.Column));
            // These positions are paired by index with buildingList, in the same way as in
            // BuildFadeAnime.
            var startPosList = buildingList.Select(build => build.GlobalPosition).ToList();

            // 生成アニメーション
            SugorokuManager.PlayPanelRiseAnimation(pList,
                                                   SugorokuSettings.Exchange_Anim_Building_Alpha,
                                                   new Vector2(SugorokuSettings.Exchange_Anim_Building_Scale_X, SugorokuSettings.Exchange_Anim_Building_Scale_Y),
                                                   new Vector3(0, SugorokuSettings.Start_Exchange_Anim_Panel_Fall_Offset),
                                                   new Vector3(0, 50),
                                                   SugorokuSettings.Start_Exchange_Anim_Panel_Rise_EaseType,
                                                   time: SugorokuSettings.Start_Exchange_Anim_Panel_Rise_Time,
                                                   isReset: true,
                                                   updateAct: (value) =>
                                                   {
                                                       buildingList.ForEach((build, index) =>
                                                       {
                                                           var startPos = startPosList[index];

                                                           var scaleX = Mathf.Lerp(1, SugorokuSettings.Exchange_Anim_Building_Scale_X, value) * 0.1f;
                                                           var scaleY = Mathf.Lerp(1, SugorokuSettings.Exchange_Anim_Building_Scale_Y, value) * 0.1f;
                                                           var nextPos = Vector3.Lerp(startPos, startPos + new Vector3(0, SugorokuSettings.Exchange_Anim_Building_Offset_Y), value);
                                                           build.SetAlpha(Mathf.Lerp(1, SugorokuSettings.Exchange_Anim_Building_Alpha, value));
                                                           build.SetGlobalPositionXY(nextPos);
                                                           build.SetPlaneScale(scaleX, scaleY);

                                                       });
                                                   },
                                                   onComplete: () =>
                                                   {
                                                       // Buildings are put back to their rest scale,
                                                       // position and full alpha before being deactivated,
                                                       // so they are hidden in their untouched state.
                                                       buildingList.ForEach((build, index) =>
                                                       {
                                                           var startPos = startPosList[index];

                                                           build.SetPlaneScale(0.1f, 0.1f);
                                                           build.SetGlobalPositionXY(startPos);
                                                           build.SetAlpha(1);
                                                           build.SetActive(false);
                                                       });

                                                       // パネルの作成
                                                       pList.ForEach((panel) =>
                                                       {
                                                           // Panel objects are created only after every
                                                           // building has been deactivated.
                                                           this.That.MapPanelManager.CreatePanelObject(panel);
                                                       });

                                                       // In InitScene, onExchange is CreateMapLine, so
                                                       // lines are rebuilt after the panel objects exist
                                                       // and before the panels fall.
                                                       onExchange.Call();

                                                       SugorokuManager.PlayPanelFallAnimation(pList,
                                                                                              new Vector3(0, SugorokuSettings.Start_Exchange_Anim_Panel_Fall_Offset),
                                                                                              SugorokuSettings.Start_Exchange_Anim_Panel_Fall_EaseType,
                                                                                              time: SugorokuSettings.Start_Exchange_Anim_Panel_Fall_Time,
                                                                                              onComplete: () =>
                                                                                              {
                                                                                                  // もう一度処理することで再設定しなおす
                                                                                                  this.That.MapPanelManager.PanelDataList.ForEach(panel =>
                                                                                                      {
                                                                                                          panel.SetGrayout(true);
                                                                                                      });

                                                                                                  // Every panel is grayed before any is cleared, so
                                                                                                  // each one ends ungrayed.
                                                                                                  this.That.MapPanelManager.PanelDataList.ForEach(panel =>
                                                                                                      {
                                                                                                          panel.SetGrayout(false);
                                                                                                      });


                                                                                                  // onEnded runs before LineUI is turned on, so any
                                                                                                  // work it starts synchronously still sees the line
                                                                                                  // UI off.
                                                                                                  onEnded.Call();

                                                                                                  // ラインをON
                                                                                                  That.LineUI.SetActive(true);
                                                                                              }
                                                                                             );
                                                   });
        }

        /// <summary>
        /// プレイヤーの初期化
        /// </summary>
        /// <param name="onComplete"></param>
        private void CreatePlayer(Action onComplete)
        {
            // List.Find returns null when no panel has IsStart, so the map must contain a start
            // panel for the next line to succeed.
            var startPanel = this.That.MapPanelManager.PanelDataList.Find(d => d.IsStart);

            var startPos = startPanel.Pos;

            //MemberDataの取得
            var data = MngSugorokuInfo.MemberData;
            //プレイヤーの初期化
            SugorokuManager.PlayerData.StatusExpData.SetData(data);

            // Completion waits for the player object's creation to call back.
            SugorokuManager.PlayerData.CreateObject(startPos, () =>
                {
                    onComplete.Call();
                });
        }

        /// <summary>
        /// ブロック設置
        /// </summary>
        /// <param name="onCreated"></param>
        private void CreateBlock(Action onCreated)
        {
            // Blocks are created through a queue with one step per block, and each step ends when
            // that block's CreateObject calls back; a null or empty list completes at once.
            var blockDataList = this.That.MapPanelManager.BlockDataList;

            // 配置するブロックがない
            if (blockDataList.IsNullOrEmpty())
            {
                // 処理を戻す
                onCreated.Call();

                return;
            }

            var task = new SingleTask();

            blockDataList.ForEach((block) =>
                {
                    task.Add((onEnded) =>
                        {
                            block.CreateObject(() => onEnded.Call());
                        });
                });

            task.Play(onCreated);
        }

        /// <summary>
        /// ブロックフレームイン
        /// </summary>
        private void FrameInBlock(Action onComplete = null)
        {
            // Frames in every block through a MultiTask with one entry per block, and completes at
            // once when there are none.
            var blockDataList = this.That.MapPanelManager.BlockDataList;

            // 配置するブロックがない
            if (blockDataList.IsNullOrEmpty())
            {
                // 処理を戻す
                onComplete.Call();

                return;
            }
            else
            {
                var task = new MultiTask();

                blockDataList.ForEach((block) =>
                    {
                        task.Add((onEnded) =>
                            {
                                block.FrameIn(onEnded);
                            });
                    });

                task.Play(onComplete);
            }
        }

        /// <summary>
        /// ラインの再作成
        /// </summary>
        /// <param name="onEnded"></param>
        private void CreateMapLine(Action onEnded = null)
        {
            // Rebuilds the line UI from MngSugorokuInfo.MapLineDataList. All existing lines are
            // removed first, so calling this again does not duplicate them; then one line is set
            // per entry, and the method completes synchronously.
            var mapLineDataList = MngSugorokuInfo.MapLineDataList;
            this.That.LineUI.RemoveAll();
            mapLineDataList.List.ForEach((mapLine) => SugorokuManager.SetLineUI(mapLine));

            onEnded.Call();
        }

        /// <summary>
        /// ラインを消していく
        /// </summary>
        /// <param name="onComplete"></param>
        private void FadeOutLineUI(Action onComplete = null)
        {
            // Collects the map lines whose IsAlive is false; FadeOutLine receives onComplete, so
            // completion waits for the fade.
            var noAlive = MngSugorokuInfo.MapLineDataList.List.FindAll(c => !c.IsAlive);
            if (noAlive.IsNullOrEmpty())
            {
                onComplete.Call();

                return;
            }

            SugorokuManager.FadeOutLine(noAlive, onComplete);
        }

        /// <summary>
        /// 初回プレイ時に会話を表示する
        /// </summary>
        /// <param name="act"></param>
        private void FirstPlayMessage(Action act = null)
        {
            // Shows the first-play adventure only after the tutorial has ended and while the
            // SUGOROKU_FIRST_OPEN_DIALOG cache flag is unset; otherwise act runs immediately.
            if (MngTutorialInfo.IsEnd && !CacheData.LoadToBool(CacheDataType.SUGOROKU_FIRST_OPEN_DIALOG))
            {
                if (CacheData.LoadToBool(CacheDataType.SUGOROKU_FIRST_OPEN_DIALOG))
                {
                    act.Call();

                    return;
                }

                AdventureScene.Play(AdventureSettings.ADV_ID_100001.ToString(),
                                    () =>
                                    {
                                        // The flag is saved only when the adventure calls back, so
                                        // an adventure that never finishes leaves it unset and the
                                        // dialog is offered again.
                                        CacheData.Save(CacheDataType.SUGOROKU_FIRST_OPEN_DIALOG, true);

                                        act.Call();
                                    });
            }
            else
            {
                act.Call();
            }
        }

        public override void OnUpdate()
        {
        }

        public override void OnEnd()
        {
        }
    }
}
