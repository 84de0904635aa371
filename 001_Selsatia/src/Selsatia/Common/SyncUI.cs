/*
 * Shows a connection indicator through one shared scene instance. Awake keeps the first SyncUI it
 * sees, destroys the GameObject of any later copy, caches the BoxCollider, and starts the loading
 * animation once the local LWF has loaded. The static Update is called with the current active and
 * sync flags. It treats the indicator as alive while the forced-play flag or isActive is set. When
 * alive, it sets the collider to isSync and spins the icon, but it does not change visibility
 * while CommonLoadingUI is playing. ForcePlay and Stop set that shared static flag, so after
 * ForcePlay the indicator stays alive even when callers pass isActive false.
 */
using UnityEngine;
using SydeRel;

namespace Selsatia.Common
{
    /// <summary>
    /// 通信中に出るUI
    /// </summary>
    public sealed class SyncUI : CachableMonoBehaviour
    {
        #region Serialize

        /// <summary>
        /// アイコンのUI
        /// </summary>
        [SerializeField, Label("アイコンのUI")]
        private UIBase mIconUI;

        /// <summary>回転速度</summary>
        [SerializeField, Label("アイコンの回転速度")]
        private float mRotationSpeed;

        /// <summary>
        /// Loading画面演出
        /// </summary>
        [SerializeField]
        private Common_Loading mCommonLoadingLWF;

        #endregion // Serialize

        #region Member

        /// <summary>
        /// ボックスコライダー
        /// </summary>
        private BoxCollider mBoxCollider;

        /// <summary>しばらくの間プレイ中かどうか</summary>
        private static bool mIsPlaying;

        #endregion // Member

        #region Method

        /// <summary> コンストラクタ </summary>
        public SyncUI()
        {
        }

        // このスクリプト自身。
        private static SyncUI mInstance = null;

        // 起動時、一回だけ呼び出し。
        private void Awake()
        {
            // Only the first instance registers itself. A later copy destroys its own GameObject
            // and returns before touching mInstance, so the static methods keep driving the
            // original.
            if (mInstance != null)
            {
                gameObject.DestroyIfNotNull();
                return;
            }

            // インスタンスを記録。
            mInstance = this;

            // This collider is switched on and off in Update, following isSync, while the
            // indicator is alive.
            mBoxCollider = this.gameObject.SafeGetComponent<BoxCollider>();

            // ローカルにあるLWFを読み込み
            mCommonLoadingLWF.LoadFromLocal(() =>
            {
                mCommonLoadingLWF.LabelLoadingLightStart();
            });
        }

        /// <summary> 表示状態を更新 </summary>
        public static void Update(bool isActive, bool isSync)
        {
            if (mInstance == null)
            {
                return;
            }

            // Example: after ForcePlay, Update(false, true) still counts as alive and enables the
            // collider.
            var isAlive = mIsPlaying || isActive;
            if(isAlive)
            {
                mInstance.mBoxCollider.enabled = isSync;
            }

            // CommonLoadingUIが表示中であれば、
            // SyncUIの表示状態は変更しない
            if (isAlive && CommonLoadingUI.IsPlaying)
            {
                return;
            }

            mInstance.gameObject.SetActiveIfNotNull(isAlive);
            if (isAlive)
            {
                // Rotation is added on each call and is not scaled by frame time. With
                // mRotationSpeed 5 and one call per frame, AddRotationZ receives 5 every frame.
                mInstance.mIconUI.AddRotationZ(mInstance.mRotationSpeed);
            }
        }

        /// <summary>今からシーン終了まで、アイコンをつける</summary>
        public static void ForcePlay()
        {
            SyncUI.mIsPlaying = true;
        }

        /// <summary>アイコンを消す</summary>
        public static void Stop()
        {
            SyncUI.mIsPlaying = false;
        }

        #endregion // Method
    }
}
