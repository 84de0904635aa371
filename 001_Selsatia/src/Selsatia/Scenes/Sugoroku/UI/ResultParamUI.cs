//=============================================
// ResultParamUI.cs
// リザルトのパラメータ表示UI
//=============================================
using UnityEngine;
using System;
using Selsatia.Common;
using SydeRel;

namespace Selsatia.Scenes.Sugoroku.UI
{
    //
    // リザルトのパラメータを表現する
    // ParamUIとParamExpUIのペア用のラッパクラス
    //

    [DisallowMultipleComponent]
    public sealed class ResultParamUI : CachableMonoBehaviour
    {
        //
        // メンバ変数
        //
        #region Member

        // 変化前パラメータ表現UI
        [SerializeField]
        private ParamUI mBefore = null;

        // 変化後パラメータ表現UI
        [SerializeField]
        private ParamExpUI mAfter = null;

        // レベル上限
        private int mLevelLimit = 0;

        // レベルアップした際に呼び出されるアクション
        public Action<int, int> mLevelUpAction = null;

        // ゲージ増減演出終了で１度だけ呼び出されるアクション
        public Action mCompleteOnce = null;

        #endregion // Member

        //
        // メンバ関数
        //
        #region Method

        private void Awake()
        {
            // ゲージ増減演出の内部で呼ばれたアクションを登録
            mAfter.mOnCompleteAddExp += () =>
            {
                // 一度だけ呼び出される関数を起動
                mCompleteOnce.Call();
                // After firing, the action is replaced with a no-op. Each handler added by
                // StartEffect therefore runs for one gauge completion only.
                mCompleteOnce = () => { };
            };
        }

        /// <summary> 読み込み </summary>
        /// <param name="onComplete"> 読み込み完了時に呼び出すアクション </param>
        public void Load(Action onComplete = null)
        {
            // Only the after-change UI is loaded here.
            mAfter.Load(onComplete);
        }

        /// <summary> パラメータタイプを指定 </summary>
        public void SetParamType(PARAM_TYPE type)
        {
            // Both UIs get the same type so the before and after values match.
            mBefore.SetType(type);
            mAfter.SetType(type);
        }

        /// <summary> 変化前のパラメータ数値を設定 </summary>
        public void SetBefore(int value)
        {
            mBefore.SetValue(value);
        }

        /// <summary> 変化後のパラメータ数値を設定 </summary>
        public void SetAfter(int value, int exp, int level, bool isSkipLevelUp = false)
        {
            mAfter.IsLevelUp = isSkipLevelUp;

            SetAfterValue(value);
            // Uses the limit stored by SetLevelLimit, so that call must come first; until then the
            // limit passed is 0.
            mAfter.SetExp(exp, level, mLevelLimit);
        }

        /// <summary> 増減演出を開始 </summary>
        public void StartEffect(PARAM_TYPE paramType, int exp, int afterExp, int level, Action onComplete = null)
        {
            // 演出側演出中に呼ばれるアクションを登録
            mAfter.mOnLevelChange = (nextLevel) =>
            {
                // Each level change in the after-change UI reports this parameter's index and the
                // new level to mLevelUpAction.
                mLevelUpAction.Call(paramType.GetIndex(), nextLevel);
            };

            // 対象の経験値量へ設定
            mAfter.SetTargetExp(paramType, afterExp);

            // 終了時に呼ばれるアクションを登録
            mCompleteOnce += () =>
            {
                // The handler is appended rather than assigned. If mCompleteOnce is still null, +=
                // gives a delegate holding just this handler.
                onComplete.Call();
            };
        }

        /// <summary> 変化後のパラメータのみを設定 </summary>
        public void SetAfterValue(int value)
        {
            mAfter.SetValue(value);
        }

        /// <summary> レベル限界を設定 </summary>
        public void SetLevelLimit(int limit)
        {
            // Stored only; SetAfter reads it when setting the gauge.
            mLevelLimit = limit;
        }
        #endregion // Method
    }
}
