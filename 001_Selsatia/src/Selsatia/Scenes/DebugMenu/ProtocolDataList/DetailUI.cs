/*
 * Shows the JSON text that GameClientProtocol holds for one protocol function as a numbered,
 * scrollable list of lines, under a title built from the function's name and comment. SetDisp only
 * stores the title and text. The rows are built when SetActive(true) runs Active and cleared by
 * SetActive(false), so SetDisp must be called before activation for new text to appear. Awake
 * forwards the back button to mReleasedBackButtonUI.
 */
using System;
using UnityEngine;
using Selsatia.Common;
using SydeRel;
using Selsatia.Scenes.DebugMenu.ProtocolDataList;

namespace Selsatia.Scenes.DebugMenu.ProtocolDataList
{
    /// <summary>
    /// Implements IActivable through SetActive, which lets a parent switch this view on and off
    /// alongside others.
    /// </summary>
    public sealed class DetailUI : CachableMonoBehaviour, IActivable
    {
        /// <summary>
        /// スクロールUI
        /// </summary>
        [Serializable]
        public sealed class ScrollUI : MultilineScrollUI<SimpleLabelUI>
        {
        }

        /// <summary>
        /// 　スクロール間隔
        /// </summary>
        [SerializeField]
        private float mScrollDelta = 0;

        /// <summary>
        /// 　プロトコルデータのスクロールUI
        /// </summary>
        [SerializeField]
        private ScrollUI mScrollUI = null;

        /// <summary>
        /// 　プロトコルデータのスクロールUIのボタン
        /// </summary>
        [SerializeField]
        private ScrollButtonUI mScrollButtonUI = null;

        /// <summary>
        /// 　戻るボタン
        /// </summary>
        [SerializeField]
        private ButtonUI mBackButtonUI = null;

        /// <summary>
        /// 　タイトルのラベル
        /// </summary>
        [SerializeField]
        private LabelUI mTitleLabelUI = null;

        /// <summary>
        /// 　コピーボタン
        /// </summary>
        [SerializeField]
        private ButtonUI mCopyButtonUI = null;

        /// <summary>
        /// 　戻るボタンが押されたらコールバック
        /// </summary>
        public event Action mReleasedBackButtonUI;

        /// <summary>
        /// 　Text
        /// </summary>
        private string mText = string.Empty;


        private void Awake()
        {
            mBackButtonUI.mReleased += () =>
            {
                mReleasedBackButtonUI.Call();
            };

            //　スクロールUIのイベント設定
            mScrollButtonUI.SetReleasedEvent(mScrollUI, mScrollDelta);
        }

        private void Active()
        {
            ClearAndCreate();
        }

        private void Deactive()
        {
            mScrollUI.Clear();
        }

        /// <summary>
        /// Does not rebuild the rows; a panel that is already visible keeps its old rows until it
        /// is activated again.
        /// </summary>
        public void SetDisp(NotifyData data)
        {
            mTitleLabelUI.SetText("{0}\n{1}", data.mName, data.mComment);

            mText = GameClientProtocol.GetJsonData(data.mFunc);
        }

        private void ClearAndCreate()
        {
            // A null, empty or whitespace-only text clears the list.
            if (mText.IsNullOrWhiteSpace())
            {
                //　リストが空なら終了
                mScrollUI.Clear();
                return;
            }

            //　リスト取得
            var lines = mText.Split('\n');

            //　行なし、なら終了
            if (lines.IsNullOrEmpty())
            {
                //　リストが空なら終了
                mScrollUI.Clear();
                return;
            }

            //　スクロールリスト作成
            {
                //　リスト更新
                mScrollUI.SetLimitSafe(lines.Length);

                mScrollUI.mInitializedItem += n =>
                {
                    var obj = n.mValue;
                    var i = n.mIndex;

                    //　範囲外なら終了
                    if (lines.Length <= i)
                    {
                        // Indexes at or past the line count leave the item unchanged.
                        return;
                    }

                    ///　行数
                    var lineIndex = i.ZeroFill(4);

                    //　描画
                    var text = "{0} {1}".FormatWith(lineIndex, lines[i]);
                    // Each row is the line's index counting from 0, padded by ZeroFill, then a
                    // space and the line text.
                    obj.SetText(text);
                };

                mScrollUI.ClearAndCreate();
            }
        }

        /// <summary>
        /// The GameObject is switched first, then the rows are built on activation or cleared on
        /// deactivation.
        /// </summary>
        public void SetActive(bool isActive)
        {
            gameObject.SetActive(isActive);
            if (isActive)
            {
                Active();
            }
            else
            {
                Deactive();
            }
        }
    }
}
