/*
 * Runs the slide-out panel of town view buttons: a base sprite that widens, the buttons moving out
 * along it, and a back button that bounces at its right edge. Add wraps each GameObject in a
 * ChangeTownViewSlideButtonUI, passes on its release and makes it wait while the panel moves. Move
 * starts one open-or-close cycle. When it ends, OnEndSlideButton flips mIsShow and swaps the start
 * and target values of the panel and of each button, so the next Move plays in reverse. Init must
 * run before the buttons are added.
 */
using SydeRel;
using Selsatia.Common;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Selsatia.Scenes.MyPage2
{
    /// <summary>
    /// 街の人口表示を切り替えるスライド式UIを操作するクラス
    /// </summary>
    [Serializable]
    public sealed class ChangeTownViewSlideUI
    {
        #region メンバ変数
        /// <summary>
        /// アニメーションにかかる時間
        /// </summary>
        private const float TIME         = 0.3f;
        /// <summary>
        /// アニメーション開始時の位置
        /// </summary>
        private const float FROM         = 0.0f;
        /// <summary>
        /// アニメーション終了時の位置
        /// </summary>
        private const float TO           = 1.0f;
        /// <summary>
        /// 後ろのボタンアニメーションの所要時間
        /// </summary>
        private const float BACK_TIME    = 0.4f;
        /// <summary>
        /// 後ろのボタンのアニメーション開始時の位置
        /// </summary>
        private const float BACK_FROM    = -2.0f;
        /// <summary>
        /// 後ろのボタンのアニメーションの終了時の位置
        /// </summary>
        private const float BACK_TO      = 2.0f;
        /// <summary>
        /// スライドするボタンのリスト
        /// </summary>
        private readonly List<ChangeTownViewSlideButtonUI> mList = new List<ChangeTownViewSlideButtonUI>();
        /// <summary>
        /// スライドするUIの下地
        /// </summary>
        [SerializeField]
        private SpriteUI mSlideBaseUI;
        /// <summary>
        /// スライド表示処理用のボタン
        /// </summary>
        [SerializeField]
        private ButtonUI mSlideBackUI;
        /// <summary>
        /// 目標の幅
        /// </summary>
        private float mTargetPosition;
        /// <summary>
        /// 最初の位置
        /// </summary>
        private float mDefaultPosition;
        /// <summary>
        /// スライドUIの下地の幅
        /// </summary>
        private int mWidth;
        /// <summary>
        /// スライドして表示を切り替えて良いか
        /// </summary>
        private bool mIsShow;
        /// <summary>
        /// スライドしているかどうか
        /// </summary>
        private bool mIsMove;
        #endregion

        #region イベント
        /// <summary>
        /// ボタンを押したら呼ばれる
        /// </summary>
        public event Action<TOWN_STATUS_VIEW_TYPE> mReleased = a => { };
        /// <summary>
        /// 回せるかどうか
        /// </summary>
        public event Func<bool> mCanRelease = () => { return true; };
        #endregion

        #region プロパティ
        /// <summary>
        /// スライド中かどうか
        /// </summary>
        public bool IsMove { get { return mIsMove; } }
        #endregion

        #region 関数
        /// <summary>
        /// 初期化時に呼ぶ
        /// </summary>
        public void Init()
        {
            // The back button also calls Move, so while the panel is open it acts as the close
            // control.
            mSlideBackUI.mReleased += () => { Move(); };
            mSlideBackUI.mCanRelease += () => { return !mIsMove; };

            //最初はスライドUIを非表示にする
            mSlideBaseUI.Active = false;
            mSlideBackUI.Active = false;
        }

        /// <summary>
        /// リセット
        /// </summary>
        public void Initialize()
        {
            // Reset only has work to do when the panel is open; it closes it with the normal
            // animation and does not jump straight to the closed state.
            if (mIsShow)
            {
                Move();
            }
        }

        /// <summary>
        /// スライドUIに追加する
        /// </summary>
        /// <param name="gameObject">ボタンUI</param>
        /// <param name="type">切り替える状態</param>
        public void Add(GameObject gameObject, TOWN_STATUS_VIEW_TYPE type)
        {
            var slideButtonUI = new ChangeTownViewSlideButtonUI(gameObject, type);

            slideButtonUI.mReleased += (townStatusViewType) =>
            {
                mReleased.Call(townStatusViewType);
            };

            slideButtonUI.mCanReleased += () =>
            {
                return !mIsMove;
            };

            mList.Add(slideButtonUI);
            // Each Add replaces the target with width × (count + 1), so the last button added
            // decides it; for example, 5 buttons of width 100 give a panel width of 600.
            mTargetPosition = slideButtonUI.Width * (mList.Count + 1);
        }

        /// <summary>
        /// 立ち上がるモーションを行う
        /// </summary>
        public void Move()
        {
            // mIsMove stays true until the slide tween ends, and every release check in this class
            // and in its buttons reads it.
            mIsMove = true;
            if (!mIsShow)
            {
                // When opening, all parts are shown before the tween, so the first update frame is
                // already visible.
                SetActive(true);
            }

            //スライドするアニメーション
            mSlideBaseUI.GameObject.iTweenValueTo(FROM, TO, TIME, iTween.EaseType.easeInOutCirc,
                                                  iTween.LoopType.none, OnUpdateSlideButton, OnEndSlideButton);

            //下地が跳ねるアニメーション
            mSlideBackUI.GameObject.iTweenValueTo(BACK_FROM, BACK_TO, BACK_TIME, iTween.EaseType.easeInExpo,
                                                 iTween.LoopType.pingPong, OnUpdateBackButton, OnEndBackButton);
        }

        /// <summary>
        /// スライドUIのスライドするボタンの更新処理
        /// </summary>
        /// <param name="value">線形補間の値 0～1</param>
        private void OnUpdateSlideButton(float value)
        {
            // The panel width is lerped between the start and target values, while each button
            // lerps its own x with the same value, so the buttons and the base move in step.
            float width = Mathf.Lerp(mDefaultPosition, mTargetPosition, value);

            mList.ForEach((c) =>
            {
                c.Move(value);
            });

            // The width is cut to an int for the sprite, and the same value is kept in mWidth so
            // the back button can follow the panel's right edge.
            mSlideBaseUI.Width = (int)width;
            mWidth = (int)width;
        }

        /// <summary>
        /// スライドUIの下地の更新処理
        /// </summary>
        /// <param name="value">線形補間の値 0～1</param>
        private void OnUpdateBackButton(float value)
        {
            // The back button sits at its default x plus the current panel width plus a pingPong
            // offset between -2 and 2, so it tracks the panel's edge and wobbles a little.
            mSlideBackUI.SetLocalPositionX(mSlideBackUI.DefaultLocalPos.x + mWidth + value);
        }

        /// <summary>
        /// スライドUIのボタンの更新処理の終了処理
        /// </summary>
        private void OnEndSlideButton()
        {
            // The panel is marked still before anything else, so presses are allowed again once
            // this completes.
            mIsMove = false;

            // mIsShow flips only here, when an animation finishes, so it always describes the
            // state the panel has just reached.
            mIsShow = !mIsShow;

            // Swapping the panel values and every button's values together keeps them reversing as
            // one; for example, after the first open the panel's start becomes 600 and its target
            // 0.
            Swap();
            mList.ForEach((c) =>
            {
                c.Swap();
            });

            // After a close has finished, every part is hidden again.
            if (!mIsShow)
            {
                SetActive(false);
            }
        }

        /// <summary>
        /// スライドUIのボタンの終了処理
        /// </summary>
        private void OnEndBackButton()
        {
        }

        /// <summary>
        /// スライドUIの全UIのアクティブの状態を設定する
        /// </summary>
        /// <param name="isActive">アクティブならtrue</param>
        private void SetActive(bool isActive)
        {
            mSlideBaseUI.Active = isActive;
            mSlideBackUI.Active = isActive;
            mList.ForEach((c) =>
            {
                c.Active = isActive;
            });
        }

        /// <summary>
        /// 目標地点と最初の位置を入替する
        /// </summary>
        private void Swap()
        {
            // The two values trade places, so the next Move reverses the last one without any
            // separate close path.
            var temp = mDefaultPosition;
            mDefaultPosition = mTargetPosition;
            mTargetPosition = temp;
        }
        #endregion
    }
}
