using System;
using Selsatia.Common;
using SydeRel;
using UnityEngine;

namespace Selsatia.Scenes.DebugMenu
{
    /// <summary>
    /// デバッグメニューのUIの共通機能.
    /// </summary>
    public interface IDebugMenuUI
    {
        #region イベント

        /// <summary>
        /// 全工程が終了した時のイベント.
        /// </summary>
        event Action mCompleted;

        #endregion

        #region メソッド

        /// <summary>
        /// 初期化する.
        /// </summary>
        void Init();

        /// <summary>
        /// 表示状態を設定する.
        /// </summary>
        /// <param name="isActive">true:表示する、false:表示しない.</param>
        void SetActive(bool isActive);

        /// <summary>
        /// 戻る.
        /// </summary>
        /// <param name="onCompleted">成功時に呼ばれる処理.</param>
        void Back(Action onCompleted = null);

        /// <summary>
        /// 閉じました.
        /// </summary>
        event Action mClosed;

        #endregion
    }

    /// <summary>
    /// デバッグメニューのUIの基底クラス.
    /// </summary>
    public abstract class DebugMenuUIBase : IDebugMenuUI
    {
        /// <summary>
        /// Its activeSelf is the state SetActive compares against, so it decides whether DoActive
        /// or DoDisable runs.
        /// </summary>
        [SerializeField]
        //! 基礎となるUI.
        private GameObject mBaseUI;

        [SerializeField]
        //! 戻るボタン.
        private ButtonUI mBackButtonUI;

        #region 非公開メソッド

        /// <summary>
        /// 初期化する.
        /// </summary>
        public void Init()
        {
            // 戻るボタンが押されたら、戻る.
            mBackButtonUI.mReleased += () => DoBack(() => mCompleted.Call());

            // 初期化処理を実行する.
            DoInit();
        }

        /// <summary>
        /// 戻る.
        /// </summary>
        /// <param name="onCompleted">成功時に呼ばれる処理.</param>
        protected virtual void DoBack(Action onCompleted = null)
        {
            // The base completes at once. An override that never invokes onCompleted keeps the
            // back button from raising mCompleted.
            onCompleted.Call();
        }

        /// <summary>
        /// 初期化時に実行する処理.
        /// </summary>
        protected virtual void DoInit()
        {
        }

        /// <summary>
        /// 表示状態を設定する.
        /// </summary>
        /// <param name="isActive">true:表示する、false:表示しない.</param>
        public void SetActive(bool isActive)
        {
            // A request for the current state is a no-op, so a repeated SetActive(true) does not
            // reset the screen's filters or rows.
            if (mBaseUI.activeSelf == isActive)
            {
                return;
            }

            // The object changes state before the hook runs, so DoActive works on an active object
            // and DoDisable on an inactive one.
            mBaseUI.SetActive(isActive);

            if (isActive)
            {
                DoActive();
            }
            else
            {
                DoDisable();
            }
        }

        /// <summary>
        /// 表示した時に実行する処理.
        /// </summary>
        protected virtual void DoActive()
        {
        }

        /// <summary>
        /// 表示が切れる時に実行する処理.
        /// </summary>
        protected virtual void DoDisable()
        {
        }

        /// <summary>
        /// 閉じました.
        /// </summary>
        protected void Close()
        {
            // mClosed is separate from mCompleted, which only the back button path raises.
            mClosed.Call();
        }

        #endregion

        #region メソッド (IDebugMenuUI 実装)

        /// <summary>
        /// 戻る.
        /// </summary>
        /// <param name="onCompleted">成功時に呼ばれる処理.</param>
        public void Back(Action onCompleted = null)
        {
            // Unlike the back button, this raises mCompleted only if the caller passes a callback
            // that does so.
            DoBack(onCompleted);
        }

        #endregion

        #region イベント

        /// <summary>
        /// 全工程が終了した時のイベント.
        /// </summary>
        public event Action mCompleted;

        /// <summary>
        /// 閉じました.
        /// </summary>
        public event Action mClosed;

        #endregion
    }
}
