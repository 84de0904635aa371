/*
 * Shows a stadium's current level, building image, progress toward the next level and the next
 * level-up reward in a dialog. Init subscribes the close button to Close and must run before the
 * button is used. Open takes the stadium's info and its reward list and fills every widget in one
 * pass. The building image is the only asynchronous part: it stays hidden until the atlas load
 * calls back.
 */
using Selsatia.Common.Users;
using SydeRel;
using System.Collections.Generic;
using UnityEngine;

namespace Selsatia.Common
{
    /// <summary>
    /// スタジアムの詳細ダイアログUI制御クラス
    /// </summary>
    [DisallowMultipleComponent]
    public sealed class StadiumDetailDialog : DialogBaseComponent
    {
        #region UnityEditorでの設定値
        /// <summary>レベルの数字を表示するコンポーネント</summary>
        [SerializeField] private NumberSpriteUI mNumberSpriteUI;
        /// <summary>スタジアムの画像</summary>
        [SerializeField] private SpriteUI mStadiumImgUI;
        /// <summary>経験値のゲージ</summary>
        [SerializeField] private SpriteUI mGaugeUI;
        /// <summary>経験値のMAX時のゲージ</summary>
        [SerializeField] private SpriteUI mMaxGaugeUI;
        /// <summary>次のレベルに上がるまでの必要経験値を表示するコンポーネント</summary>
        [SerializeField] private LabelUI mNeedExpUI;
        /// <summary>次の報酬を表示するコンポーネント</summary>
        [SerializeField] private LabelUI mRewardUI;
        /// <summary>閉じる押下処理用のボタン</summary>
        [SerializeField] private ButtonUI mCloseButton;
        #endregion UnityEditorでの設定値

        /// <summary>
        /// 追加で初期化
        /// </summary>
        public void Init()
        {
            //戻るボタンが押下された際の処理を設定
            mCloseButton.mReleased += Close;
        }

        /// <summary>
        /// 開く
        /// </summary>
        public void Open(
            StadiumInfo stadiumInfo,
            List<StadiumRewardData> rewardDataList)
        {
            // The inherited parameterless Open is called first, then each widget is filled from
            // stadiumInfo.
            Open();

            //スタジアムのレベル反映
            mNumberSpriteUI.SetText(stadiumInfo.Level);

            //スタジアムの画像反映
            mStadiumImgUI.Active = false;
            // The image is hidden before the load starts, so a previous stadium's image is never
            // shown while the new atlas loads; if the callback never fires, the image stays
            // hidden.
            stadiumInfo.LoadBuildingUIAtlas(
                uiAtlas =>
                {
                    mStadiumImgUI.Active = true;
                    mStadiumImgUI.Atlas = uiAtlas;
                    mStadiumImgUI.SetSpriteNameAndSnapIfNotNull(stadiumInfo.ToBuildingSpriteName());
                    mStadiumImgUI.MakePixelPerfectToDefaultSize();
                });

            //経験値ゲージの値を反映
            uint nowExp = stadiumInfo.ExpData.Exp - stadiumInfo.ExpData.StartExp;
            // Both values are measured from the start of the current level. For example, with
            // StartExp 100, Exp 150 and TotalNeedExp 300, nowExp is 50 and beforeExp is 200, so
            // the gauge fill is 0.25.
            uint beforeExp = stadiumInfo.ExpData.TotalNeedExp - stadiumInfo.ExpData.StartExp;

            //パラメーターに異常があった際に0で表現する条件
            bool isError = nowExp == 0 || beforeExp == 0;
            // A zero span would divide by zero, so that case shows an empty gauge. A zero nowExp
            // gives 0 either way.
            mGaugeUI.FillAmount = isError ? 0 : (float)nowExp / beforeExp;

            //必要経験値を反映
            bool isLimitMax = stadiumInfo.IsLevelMax;
            mMaxGaugeUI.SetActive(isLimitMax);
            // At max level the localized max-level text is shown; otherwise NeedExp is converted
            // to a string by concatenating it with an empty string.
            string exp = isLimitMax
                ? SYSTEM_TEXT_ID.MyPage_StadiumDetailDialog_LevelMax.ToText()
                : string.Empty + stadiumInfo.ExpData.NeedExp;
            mNeedExpUI.SetText(exp);

            //次の報酬を反映
            bool isRewardData = rewardDataList.Count > 0;
            // With no rewards, the "none" text goes into the single format. With one reward, its
            // description goes into the single format. With two or more, only the first
            // description is shown, inside the multi format.
            bool isTwoRewardData = rewardDataList.Count > 1;

            //スタジアムのレベルアップ報酬が有れば種類を取得してない場合は無しの文字列にする
            string rewardStr = isRewardData ? rewardDataList[0].Description : SYSTEM_TEXT_ID.MyPage_StadiumRewardNone.ToText();

            string rewardFormat = isTwoRewardData ? SYSTEM_TEXT_ID.MyPage_StadiumRewardMultiFormat.ToText() : SYSTEM_TEXT_ID.MyPage_StadiumRewardFormat.ToText();
            // FormatWith inserts the chosen reward text into the chosen format string.
            mRewardUI.SetText(rewardFormat.FormatWith(rewardStr));
        }
    }
}
