/*
 * Wraps a Unity GameObject loaded from an fbx together with its MotionController and a TownObject
 * that handles positioning and camera. SetGameObject attaches the object, and most members use
 * mGameObject directly, so they need it to be set first. The blob shadow and the mark are each
 * created lazily at most once and can then be shown or hidden. Static helpers convert between a
 * 1024x576 UI space centred on the origin and screen pixels.
 */
namespace Selsatia._3D
{
    using Selsatia;
    using Selsatia._3D;
    using Selsatia.Common;
    using Selsatia.Manager;
    using SydeRel;
    using LordaNia;
    using System;
    using System.Collections.Generic;
    using UnityEngine;

    /// <summary>fbxゲームオブジェクトに必要な情報を記述するクラス</summary>
    public class FbxGameObject
    {
        /// <summary>ゲームオブジェクト</summary>
        protected GameObject mGameObject { get; private set; }

        /// <summary>モーションを操作するコンポーネント</summary>
        protected MotionController mMotionController { get; private set; }

        /// <summary>基本となるモーションの種類</summary>
        protected static readonly Dictionary<USE_HAND_TYPE, BaseMotionType> mBaseMotionTable;

        /// <summary>影</summary>
        private BlobShadow mBlobShadow { get; set; }

        /// <summary>マークのゲームオブジェクト</summary>
        private Mark mMark { get; set; }

        /// <summary>街オブジェクト管理クラス</summary>
        protected TownObject mTownObject { get; private set; }

        #region property

        /// <summary>場所</summary>
        public GameObject Root { get { return this.mGameObject; } }

        /// <summary>ゲームオブジェクトがアクティブなのか</summary>
        public bool IsActive { get { return this.mGameObject.activeInHierarchy; } }

        #endregion

        #region constructor

        /// <summary>コンストラクタ</summary>
        public FbxGameObject()
        {
            // mTownObject exists from construction, so SetCamera can be called before
            // SetGameObject.
            this.mTownObject = new TownObject();
        }

        /// <summary>static なコンストラクタ</summary>
        static FbxGameObject()
        {
            // NONE and BOTH both map to COMMON; only LEFT and RIGHT get their own base motion.
            FbxGameObject.mBaseMotionTable = new Dictionary<USE_HAND_TYPE, BaseMotionType>()
                                             {
                                                 { USE_HAND_TYPE.NONE, BaseMotionType.COMMON },
                                                 { USE_HAND_TYPE.LEFT, BaseMotionType.LEFT },
                                                 { USE_HAND_TYPE.RIGHT, BaseMotionType.RIGHT },
                                                 { USE_HAND_TYPE.BOTH, BaseMotionType.COMMON },
                                             };
        }

        #endregion

        #region public method

        /// <summary>手動でゲームオブジェクトを登録する場合はこちらを使用する</summary>
        /// <param name="gameObject">作成した空のゲームオブジェクト</param>
        /// <param name="parent">親となるオブジェクト</param>
        public void SetGameObject(GameObject gameObject, GameObject parent = null)
        {
            // Gets or attaches the MotionController, then links mTownObject to this wrapper and
            // attaches its move component, so moves and motions work once this returns.
            this.mGameObject = gameObject;

            // スクリプトの生成
            this.mMotionController = this.mGameObject.SafeGetComponent<MotionController>();

            // 街座標制御クラスの設定
            this.mTownObject.SetRoot(this);
            this.mTownObject.AddMoveComponent();

            // 親を設定
            if (parent != null)
            {
                // When parent is null, the object keeps its current place in the hierarchy.
                this.mGameObject.SetParent(parent);
            }
        }

        /// <summary>ワールド座標に変換して設定する</summary>
        /// <param name="screenPos">スクリーン座標</param>
        public virtual void SetWorldPosition(Vector3 screenPos)
        {
            this.mTownObject.SetWorldPosition(screenPos);
        }

        /// <summary>レンダーキューを取得する</summary>
        public int GetRendererQueue()
        {
            return this.mTownObject.GetRendererQueue();
        }

        /// <summary>オブジェクトの影を作成する</summary>
        /// <param name="parent">親となるオブジェクト</param>
        /// <param name="target">影を落とす対象のオブジェクト</param>
        /// <param name="onEnded">作成後に呼び出されるコールバック</param>
        public void CreateBlobShadow(GameObject parent, GameObject target, Action onEnded = null)
        {
            // The shadow is built only once; later calls just call onEnded.
            if (this.mBlobShadow != null)
            {
                onEnded.Call();
            }
            else
            {
                BlobShadowlUtility.CreateGameObject(blobShadow =>
                {
                    // The created shadow is parented, given its target, and configured with the
                    // character values from BlobShadowSetting before onEnded fires.
                    this.mBlobShadow = blobShadow;
                    this.mBlobShadow.SetParent(parent);
                    this.mBlobShadow.Target = target;
                    this.mBlobShadow.FarClip = Selsatia.Common.Settings.BlobShadowSetting.Character_FarClip;
                    this.mBlobShadow.Fov = Selsatia.Common.Settings.BlobShadowSetting.Character_Fov;
                    this.mBlobShadow.Height = Selsatia.Common.Settings.BlobShadowSetting.Character_Height;

                    onEnded.Call();
                });
            }
        }

        /// <summary>マークを作成する</summary>
        public void CreateMark(Action onCreated = null)
        {
            // mMark is assigned before its asynchronous Create finishes, so a second call made
            // during creation calls onCreated at once.
            if (this.mMark != null)
            {
                onCreated.Call();
                return;
            }

            // マーク用のゲームオブジェクトを作る
            this.mMark = new Mark();
            this.mMark.Create(this.mGameObject, onCreated);
        }

        /// <summary>再生待ちキューをクリア</summary>
        public void ClearPlayQueued()
        {
            // Calls made before SetGameObject are ignored.
            if(this.mMotionController == null) { return; }
            this.mMotionController.ClearPlayQueued();
        }

        /// <summary>ワールド座標を設定する</summary>
        /// <param name="pos">設定する座標</param>
        public void SetGlobalPosition(Vector3 pos)
        {
            this.mGameObject.SetPosition(pos);
        }

        /// <summary>座標を設定する</summary>
        /// <param name="x">X座標</param>
        /// <param name="y">Y座標</param>
        /// <param name="z">Z座標</param>
        public virtual void SetLocalPosition(float x, float y, float z)
        {
            this.mGameObject.SetLocalPositionX(x);
            this.mGameObject.SetLocalPositionY(y);
            this.mGameObject.SetLocalPositionZ(z);
        }

        /// <summary>ローカル座標のZ軸を設定する</summary>
        /// <param name="z">設定する座標</param>
        protected void SetLocalPositionZ(float z)
        {
            this.mGameObject.SetLocalPositionZ(z);
        }

        /// <summary>ローカルの回転を設定する</summary>
        /// <param name="v">設定する角度</param>
        public void SetLocalEulerAngles(Vector3 v)
        {
            this.SetLocalEulerAngles(v.x, v.y, v.z);
        }

        /// <summary>ローカルの回転を設定する</summary>
        /// <param name="x">X軸の角度</param>
        /// <param name="y">Y軸の角度</param>
        /// <param name="z">Z軸の角度</param>
        public void SetLocalEulerAngles(float x, float y, float z)
        {
            this.mGameObject.SetEulerAngleX(x);
            this.mGameObject.SetEulerAngleY(y);
            this.mGameObject.SetEulerAngleZ(z);
        }

        /// <summary>ローカルのY軸回転を追加する</summary>
        /// <param name="y">加算するY軸の角度</param>
        public void AddLocalEulerAngleY(float y)
        {
            this.mGameObject.AddEulerAngleY(y);
        }

        /// <summary>ローカル回転をリセットする</summary>
        public void ResetLocalEulerAngle()
        {
            // The reset rotation is (0, -180, 0), not zero.
            this.SetLocalEulerAngles(0f, -180f, 0f);
        }

        /// <summary>ローカルのスケールを設定する</summary>
        /// <param name="v">設定するスケール</param>
        public void SetLocalScale(Vector3 v)
        {
            this.mGameObject.SetLocalScale(v);
        }

        /// <summary>オブジェクトをアクティブにする</summary>
        /// <param name="isActive">アクティブに設定する場合はtrue</param>
        public void SetActive(bool isActive)
        {
            // Calls made with no GameObject are ignored; otherwise the MotionController is enabled
            // or disabled together with the object.
            if (this.mGameObject == null) { return; }
            this.mGameObject.SetActive(isActive);
            this.mMotionController.SetEnabled(isActive);
        }

        /// <summary>オブジェクトの影をアクティブにする</summary>
        /// <param name="isActive">アクティブに設定する場合はtrue</param>
        public void SetActiveShadow(bool isActive)
        {
            // The shadow and mark toggles do nothing until CreateBlobShadow or CreateMark has run.
            if (this.mBlobShadow == null) { return; }
            this.mBlobShadow.SetActive(isActive);
        }

        /// <summary>マークをアクティブにする</summary>
        /// <param name="isActive">アクティブにする場合はtrue</param>
        public void SetActiveMark(bool isActive)
        {
            if (this.mMark == null) { return; }
            this.mMark.SetActive(isActive);
        }

        /// <summary>子階層に存在するゲームオブジェクトを取得する</summary>
        /// <param name="gameObjectName">ゲームオブジェクトの名前</param>
        public GameObject FindDeep(string gameObjectName)
        {
            return this.mGameObject.FindDeep(gameObjectName);
        }

        /// <summary>子階層に存在するゲームオブジェクトを取得する</summary>
        /// <param name="name">ゲームオブジェクトの名前</param>
        protected IEnumerable<GameObject> FindDeepAll(string name)
        {
            // GetComponentsInChildren includes the root's own Transform and, by default, skips
            // inactive children; results are produced lazily as the caller iterates.
            var parent = this.mGameObject.GetComponentsInChildren<Transform>();

            foreach (var child in parent)
            {
                if (child.name == name)
                {
                    yield return child.gameObject;
                }
            }
        }

        /// <summary>遷移時に呼ばれるコールバック</summary>
        public virtual void DestroyGameObject()
        {
            // Unity's Destroy takes effect at the end of the frame, not immediately.
            GameObject.Destroy(this.mGameObject);
        }

        /// <summary>座標を取得する</summary>
        /// <returns>ローカル座標</returns>
        public Vector3 GetLocalPosition()
        {
            // Returns Vector3.zero while no GameObject is set.
            if (this.mGameObject == null) { return Vector3.zero; }
            return this.mGameObject.GetLocalPosition();
        }

        #endregion

        #region カメラ関連

        /// <summary>カメラを設定する</summary>
        /// <param name="camera">カメラを設定します</param>
        public void SetCamera(Camera camera)
        {
            this.mTownObject.SetCamera(camera);
        }

        #endregion

        #region 座標操作

        /// <summary>スクリーンの座標をワールドの座標に変換する</summary>
        /// <param name="screenPos">スクリーン座標に変換する</param>
        /// <param name="depth">奥行き</param>
        /// <param name="camera">変換元のカメラ</param>
        /// <returns>ワールド座標に変換されたベクトル</returns>
        /// <remarks>
        /// UIは固定解像度1024x576のためScreen.width,height を掛けて正しい比率に変換している
        /// </remarks>
        public static Vector3 ScreenToWorldPoint(Vector2 screenPos, float depth, Camera camera)
        {
            // UI coordinates are centred on (0, 0) in a 1024x576 space; for example, (0, 0) on a
            // 1920x1080 screen becomes pixel (960, 540).
            var x = screenPos.x + 512f;
            var y = screenPos.y + 288f;

            var screenX = x * Screen.width / 1024f;
            var screenY = y * Screen.height / 576f;

            // Camera.ScreenToWorldPoint treats z as the distance in world units in front of the
            // camera.
            var screenZ = depth;

            return camera.ScreenToWorldPoint(new Vector3(screenX, screenY, screenZ));
        }

        /// <summary>ワールド座標をスクリーン座標に変換する</summary>
        /// <param name="worldPos">変換する座標</param>
        /// <param name="camera">カメラ</param>
        /// <returns>スクリーン座標</returns>
        public static Vector2 WorldToScreenPoint(Vector3 worldPos, Camera camera)
        {
            var screenPos = camera.WorldToScreenPoint(worldPos);

            // This is the inverse of ScreenToWorldPoint; for example, pixel (1920, 1080) on a
            // 1920x1080 screen becomes (512, 288).
            var x = screenPos.x * 1024f / Screen.width;
            var y = screenPos.y * 576f / Screen.height;

            x -= 512f;
            y -= 288f;

            return new Vector2(x, y);
        }

        #endregion

        #region BaseMotionGroup

        #endregion
    }
}
