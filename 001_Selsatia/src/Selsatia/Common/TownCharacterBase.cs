/*
 * Drives a 3D town character: once its GameObject exists it sets up the look, then plays motions
 * and moves the character through mTownObject. OnCreatedGameObject either adds accessories or
 * copies materials and applies a color. It then loads one animation per TownCharacterMotionType,
 * hooks PlayAnimation to the enable event of TownCharacterComponent and calls onInit. Behaviour
 * methods either queue a step on mTask that calls onEnded when its motion or tween finishes, or
 * act at once after ClearTask. Every SetAnimation overload records its request in mAnimData, which
 * PlayAnimation reads. Copied materials take their renderQueue from mTownObject whenever the
 * position is set, and they are destroyed together with the object.
 */
namespace Selsatia.Common
{
    using Selsatia;
    using Selsatia.Manager;
    using Selsatia._3D;
    using Selsatia.Scenes.MyPage2;
    using SydeRel;
    using LordaNia;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using UnityEngine;

    /// <summary>街キャラクターに必要な処理を記述するクラス</summary>
    public class TownCharacterBase : CharacterBase
    {
        #region mParam

        /// <summary>移動イベント</summary>
        public event Action mMove
        {
            // Subscribing forwards the handler straight to mMove on mTownObject, so this class
            // keeps no handler list of its own.
            add { this.mTownObject.mMove += value; }
            remove { this.mTownObject.mMove -= value; }
        }

        /// <summary>アニメーションデータ</summary>
        private readonly TownCharacterAnimData mAnimData;

        /// <summary>カラーのタイプ</summary>
        private readonly CHARACTER_MODEL_COLOR_TYPE mColorType;

        /// <summary>複製したマテリアルのリスト</summary>
        private List<Material> mMaterialList = new List<Material>();

        /// <summary>順番に実行するタスク</summary>
        private SingleTask mTask = new SingleTask();

        #endregion

        #region property

        #endregion

        #region constructor

        /// <summary>コンストラクタ</summary>
        /// <param name="modelType">モデルタイプ</param>
        /// <param name="colorType">カラーのタイプ</param>
        public TownCharacterBase(CHARACTER_MODEL_TYPE modelType, CHARACTER_MODEL_COLOR_TYPE colorType)
            : base(modelType, 1)
        {
            // Uses the motion table row for this model type, or the row registered for NONE when
            // no row matches.
            var animDatabase = ClTownCharaMotionTable.Items.Find(c => c.ModelType == modelType) ??
                               ClTownCharaMotionTable.Items.Find(c => c.ModelType == CHARACTER_MODEL_TYPE.NONE);

            // mAnimData also holds the current motion state that SetAnimation writes and
            // PlayAnimation reads.
            this.mAnimData = new TownCharacterAnimData(animDatabase);
            this.mColorType = colorType;
        }

        #endregion

        #region public method

        /// <summary>オブジェクト生成後に呼び出されるコールバック</summary>
        /// <param name="onInit">初期化後に呼び出すコールバック</param>
        public override void OnCreatedGameObject(Action onInit)
        {
            // Collects the asynchronous setup steps; onInit is called only from the completion
            // callback passed to Play below.
            var multiTask = new MultiTask();

            this.mTownObject.LookAtFront();

            // NEWCOMER_MIKO gets a cap and both hand accessories, and it skips the material copies
            // and color texture applied below.
            if (this.mModelType == CHARACTER_MODEL_TYPE.NEWCOMER_MIKO)
            {
                // 頭装備
                multiTask.Add(onEnded =>
                {
                    this.CreateAccessoryHead(USE_HAND_TYPE.RIGHT, BaseModelType.COMMON, AccessoryHead.CAP, 1, onEnded);
                });
                multiTask.Add(onEnded =>
                {
                    this.CreateAccessoryLeftHand(USE_HAND_TYPE.RIGHT, BaseModelType.LEFT, AccessoryHand.COMMON, 1, onEnded);
                });
                multiTask.Add(onEnded =>
                {
                    this.CreateAccessoryRightHand(USE_HAND_TYPE.RIGHT, BaseModelType.RIGHT, AccessoryHand.COMMON, 1, onEnded);
                });
            }

            // ニューカマー美鈴の場合はテクスチャ入れ替えしない
            if (this.mModelType != CHARACTER_MODEL_TYPE.NEWCOMER_MIKO)
            {
                // Materials must be copied before coloring, because SetTexture looks up its
                // material by name in mMaterialList; the texture load it starts is not added to
                // multiTask, so onInit does not wait for it.
                this.CopyMaterials();
                this.SetTownCharacterColor(this.mColorType);
            }

            // One load step is added per enum value, so every motion type needs a name in
            // mAnimData; path and motionName are fresh locals on each pass, so each lambda loads
            // its own clip.
            foreach (TownCharacterMotionType type in Enum.GetValues(typeof(TownCharacterMotionType)))
            {
                var path = this.mAnimData.GetMotionName(type);
                var motionName = path;
                multiTask.Add(onEnded =>
                {
                    FbxUtility.AddAnimation(path, this.mGameObject, motionName, onEnded);
                });
            }

            multiTask.Play(() =>
            {
                // アニメーションのイベントを追加する
                var townCharacterComponent = this.mGameObject.SafeGetComponent<TownCharacterComponent>();
                // Re-enabling the object calls PlayAnimation, which restarts the motion that
                // mAnimData last recorded, with its stored speed, loop flag and end callback.
                townCharacterComponent.mOnEnable += this.PlayAnimation;

                onInit.Call();
            });
        }

        /// <summary>街キャラクターのカラーを指定する。この関数は派生クラスで実装して下さい。</summary>
        /// <param name="type">カラーの種類</param>
        protected virtual void SetTownCharacterColor(CHARACTER_MODEL_COLOR_TYPE type) { }

        /// <summary>テクスチャを設定する</summary>
        /// <param name="materialName">設定するマテリアルの名前</param>
        /// <param name="texturePath">設定するテクスチャのパス</param>
        /// <param name="onEnded">テクスチャが設定された後に呼び出されるコールバック</param>
        protected void SetTexture(string materialName, string texturePath, Action onEnded = null)
        {
            // Loads the texture asynchronously and sets it as the main texture of the copied
            // material named materialName; onEnded fires only after the texture is set.
            TextureManager.Load(texturePath, (texture) =>
            {
                var material = this.mMaterialList.FindAtName(materialName);
                material.SetMainTexture(texture);
                onEnded.Call();
            });
        }

        /// <summary>拡大率を指定する</summary>
        /// <param name="scale">拡大率を指定する</param>
        public void SetScale(float scale)
        {
            this.mTownObject.SetScale(scale);
        }

        /// <summary>マテリアルリストを作成して変更前のマテリアルをIDで取得できるようにする</summary>
        public void CopyMaterials()
        {
            // Earlier copies are destroyed and the list is cleared first, so repeated calls
            // neither duplicate list entries nor keep orphaned materials alive.
            this.DestroyMaterals();
            this.CopyMaterials(this.Root.GetChildren(false));
        }

        /// <summary>指定のゲームオブジェクトの中からRenderer情報のゲームオブジェクトを見つけ出しマテリアルリストを作成する</summary>
        /// <param name="gameObjects">子情報も含めたゲームオブジェクト</param>
        private void CopyMaterials(IEnumerable<GameObject> gameObjects)
        {
            gameObjects.ForEach(gameObject =>
            {
                if (gameObject.GetComponent<Renderer>() != null)
                {
                    var renderer = gameObject.GetComponent<Renderer>();
                    // ToArray runs the lazy iterator once, so the renderer and mMaterialList hold
                    // the same Material instances rather than two separate sets of copies.
                    var materials = CreateSharedMaterials(renderer.sharedMaterials).ToArray();

                    // With the copies assigned, later texture and renderQueue changes affect only
                    // this character's renderers and not the materials they shared before.
                    renderer.sharedMaterials = materials;

                    for (var i = 0; i < materials.Length; i++)
                    {
                        this.mMaterialList.Add(materials[i]);
                    }
                }
            });
        }

        /// <summary>複製したマテリアルをリストで返す</summary>
        /// <returns>レンダラーから取得したマテリアルをシェア設定して返す</returns>
        private static IEnumerable<Material> CreateSharedMaterials(Material[] materials)
        {
            // 描画する時に値を変更するため現在のマテリアルへの参照を無くす
            foreach (var material in materials)
            {
                // new Material(source) creates a separate instance with the same shader and
                // property values, so editing it leaves the source material alone.
                var mat = new Material(material);
                mat.SetEnableReverseKeyword(true);
                yield return mat;
            }
        }

        #region 基本動作

        /// <summary>移動</summary>
        /// <param name="targetPos">移動先</param>
        /// <param name="onEnded">移動終了時に呼び出されるコールバック</param>
        public void StartMove(Vector3 targetPos, Action onEnded = null)
        {
            // ジャンプ開始
            this.SetAnimation(TownCharacterMotionType.JUMP, 2.5f);

            // The same 2.5 is passed as the jump speed above; with a Character3D_Time_Move of 1,
            // the move tween lasts 0.4 seconds.
            var motionTime = Selsatia.Common.Settings.MyPageSettings.Character3D_Time_Move / 2.5f; // 2.5はモーションのタイム

            // Not queued on mTask, so it runs alongside any queued step; on arrival IDLE replaces
            // the jump and then onEnded fires.
            this.mTownObject.StartMoveLookAt(
                targetPos,
                motionTime,
                Selsatia.Common.Settings.MyPageSettings.Character3D_EaseType_Move,
                () =>
                {
                    this.SetAnimation(TownCharacterMotionType.IDLE);
                    onEnded.Call();
                }
            );
        }

        /// <summary>ニューカマー</summary>
        public void StartNewComer(Action onCompleted = null)
        {
            // The queued step finishes as soon as NEWCOMER starts, while onCompleted waits for
            // SetAnimation's end callback, or runs at once if NEWCOMER is already the current
            // motion.
            this.mTask.Add(onEnded =>
            {
                this.mTownObject.LookAtFront();
                this.SetAnimation(TownCharacterMotionType.NEWCOMER, onCompleted);
                onEnded.Call();
            });
            this.mTask.Play();
        }

        /// <summary>戻るアニメーション</summary>
        public void StartRegress(Action onCompleted = null)
        {
            // The queued step waits RegressWaitTime before starting REGRESS; mTask moves on once
            // REGRESS has started, and onCompleted follows the motion's end callback.
            this.mTask.Add(onEnded =>
            {
                this.mTownObject.LookAtFront();

                // 戻るモーションの前に少し待機する
                CoroutineUtils.CallWaitForSeconds(Selsatia.Common.Settings.TownCharacterSettings.RegressWaitTime, () =>
                {
                    // 途中で画面遷移した時にシーンが破棄されている可能性がある
                    if (this == null) { return; }

                    this.SetAnimation(TownCharacterMotionType.REGRESS, onCompleted);
                    onEnded.Call();
                });
            });
            this.mTask.Play();
        }

        /// <summary>正面を見る</summary>
        /// <param name="screenPos">スクリーン座標</param>
        public void StartFrontView(Vector3 screenPos)
        {
            // Cancels queued steps and any move in progress, then snaps to screenPos in IDLE
            // facing front.
            this.ClearTask();
            this.SetAnimation(TownCharacterMotionType.IDLE);
            this.SetWorldPosition(screenPos);
            this.mTownObject.LookAtFront();
        }

        /// <summary>ひとまず立つ</summary>
        /// <param name="onCompleted">待機終了時に呼び出されるコールバック</param>
        public void StartWait(Action onCompleted = null)
        {
            this.mTask.Add(onEnded =>
            {
                this.SetAnimation(TownCharacterMotionType.IDLE);

                // For example, a minimum of 2, an addition of 3 and a RandomUtils.Value of 0.5
                // give a 3.5 second wait.
                var time = Settings.TownCharacterSettings.Time_Min_Wait_Sec + (Settings.TownCharacterSettings.Time_Add_Wait_Sec * RandomUtils.Value);
                // A tween from 0 to 0 with no update callback serves only as a timer on Root;
                // DestroyGameObject removes it through iTweenRemove.
                this.Root.iTweenValueTo(0, 0, time, iTween.EaseType.linear, null, () =>
                {
                    onEnded.Call();
                    onCompleted.Call();
                });
            });
            this.mTask.Play();
        }

        /// <summary>長めに立つ</summary>
        /// <param name="delayTime">待機する時間</param>
        /// <param name="onCompleted">アニメーション終了時に呼び出されるコールバック</param>
        public void StartLongWait(float delayTime, Action onCompleted = null)
        {
            this.mTask.Add(onEnded =>
            {
                this.SetAnimation(TownCharacterMotionType.IDLE);
                // IDLE holds for delayTime, then LONG_IDLE plays; the step and onCompleted finish
                // only when the end callback of LONG_IDLE fires.
                this.Root.iTweenValueTo(0, 0, delayTime, iTween.EaseType.linear, null, () =>
                {
                    this.SetAnimation(TownCharacterMotionType.LONG_IDLE, () =>
                    {
                        onEnded.Call();
                        onCompleted.Call();
                    });
                });
            });
            this.mTask.Play();
        }

        /// <summary>去る</summary>
        /// <param name="onCompleted">画面外に移動した時に呼び出されるコールバック</param>
        public void StartLeave(Action onCompleted = null)
        {
            // Leaving interrupts everything, so queued steps and the current move are dropped
            // first; no motion is set, so the current one keeps playing.
            this.ClearTask();
            var screenPos = this.GetScreenPosition();
            // Keeps the current screen x, adds Leave_Distance to y and uses the maximum local Z of
            // mTownObject; for example, from (100, 50) with a distance of 400 the target is (100,
            // 450).
            var to = new Vector3(screenPos.x, screenPos.y, this.mTownObject.GetMaxLocalPositionZ());
            to.y += Selsatia.Common.Settings.TownCharacterSettings.Leave_Distance;
            this.mTownObject.StartMove(
                to,
                Selsatia.Common.Settings.TownCharacterSettings.Leave_Time_Sec,
                Selsatia.Common.Settings.TownCharacterSettings.Leave_EaseType,
                () => { onCompleted.Call(); }
                );
        }

        /// <summary>歩き</summary>
        /// <param name="targetPos">移動目標地点</param>
        /// <param name="onCompleted">移動終了時に呼び出されるコールバック</param>
        public void StartWalk(Vector3 targetPos, Action onCompleted = null)
        {
            // The walk duration is always Time_Walk_Sec with linear easing, whatever the distance,
            // so longer walks move faster.
            this.mTask.Add(onEnded =>
            {
                this.SetAnimation(TownCharacterMotionType.WALK);
                this.mTownObject.StartMoveLookAt(
                    targetPos,
                    Selsatia.Common.Settings.TownCharacterSettings.Time_Walk_Sec,
                    iTween.EaseType.linear,
                    () =>
                    {
                        onEnded.Call();
                        onCompleted.Call();
                    }
                );
            });
            this.mTask.Play();
        }

        /// <summary>走り</summary>
        /// <param name="targetPos">移動目標地点</param>
        /// <param name="time">移動にかける時間</param>
        /// <param name="onCompleted">移動終了時に呼び出されるコールバック</param>
        public void StartRun(Vector3 targetPos, float time, Action onCompleted = null)
        {
            // Unlike StartWalk, the caller sets the duration and Run_EaseType sets the easing.
            this.mTask.Add(onEnded =>
            {
                this.SetAnimation(TownCharacterMotionType.RUN);
                this.mTownObject.StartMoveLookAt(
                    targetPos,
                    time,
                    Selsatia.Common.Settings.TownCharacterSettings.Run_EaseType,
                    () =>
                    {
                        onEnded.Call();
                        onCompleted.Call();
                    }
                );
            });
            this.mTask.Play();
        }

        /// <summary>
        /// Plays GLAD once and switches to IDLE when it ends, while mTownObject moves the character
        /// in; onEnded follows the move and not the motion.
        /// </summary>
        public void StartFrameIn(Vector3 targetPos, Action onEnded = null)
        {
            this.SetAnimation(TownCharacterMotionType.GLAD, () => { this.SetAnimation(TownCharacterMotionType.IDLE); });

            var totalFrame = 1f;
            // Because totalFrame is 1, motionTime equals Character3D_Time_FrameIn.
            var motionTime = Selsatia.Common.Settings.MyPageSettings.Character3D_Time_FrameIn / totalFrame;

            this.mTownObject.StartFrameIn(
                targetPos,
                motionTime,
                Selsatia.Common.Settings.MyPageSettings.Character3D_EaseType_FrameIn,
                onEnded);
        }

        #endregion

        #region モーション

        /// <summary>アニメーションを再生する</summary>
        /// <param name="type">アニメーションタイプ</param>
        /// <param name="onEnded">アニメーション終了時に呼ばれるコールバック</param>
        public void SetAnimation(TownCharacterMotionType type, Action onEnded = null)
        {
            // Both the speed and the loop flag come from the per-type defaults of
            // TownCharacterAnimData.
            var motionSpeed = TownCharacterAnimData.GetMotionSpeed(type);
            var isLoop = TownCharacterAnimData.GetMotionLoop(type);

            this.SetAnimation(type, motionSpeed, isLoop, onEnded);
        }

        /// <summary>アニメーションを再生する</summary>
        /// <param name="type">設定するアニメーションタイプ</param>
        /// <param name="isLoop">ループ再生するかどうか</param>
        /// <param name="onEnded">アニメーション終了時に呼ばれるコールバック</param>
        public void SetAnimation(TownCharacterMotionType type, bool isLoop, Action onEnded = null)
        {
            // Only the loop flag comes from the caller; the speed is still the per-type default.
            float speed = TownCharacterAnimData.GetMotionSpeed(type);
            this.SetAnimation(type, speed, isLoop, onEnded);
        }

        /// <summary>アニメーションを再生する</summary>
        /// <param name="type">設定するアニメーションタイプ</param>
        /// <param name="motionSpeed">モーションのスピード (実時間が指定移動時間になるように)</param>
        /// <param name="isLoop">ループ再生するかどうか</param>
        /// <param name="onEnded">アニメーション終了時に呼ばれるコールバック</param>
        public void SetAnimation(TownCharacterMotionType type, float motionSpeed, bool isLoop = false, Action onEnded = null)
        {
            // Asking for the motion already playing does not restart it and keeps the earlier
            // stored callback, except for JUMP and GLAD, which always restart.
            bool isSameMotion = (type == this.mAnimData.MotionType) && !type.ContainsAny(TownCharacterMotionType.JUMP, TownCharacterMotionType.GLAD);
            if (isSameMotion)
            {
                onEnded.Call();
            }
            else
            {
                // All four values are recorded before playing, because PlayAnimation reads them
                // now and again on every OnEnable replay.
                this.mAnimData.MotionType = type;
                this.mAnimData.MotionSpeed = motionSpeed;
                this.mAnimData.IsLoop = isLoop;
                this.mAnimData.mOnEnded = onEnded;

                this.PlayAnimation();
            }
        }

        /// <summary>アニメーションを再生する</summary>
        private void PlayAnimation()
        {
            this.mMotionController.SetAnimationSpeed(this.mAnimData.GetMotionName(), this.mAnimData.MotionSpeed);

            // A loop has no end, so mOnEnded fires right after the loop starts; a one-shot motion
            // calls it from its end callback.
            if (this.mAnimData.IsLoop)
            {
                this.PlayLoopMotion(this.mAnimData.MotionType);
                this.mAnimData.mOnEnded.Call();
            }
            else
            {
                this.PlayMotion(this.mAnimData.MotionType, () =>
                { 
                    this.mAnimData.mOnEnded.Call();
                });
            }
        }

        /// <summary>モーションを再生する</summary>
        /// <param name="motionType">設定するモーションタイプ</param>
        /// <param name="onEnded">モーション終了時に呼ばれるコールバック</param>
        private void PlayMotion(TownCharacterMotionType motionType, Action onEnded = null)
        {
            // Both helpers ignore motionType and play the clip named for the current type in
            // mAnimData.
            this.mMotionController.ClearPlayQueued();
            this.mMotionController.Play(this.mAnimData.GetMotionName(), onEnded);
        }

        /// <summary>ループするモーションを再生する</summary>
        /// <param name="motionType">モーションタイプ</param>
        private void PlayLoopMotion(TownCharacterMotionType motionType)
        {
            this.mMotionController.PlayLoop(this.mAnimData.GetMotionName());
        }

        #endregion

        #region レイヤー

        /// <summary>ワールド座標に変換して設定する</summary>
        /// <param name="screenPos">スクリーン座標</param>
        public override void SetWorldPosition(Vector3 screenPos)
        {
            this.mTownObject.SetWorldPosition(screenPos);
            // Every copied material takes the queue value mTownObject computes for the new
            // position; when no copies exist, as for NEWCOMER_MIKO, nothing changes.
            this.mMaterialList.ForEach(c => { c.renderQueue = this.mTownObject.GetRendererQueue(); });
        }

        #endregion

        /// <summary>タスクと移動を停止する</summary>
        public void ClearTask()
        {
            // Used by StartFrontView and StartLeave before they take control of the character.
            this.mTask.RemoveAll();
            this.mTownObject.Stop();
        }

        /// <summary>スクリーン座標からワールド座標を取得する</summary>
        /// <param name="screenPos">スクリーン座標</param>
        /// <returns>ワールド座標</returns>
        public Vector3 GetWorldPosition(Vector3 screenPos)
        {
            return this.mTownObject.GetWorldPosition(screenPos);
        }

        /// <summary>スクリーン座標を取得する</summary>
        /// <returns>スクリーン座標</returns>
        public Vector2 GetScreenPosition()
        {
            return this.mTownObject.GetScreenPosition();
        }

        /// <summary>カメラの拡大率とオフセットを反映したスクリーン座標を取得する</summary>
        /// <returns>スクリーン座標</returns>
        public Vector2 GetScreenPositionToStatic()
        {
            var screenPos = this.mTownObject.GetScreenPosition();
            // y is divided by ASPECT_OFFSET, and then adding screenPos times (CameraScale - 1)
            // equals multiplying by CameraScale, so (100, 40) at scale 1.5 becomes (150, 60).
            screenPos.y /= ScreenSize.ASPECT_OFFSET;

            var scaleRate = 1f * (this.mTownObject.CameraScale - 1f);
            screenPos += screenPos * scaleRate;

            // CameraOffsetPos divided by UIRootScaleOfs() is added last.
            var offset = this.mTownObject.CameraOffsetPos / MyPageScene.UIRootScaleOfs();
            return screenPos + offset;
        }

        /// <summary>座標を設定する</summary>
        /// <param name="x">X座標</param>
        /// <param name="y">Y座標</param>
        /// <param name="z">Z座標</param>
        public override void SetLocalPosition(float x, float y, float z)
        {
            this.mGameObject.SetLocalPositionX(x);
            this.mGameObject.SetLocalPositionY(y);
            this.mGameObject.SetLocalPositionZ(z);
            // Like SetWorldPosition, refreshes the renderQueue of every copied material after
            // moving.
            this.mMaterialList.ForEach(c => { c.renderQueue = this.mTownObject.GetRendererQueue(); });
        }

        /// <summary>遷移時に呼ばれるコールバック</summary>
        public override void DestroyGameObject()
        {
            // Copies are destroyed and Root's tweens are removed while Root still exists, before
            // base.DestroyGameObject runs; this also cancels pending wait timers.
            this.DestroyMaterals();
            this.Root.iTweenRemove();
            base.DestroyGameObject();
        }

        #endregion

        #region protected method

        #endregion

        #region private method

        /// <summary>複製したマテリアルを破棄する</summary>
        private void DestroyMaterals()
        {
            // Destroys each copy made by CopyMaterials; the materials they were copied from are
            // not touched.
            this.mMaterialList.ForEach(c => { UnityEngine.Object.Destroy(c); });
            this.mMaterialList.Clear();
        }

        #endregion
    }
}
