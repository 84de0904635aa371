/*
 * A debug log panel component: when UNITY_DEBUG is defined, Awake subscribes HandleLog to
 * ErrorManager's log callback event, hides the panel under mBaseUI and makes the OK button hide it
 * again, and OnDestroy removes that subscription.
 */
using System.Diagnostics;
using UnityEngine;

namespace Selsatia.Common.Error
{
    /// <summary>
    /// デバッグビルド上ででのみ実行させる
    /// </summary>
    [DisallowMultipleComponent]
    public sealed class LogChecker : CachableMonoBehaviour
    {
        public string         mCondition;       // ログの内容
        public string         mStackTrace;      // スタック情報
        public LogType        mType;            // ログの種類
        public string         mDispText;


        [SerializeField] private UIBase           mBaseUI   = null;
        [SerializeField] private ButtonUI         mOkButtonUI = null;
        [SerializeField] private LabelUI          mLabelUI  = null;
        [SerializeField] private InputUI          mEditButtonUI  = null;
        [SerializeField] private UIScrollView     mUIScrollView = null;


        [Conditional("UNITY_DEBUG")]
        void Awake()
        {
            //登録
            ErrorManager.RegisterLogCallbackEvent += HandleLog;
            //OKボタン登録
            mBaseUI.SetActive(false);

            // The OK button only hides the panel; the stored log fields are left as they are.
            mOkButtonUI.mReleased += () => { mBaseUI.SetActive(false); };
        }
        //消去処理
        [Conditional("UNITY_DEBUG")]
        void OnDestroy()
        {
            // Removes the same handler that Awake added, so the event no longer calls into a
            // destroyed component.
            ErrorManager.RegisterLogCallbackEvent -= HandleLog;
        }

        void HandleLog(string condition, string stackTrace, LogType type)
        {
        }
    }
}
