/*
 * Plays the team rank-up animation through a static facade over the last instance that ran Awake.
 * Callers load both LWF animations with Create. They then call Ready to bind the left and right
 * rank UI objects into the rank-up animation, PlayRankup to start it, and Close to hide it;
 * TeamRankDialogUI follows this Ready, PlayRankup, Close order. When the rank-up animation raises
 * its effect event, the back light moves to the right rank frame's position and starts. The
 * animation's end event runs the caller's completion action. The static methods dereference
 * mInstance directly, so an instance must already have run Awake.
 */
using System;
using UnityEngine;
using SydeRel;

namespace Selsatia.Common
{
    /// <summary> すごろくの勢力ランクアップ演出クラス </summary>
    [DisallowMultipleComponent]
    public class TeamRankUpEffect : CachableMonoBehaviour
    {
        #region Serialize

        /// <summary> ランクアップエフェクト表示用lwfオブジェクト</summary>
        [SerializeField]
        private Sugoroku_TeamRankUp mRankUpLwf;

        /// <summary> 引き表示用lwfオブジェクト </summary>
        [SerializeField]
        private Common_BackLight_add mBackLightLwf;

        /// <summary> 左側LwfUIBind用オブジェクト </summary>
        [SerializeField]
        private UIBase mLeftRankInstance;

        /// <summary> 右側LwfUIBind用オブジェクト </summary>
        [SerializeField]
        private UIBase mRightRankInstance;

        /// <summary> 引き表示用、Frameオブジェクトを兼ねているUIBase </summary>
        [SerializeField]
        private UIBase mRightRankFrame;

        #endregion // Serialize

        /// <summary>
        /// Assigned in Awake with no duplicate check, so a later instance replaces an earlier one.
        /// </summary>
        private static TeamRankUpEffect mInstance = null;

        /// <summary> ロード </summary>
        /// <param name="onComplete"> ロード完了時に呼び出すアクション </param>
        public static void Create(Action onComplete = null)
        {
            mInstance.Load(onComplete);
        }

        /// <summary> ランクアップ演出を開始 </summary>
        public static void PlayRankup(Action onComplete = null)
        {
            mInstance.PlayRankupLabel(onComplete);
        }

        /// <summary> 消滅する </summary>
        public static void Close()
        {
            mInstance.Disable();
        }

        /// <summary> 演出前の初期化を行う </summary>
        public static void Ready()
        {
            mInstance.Init();
        }

        #region Method

        private void Awake()
        {
            mInstance = this;
        }

        /// <summary> ロード </summary>
        /// <param name="onComplete"> ロード完了時に呼び出すアクション </param>
        public void Load(Action onComplete = null)
        {
            // Both LWF loads are added to one MultiTask, and onComplete is passed to its Play.
            var task = new MultiTask();
            task.Add(mRankUpLwf.Load);
            task.Add(mBackLightLwf.Load);
            task.Play(onComplete);
        }

        /// <summary> ロード後に呼び出し、初期化を行う </summary>
        private void Init()
        {
            // ランクアップ側にImageDrawerとUIBaseの対応付けを行う
            mRankUpLwf.SetProgramObjectConstructor(Sugoroku_TeamRankUp.INSTANCE_NAME_INSTANCE_BEFORE_RANK, new UIBase[] { mLeftRankInstance });
            mRankUpLwf.SetProgramObjectConstructor(Sugoroku_TeamRankUp.INSTANCE_NAME_INSTANCE_AFTER_RANK, new UIBase[] { mRightRankInstance });
            // The after-rank object starts at alpha 0, so it is not visible when the rank-up
            // starts.
            mRightRankInstance.SetAlphaIfNotNull(0.0f);
        }

        /// <summary> ランクアップエフェクトラベルを再生 </summary>
        public void PlayRankupLabel(Action onComplete = null)
        {
            // エフェクトイベント
            mRankUpLwf.mEffectEventOnce = () =>
            {
                // The back light starts from this event, not from LabelStart, so it appears at the
                // point the animation marks.
                PlayBackLightLabel();
            };

            // 終了時に呼ばれるアクションを登録
            mRankUpLwf.mEndEventOnce = () =>
            {
                onComplete.Call();
            };

            // ランクアップエフェクト開始
            mRankUpLwf.LabelStart();
            // The rank-up LWF is raised to alpha 1 only at the end of the frame after LabelStart.
            // Disable sets it back to 0.
            CoroutineUtils.CallWaitForEndOfFrame(() =>
            {
                mRankUpLwf.SetAlpha(1.0f);
            });
        }

        /// <summary> 引き表示を開始 </summary>
        private void PlayBackLightLabel()
        {
            // 座標を設定
            mBackLightLwf.SetGlobalPosition(mRightRankFrame.GlobalPositionX, mRightRankFrame.GlobalPositionY);
            mBackLightLwf.SetActive(true);
            mBackLightLwf.LabelTeamRankUpStart();
        }

        /// <summary> 消滅させる </summary>
        public void Disable()
        {
            // Hides without disposing, so the loaded LWFs can be played again after another Ready.
            mBackLightLwf.SetActive(false);
            mRankUpLwf.SetAlpha(0.0f);
        }

        /// <summary> 破棄時 </summary>
        private void OnDestroy()
        {
            // Disposes both loaded LWFs and clears the fields when the component is destroyed.
            mBackLightLwf.DisposeIfNotNull();
            mRankUpLwf.DisposeIfNotNull();
            mBackLightLwf = null;
            mRankUpLwf = null;
        }
        #endregion // Method
    }
}
