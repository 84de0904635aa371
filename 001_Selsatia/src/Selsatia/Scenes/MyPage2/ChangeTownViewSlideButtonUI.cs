/*
 * Wraps one slide-out button of the town view panel as a plain object around a ButtonUI. It sets
 * the button's icon from its view type, passes releases on with that type, asks mCanReleased
 * whether a press may go through, and works out a target x from its width and type. Move places it
 * between its start and target positions, and Swap exchanges the two so the same 0→1 motion later
 * runs in reverse.
 */
using SydeRel;
using Selsatia.Common;
using Selsatia.Common.Settings;
using System;
using UnityEngine;

namespace Selsatia.Scenes.MyPage2
{
    /// <summary>
    /// 街の人口表示を切り替えるボタンUIを操作するクラス
    /// </summary>
    public class ChangeTownViewSlideButtonUI
    {
        #region メンバ変数
        /// <summary>
        /// ボタンUI
        /// </summary>
        private ButtonUI mButtonUI;
        /// <summary>
        /// 初期位置
        /// </summary>
        private Vector2 mDefaultPosition = Vector2.zero;
        /// <summary>
        /// 移動先の位置
        /// </summary>
        private Vector2 mTargetPosition = Vector2.zero;
        #endregion
        
        #region イベント
        /// <summary>
        /// ボタンを押したら呼ばれる
        /// </summary>
        public event Action<TOWN_STATUS_VIEW_TYPE> mReleased = a => { };
        /// <summary>
        /// 回せるかどうか
        /// </summary>
        public event Func<bool> mCanReleased = () => { return true; };
        #endregion
        
        #region プロパティ
        /// <summary>
        /// ボタンの幅
        /// </summary>
        public float Width
        {
            get
            {
                // The width is the button's raw width scaled by the My Page rate, and this scaled
                // value sets both the slide distance here and the panel length in
                // ChangeTownViewSlideUI.
                return mButtonUI.Width * MyPageSettings.ChangeTownViewRate;
            }
        }

        /// <summary>
        /// アクティブの状態
        /// </summary>
        public bool Active
        {
            get
            {
                return mButtonUI.Active;
            }
            set
            {
                mButtonUI.Active = value;
            }
        }
        #endregion

        #region 関数
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="gameObject">人口表示切替UI</param>
        /// <param name="type">切り替えるタイプ</param>
        public ChangeTownViewSlideButtonUI(GameObject gameObject, TOWN_STATUS_VIEW_TYPE type)
        {
            //ボタンUI作成
            mButtonUI = new ButtonUI(gameObject);

            //それぞれの説明アイコンを表示する
            mButtonUI.SetSpriteName(type.ToSpriteName());

            // The type is captured in the lambda, so each button always reports the view type it
            // was built for.
            mButtonUI.mReleased += () =>
            {
                mReleased.Call(type);
            };

            // The release check is handed over to mCanReleased, which ChangeTownViewSlideUI uses
            // to block presses while the panel is moving.
            mButtonUI.mCanRelease += () =>
            {
                return mCanReleased.Call(false);
            };

            // The target x is width × (type value + 1); for example, a width of 100 and a type
            // value of 2 give 100 + 200 = 300, so no button sits at the origin.
            float width_rate = Width;
            //移動先の位置
            mTargetPosition = new Vector2(width_rate + (width_rate * (int)type), 0.0f);

            //最初は非表示にしておく
            mButtonUI.Active = false;
        }

        /// <summary>
        /// 表示位置を調整する
        /// </summary>
        /// <param name="value">線形補間の割合 0～1</param>
        public void Move(float value)
        {
            // Showing the button on each step makes it appear on the first frame of the open
            // animation.
            mButtonUI.Active = true;

            //値を補間する
            float x = Mathf.Lerp(mDefaultPosition.x, mTargetPosition.x, value);
            float y = Mathf.Lerp(mDefaultPosition.y, mTargetPosition.y, value);

            mButtonUI.SetLocalPosition(x, y);
        }

        /// <summary>
        /// 最初の位置と終点の位置入れ替える
        /// </summary>
        public void Swap()
        {
            // After an open the button rests at the target and the swap makes that its start, so
            // the next Move from 0 to 1 carries it back to the origin.
            var temp = mTargetPosition;
            mTargetPosition = mDefaultPosition;
            mDefaultPosition = temp;
        }
        #endregion
    }
}
