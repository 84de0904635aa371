/*
 * Holds one sugoroku player's board state and drives its 3D character. The character is not stored
 * directly: CreateObject records the index of the new entry in the manager's character list, and
 * charaObject looks it up by that index on every use. Movement runs one panel per Move call.
 * SetMoveStatus sets the direction with a power of one. Move asks the map for the next panel and
 * hands it to SugorokuManager.MoveCharacter. On arrival, OnMovedAction commits the new position,
 * decrements the power and raises the panel-change and move-step events. A further Move call stops
 * once the power is spent. Destroy and Clear both drop the alive flag, but they differ in what
 * they detach.
 */
using Selsatia.Common;
using Selsatia.Common.Users;
using Selsatia._3D;
using Selsatia.Scenes.Sugoroku.Data;
using Selsatia.Scenes.Sugoroku.Manager;
using SydeRel;
using System;
using UnityEngine;

namespace Selsatia.Scenes.Sugoroku.UI
{
    // プレイヤー情報に関わるオブジェクト

    public class PlayerObject : IDispObjectData
    {
        //===============================================
        // メンバ変数
        //===============================================
        #region Member

        /// <summary> 移動完了時に呼ばれるアクション </summary>
        public Action mMoveCompleteAction = () => { };

        /// <summary> 移動時に呼ばれるアクション </summary>
        public Action<int> mMoveAction = (_) => { };

        /// <summary> 移動時更新 </summary>
        public Action mMoveUpdate = () => { };

        /// <summary> 現在地 </summary>
        private Vector2 mNow;

        /// <summary> 移動先 </summary>
        private Vector2 mNext;

        /// <summary>移動力</summary>
        private int mPow;

        /// <summary>
        /// Raised with the new board position after each completed step, before mMoveAction.
        /// </summary>
        public event Action<Vector2> mOnPanelChangeEvent = (_) => { };

        #endregion

        //===============================================
        // プロパティ
        //===============================================
        #region Properties

        /// <summary> 座標 </summary>
        public Vector2 Pos
        {
            get { return mNow; }
        }

        public int Index { get; private set; }


        /// <summary>
        /// Index -1 means no character has been created yet. MoveDirection starts as RIGHT while
        /// the facing is a random entry of DIRECTION_LIST.
        /// </summary>
        public PlayerObject()
        {
            mNow = Vector2.zero;
            mNext = mNow;
            this.mPow = 0;
            MoveDirection = SugorokuConst.MOVE_DIRECTION.RIGHT;
            CharaDirection = SugorokuConst.DIRECTION_LIST.ElementAtRandom();
            IsAlive = false;
            Index = -1;
        }

        /// <summary> 移動方向 プレイヤーからの情報 </summary>
        public SugorokuConst.MOVE_DIRECTION MoveDirection { get; private set; }

        /// <summary> 向き情報 </summary>
        public SugorokuConst.MOVE_DIRECTION CharaDirection { get; private set; }

        /// <summary> 存在しているかどうか </summary>
        public bool IsAlive { get; private set; }

        /// <summary> 現在使用しているライン </summary>
        public MapLineData UseLine { get; private set; }

        /// <summary> 今いるパネル </summary>
        public PanelData NowPanel
        {
            // Looked up from the map on each read using mNow, so it changes only when a step
            // completes or SetMapPos runs.
            get { return SugorokuManager.MapPanelManager.GetData(this.Pos); }
        }

        /// <summary> キャラオブジェクト </summary>
        public TownCharacterBase charaObject
        {
            // Indexes the shared character list with Index, so it requires CreateObject's callback
            // to have set Index first.
            get { return SugorokuManager.TownUI.SugorokuCharacterList[Index]; }
        }

        /// <summary> キャラオブジェクトの位置を取得 </summary>
        /// <returns>オブジェクトの位置</returns>
        public Vector2 ScreenPos
        {
            get
            {
                return this.charaObject.GetScreenPosition();
            }
        }

        /// <summary> キャラオブジェクトのスクリーンから原づなした値座標を取得 </summary>
        /// <returns>オブジェクトの位置</returns>
        public Vector2 ScreenPosToStatic
        {
            get
            {
                return this.charaObject.GetScreenPositionToStatic();
            }
        }
        /// <summary> 現在のモーション種別。 </summary>
        public TownCharacterMotionType MotionType { get; private set; }

        #endregion

        //===============================================
        // メンバ関数
        //===============================================
        #region Method

        /// <summary>キャラの生成</summary>
        public void CreateObject(byte teamID, Action onCreated = null)
        {
            // Creates the character with the ELEMENT model and the NONE colour type.
            CreateObject(CHARACTER_MODEL_TYPE.ELEMENT, CHARACTER_MODEL_COLOR_TYPE.NONE, teamID, onCreated);
        }

        /// <summary>キャラの生成</summary>
        public void CreateObject(CHARACTER_MODEL_TYPE modelType,CHARACTER_MODEL_COLOR_TYPE colorType,byte teamID, Action onCreated = null)
        {
            // The alive flag is set immediately, before the asynchronous create has produced a
            // character or an Index.
            this.SetAlive(true);
            SugorokuManager.TownUI.SugorokuCharacterList.Create(modelType,colorType,teamID, () =>
            {
                // ユニークインデックスを記録
                Index = SugorokuManager.TownUI.SugorokuCharacterList.LastIndex;
                // The lambda reads mMoveUpdate when it runs, so a handler assigned later is still
                // the one called.
                charaObject.mMove += () =>
                {
                    mMoveUpdate.Call();
                };

                // A new character is placed at local y -1000 until FrameIn or another placement
                // moves it.
                charaObject.SetLocalPosition(0f, -1000f, 0f);
                onCreated.Call();
            });
        }

        /// <summary>画面外から飛び込んでくる</summary>
        public void FrameIn(Action onEnded = null)
        {
            SetDisp(true);
            // Map coordinates are truncated to byte for the frame-in call. The landing effect uses
            // the static screen position after the frame-in ends.
            SugorokuManager.FrameInCharacter(this, (byte)Pos.x, (byte)Pos.y, () =>
            {
                // 着地エフェクトを追加
                SugorokuManager.AddLandingEffect(this.ScreenPosToStatic);
                onEnded.Call();
            });
        }

        /// <summary> 座標の設定 </summary>
        /// <param name="pos">座標</param>
        public void SetMapPos(Vector2 pos)
        {
            // Sets only the current position; mNext keeps its value until the next Move.
            this.mNow = pos;
        }


        /// <summary> ステータス設定 </summary>
        ///<param name="direction"> 方向ベクトルの情報 </param>
        public void SetMoveStatus(SugorokuConst.MOVE_DIRECTION direction)
        {
            // A power of 1 allows one step. After arrival the power drops to 0, and the next Move
            // call stops.
            this.mPow = 1;
            this.MoveDirection = direction;
        }

        /// <summary> 向きの設定 </summary>
        /// <param name="direction"> ベクトルの情報 </param>
        public void SetDirection(SugorokuConst.MOVE_DIRECTION direction)
        {
            CharaDirection = direction;
        }

        /// <summary> 移動 </summary>
        public void Move()
        {
            // UseLine is recorded from the current panel before the checks, so it is updated even
            // when the move stops.
            this.UseLine = this.NowPanel.GetLineData(MoveDirection);
            var panel = this.GetNextPanel();

            // 現在歩んでいるラインがつながっていない
            // 現在のpower が0 以下
            // 進む予定の方向にはパネルがない
            if (panel == null || mPow <= 0 || SugorokuManager.MapPanelManager.IsBlock(panel.Row, panel.Column))
            {
                // Any failed check ends movement through Stop. Stop zeroes the power, switches the
                // character to looping idle and fires mMoveCompleteAction.
                this.Stop();
                return;
            }

            // The target is kept in mNext with x as row and y as column. mNow changes only on
            // arrival, so Pos and NowPanel report the old panel during the walk.
            mNext = new Vector2(panel.Row, panel.Column);

            SugorokuManager.MoveCharacter(this, panel.Row, panel.Column, this.OnMovedAction);
        }

        /// <summary> 停止 </summary>
        public void Stop()
        {
            mPow = 0;
            ChangeMotion(TownCharacterMotionType.IDLE, true);
            mMoveCompleteAction.Call();
        }

        /// <summary> キャラクタのモーションを切り替えます。 </summary>
        /// <param name="type"> キャラクタのモーション種別。 </param>
        /// <param name="isLoop"> ループするかどうか。 </param>
        /// <param name="endAct"> 終了処理。 </param>
        public void ChangeMotion(TownCharacterMotionType type, bool isLoop, Action endAct = null)
        {
            this.charaObject.SetAnimation(type, isLoop, endAct);
            // Records the requested motion so MotionType reflects the last change.
            this.MotionType = type;
        }

        /// <summary> 移動完了時の処理 </summary>
        private void OnMovedAction()
        {
            // Example: moving from (2,3) to (2,4) with power 1, arrival sets mNow to (2,4), the
            // power to 0 and the facing to MoveDirection. It then reports 0 to mMoveAction.
            mNow = mNext;
            --mPow;
            this.SetDirection(MoveDirection);
            this.OnMoveStep();
        }

        /// <summary> 移動1回ごとに実行する処理 </summary>
        private void OnMoveStep()
        {
            mOnPanelChangeEvent.Call(mNow);
            mMoveAction.Call(mPow);
        }

        // どの方向にパネルがあるのか確認
        private PanelData GetNextPanel()
        {
            return SugorokuManager.MapPanelManager.GetNextPanel(mNow, MoveDirection);
        }


        public void ClearEvent()
        {
            // Resets only the step and completion callbacks to no-ops; mMoveUpdate and
            // mOnPanelChangeEvent keep their handlers.
            mMoveAction = (_) => { };
            mMoveCompleteAction = () => { };
        }

        /// <summary>キャラの破棄</summary>
        public void Destroy()
        {
            this.SetAlive(false);
            // Skips the list when no character index was ever recorded.
            if (Index >= 0)
            {
                SugorokuManager.TownUI.SugorokuCharacterList.SetActive(Index, false);
            }
            this.ClearEvent();
        }

        public void SetDisp(bool isDisp)
        {
            if (isDisp)
            {
                ChangeMotion(TownCharacterMotionType.IDLE, true);
            }
            // The character is shown only if display is requested and the player is alive, so a
            // destroyed player stays hidden. Showing also resets the character to looping idle.
            SugorokuManager.TownUI.SugorokuCharacterList.SetActive(Index, isDisp && IsAlive);
        }

        public void SetAlive(bool isAlive)
        {
            this.IsAlive = isAlive;
        }

        /// <summary>Globalで座標を指定</summary>
        public void SetGlobalPos(Vector3 pos)
        {
            charaObject.SetWorldPosition(pos);
        }


        /// <summary> キャラを回転させる処理 </summary>
        public void ChangeRotation(SugorokuConst.MOVE_DIRECTION dir, Action onComplete = null)
        {
            var motionType = TownCharacterMotionType.JUMP;
            float time = 0.2f;
            // Start and end angles come from DirectionRotate for the old facing and the new
            // direction.
            var fromRot = SugorokuConst.DirectionRotate.GetOrDefault(CharaDirection);
            var toRot = SugorokuConst.DirectionRotate.GetOrDefault(dir);

            // The facing is updated before the tween, so CharaDirection already holds the new
            // direction while the turn plays.
            SetDirection(dir);

            // A one-shot jump plays during the turn, and its end action switches back to looping
            // idle.
            ChangeMotion(motionType, false, () =>
            {
                ChangeMotion(TownCharacterMotionType.IDLE, true);
            });

            Tweener(time, (t) =>
            {
                // LerpAngle takes the shorter way round. Turning from 350 to 10 moves 20 degrees
                // rather than 340, and at t 0.5 it gives 360.
                var rot = Mathf.LerpAngle(fromRot, toRot, t);

                SetRotateY(rot);
            }, onComplete);
        }

        /// <summary> Y軸の回転 </summary>
        /// <param name="rotateY"> 左右の回転。 </param>
        public void SetRotateY(float rotateY)
        {
            charaObject.SetLocalEulerAngles(0f, rotateY, 0f);
        }

        /// <summary> イージングを掛けながら、指定された秒数で指定された処理を実行させます。 </summary>
        /// <param name="time"> 指定する秒数。 </param>
        /// <param name="onUpdate"> 毎フレーム呼ばれる処理。 </param>
        /// <param name="onComplete"> 終了処理。 </param>
        public void Tweener(float time, Action<float> onUpdate, Action onComplete)
        {
            // Tweens linearly from 0 to 1 on the character root, so onUpdate receives the fraction
            // of time elapsed.
            this.charaObject.Root.iTweenValueTo(0f, 1f, time, iTween.EaseType.linear, onUpdate, onComplete);
        }

        //========================================================
        // クリア処理
        //========================================================
        #region Clear

        /// <summary> データなどのクリアを行う </summary>
        public void Clear()
        {
            // Unlike Destroy, Clear leaves the character's active state and the event handlers
            // untouched. It resets only the index, the alive flag and the line.
            Index = -1;
            IsAlive = false;
            UseLine = null;
        }

        #endregion

        #endregion
    }
}
