/*
 * Draws one row of the buy-it-now list from a BuyItNowData and reports taps to its owner. SetUi
 * stores the data and fills the fixed parts. SetAddtiveUi, called from SetUi and again every frame
 * from Update, refreshes the remaining time and the expired or awaiting-collection overlay. A tap
 * raises mSelected and marks the row selected; a tap on an already selected row first raises
 * mDoubleSelected, and holding opens the member detail.
 */
using System;
using LordaNia;
using Selsatia.Common.Users;
using Selsatia.Common;
using UnityEngine;
using SydeRel;
using SelsatiaUtil = Selsatia.Common.SelsatiaUtils;

namespace Selsatia.Scenes.BuyItNow
{
    /// <summary>
    /// Buy it orderスクロールViewのアイテム.
    /// </summary>
    public class BuyItNowScrollItemUi : MonoBehaviour
    {
        #region -- Field --
        // Base画像 横画像
        [SerializeField] private ButtonUI mBase;
        // メンバー名
        [SerializeField] private LabelUI mName;
        // ポジション(投手, サード, 左翼...)
        [SerializeField] private SpriteUI mPosition;
        // 契約(プロ...)
        [SerializeField] private LabelUI mContract;
        // 価格
        [SerializeField] private LabelUI mPrice;
        // 残り時間
        [SerializeField] private LabelUI mTimeLeft;
        // 新着アイコン
        [SerializeField] private SpriteUI mNewIcon;

        // 暗くする.
        [SerializeField] private UIBase mFade;

        // 時間切れ連絡テキスト
        [SerializeField] private LabelUI mPeriodLabel;

        // 回収待ちテキスト
        [SerializeField] private LabelUI mAccumulatedLabel;

        // 回収待ちアイコン
        [SerializeField] private SpriteUI mAccumulatedIcon;

        // 選択中枠
        [SerializeField] private SpriteUI mSelectedFrame;

        // 選択中
        bool mOnSelected = false;

        /// <summary>
        /// Null until SetUi runs; Update and the hold handler check it before using it.
        /// </summary>
        private BuyItNowData mData;

        /// <summary>
        /// Set together with mOnSelected in SetOnSelected; the release handler reads this one to
        /// detect a second tap.
        /// </summary>
        private bool mIsSelected;
        #endregion

        #region -- Public Method --

        /// <summary>
        /// Uis the set.
        /// </summary>
        public void SetUi(BuyItNowData data)
        {
            mData = data;
            SetAddtiveUi();
            // The frame follows the last selection state, since SetUi does not clear it when the
            // row is given new data.
            mSelectedFrame.Active = mOnSelected;

            mBase.SetSpriteName(data.Rarity.ToSpriteNameWithOrderFrame());

            mName.SetText(data.Name);
            mPosition.SetSpriteName(data.Position.ToLargeSpriteName());
            mContract.SetText(data.Contract);

            mPrice.SetText(data.Price);

            // An offer waiting to be collected never shows the new icon, even if it is unread.
            mNewIcon.Active = data.IsNew && !data.IsAccumelated;
        }

        /// <summary>
        /// 未選択状態に.
        /// </summary>
        public void HideOnSelected()
        {
            SetOnSelected(false);
        }

        /// <summary>
        /// 決定状態に.
        /// </summary>
        public void ShowOnSelected()
        {
            SetOnSelected(true);
        }

        /// <summary>
        /// triggered selectに登録.
        /// </summary>
        public Action<BuyItNowData> mSelected
        {
            // The getter is private, so only this row can invoke the callback; owners can only
            // assign it.
            private get; set;
        }

        public Action mDoubleSelected
        {
            private get;
            set;
        }

        #endregion

        #region -- private method --

        /// <summary>
        /// Sets the on selected.
        /// </summary>
        /// <param name="active">アクティブにする.</param>
        private void SetOnSelected(bool active)
        {
            mOnSelected = active;
            mSelectedFrame.Active = active;

            mIsSelected = active;
        }

        private void Update()
        {
            SetAddtiveUi();
        }
        #endregion

        /// <summary>
        /// Awake this instance.
        /// </summary>
        private void Awake()
        {
            mBase.mReleased += () =>
            {
                // Order matters here. The double-select check sees the state from before this tap
                // and ShowOnSelected runs last, so the first tap raises only mSelected and the
                // second raises both.
                if (mIsSelected)
                {
                    mDoubleSelected.Call();
                }

                mSelected.Call(mData);
                ShowOnSelected();
            };
            mBase.mHold += () =>
            {
                if (mData != null)
                {
                    MemberDetailUI.OpenOther(mData.Mst.CardId);
                }
            };
        }

        /// <summary>
        /// 追加のUiをセットする.
        /// </summary>
        private void SetAddtiveUi()
        {
            if (mData == null)
            {
                return;
            }

            // Everything is reset to the default state first, so an offer that changes state
            // between frames doesn't keep an old overlay.
            mBase.Enable = true;
            mFade.Active = false;
            mPeriodLabel.Active = false;
            mAccumulatedIcon.Active = false;
            mAccumulatedLabel.Active = false;

            // Awaiting collection takes precedence: an accumulated offer shows the collection icon
            // and label even if it has also timed out.
            if (mData.IsAccumelated)
            {
                mFade.Active = true;
                mAccumulatedIcon.Active = true;
                mAccumulatedLabel.Active = true;
            }
            else if (mData.IsTimeout)
            {
                mPeriodLabel.Active = true;
                mFade.Active = true;
            }

            mTimeLeft.SetText(SelsatiaUtil.ToRemainingTimeTextOnlyHHMMSS(mData.TimeLeft));
            BuyItNowUtility.SetTimeLeftColor(mTimeLeft, mData.TimeLeft);
        }
    }
}
