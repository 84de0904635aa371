/*
 * Starts the app-wide system UI once and keeps it alive across scene loads. The first instance to
 * wake becomes the static singleton and hands its serialized loading, OK and OK/Cancel dialog UIs
 * to their managers. Every later copy destroys its own GameObject instead. It then starts one
 * endless background UV tween and forwards each frame's Update to Global.OnUpdate.
 */
using DG.Tweening;
using DG.Tweening.Core;
using JetBrains.Annotations;
using SydeRel;
using UnityEngine;
using Selsatia.Common.Settings;

namespace Selsatia.Common {
    /// <summary>
    /// グローバルのシステムUI
    /// </summary>
    [UsedImplicitly]
    [DisallowMultipleComponent]
    public sealed class GlobalSystemUI : CachableMonoBehaviour {
        /// <summary>ローディングUI</summary>
        [SerializeField]
        LoadingUI mLoadingUI;

        /// <summary>OKダイアログUI</summary>
        [SerializeField]
        OkDialogUI mOkDialogUI;

        /// <summary>OK・Cancelダイアログ</summary>
        [SerializeField]
        OkCancelDialogUI mOkCancelDialogUI;

        /// <summary>背景Tweenを動かしているかどうか</summary>
        static bool mIsStartBackgroundTween;

        /// <summary>
        /// インスタンス
        /// </summary>
        static GlobalSystemUI mInstance = null;

        /// <summary>
        /// アウェイクしたとき
        /// </summary>
        void Awake() {
            // A second copy, for example one that comes with a reloaded scene, removes itself so
            // the managers stay bound to the first instance's UIs.
            if (mInstance != null) {
                // 生成済みだったら自殺する
                gameObject.DestroyIfNotNull();
                return;
            }

            // The instance is set before the managers are initialised, so a copy that wakes later
            // already sees it and bails out.
            mInstance = this;
            LoadingManager.Init(mLoadingUI);
            OkDialogUI.Init(mOkDialogUI);
            OkCancelDialogUI.Init(mOkCancelDialogUI);
            PlayBackgroundTween();
            gameObject.DontDestroyOnLoad();
        }

        /// <summary>
        /// 更新したとき
        /// </summary>
        void Update() {
            // Global.OnUpdate is driven from here, so it runs only while this object exists and is
            // enabled.
            Global.OnUpdate();
        }

        /// <summary>
        /// 背景のTween用の再生
        /// </summary>
        public static void PlayBackgroundTween() {
            // The flag is static and is never cleared, so the looping tween is created at most
            // once per run, even if this is called from elsewhere.
            if (mIsStartBackgroundTween) {
                return;
            }

            mIsStartBackgroundTween = true;
            var backgroundUV = new DOSetter<float>(value => Global.BackgroundUV = new Vector2(value, value));
            // SetLoops(-1) repeats without end. Each cycle moves the value linearly from 0 to 1
            // over CommonBackgroundDuration and writes it to both axes of Global.BackgroundUV, so
            // a value of 0.25 gives (0.25, 0.25).
            DOTween.To(backgroundUV, 0, 1, CommonSettings.CommonBackgroundDuration).SetEase(Ease.Linear).SetLoops(-1);
        }
    }
}
