/*
 * Fills one row of a building list with the building's name, image, price or owned count, discount
 * badge, production, lifetime, training effect and placement data, and decides whether the row can
 * be bought. UpdateUI derives a grayout state and a reason text from the lineup data, picks which
 * action a tap on the row runs, starts loading the building's atlas, and passes the data to one
 * setter per area before applying the grayout. Callers supply the tap actions through public
 * fields and can add release conditions to both buttons through the mCanRelease event. The last
 * methods toggle the row and move its build button between layers.
 */
using Selsatia.Common;
using Selsatia.Common.Settings;
using Selsatia.Common.Users;
using Selsatia.Scenes.MyPage2;
using SydeRel;
using LordaNia;
using System;
using UnityEngine;

namespace Selsatia.Scenes.BuildingList
{
    [DisallowMultipleComponent]
    public sealed class BuildingLineupUI : CachableMonoBehaviour, ITutorialUI
    {
        private const float ANIMATION_TIME = 1.0f;

        /// <summary>
        /// Subscribing adds the handler to both the build and the detail button, and unsubscribing
        /// removes it from both.
        /// </summary>
        public event Func<bool> mCanRelease
        {
            add
            {
                this.mBuildButton.mCanRelease += value;
                this.mDetailButton.mCanRelease += value;
            }

            remove
            {
                this.mBuildButton.mCanRelease -= value;
                this.mDetailButton.mCanRelease -= value;
            }
        }

        /// <summary>
        /// The action run when the build button is released; UpdateUI replaces it for each row, and
        /// the handler wired in Awake reads it at release time.
        /// </summary>
        private Action mReleased = () => { };

        [SerializeField, Label("親ボタン")]
        private ButtonUI mBuildButton;

        [SerializeField, Label("親グレーアウト")]
        private UIBase mGrayoutRoot;

        [SerializeField, Label("新着アイコン")]
        private SpriteUI mNewArraival;

        [SerializeField, Label("施設名")]
        private LabelUI mTitle;

        [SerializeField, Label("施設詳細")]
        private ButtonUI mDetailButton;

        [SerializeField, Label("施設画像")]
        private SpriteUI mBuilding;

        [SerializeField, Label("施設に紐づくキャラクター画像")]
        private SpriteUI mCharacterUI;

        [SerializeField, Label("建築数")]
        private LabelUI mHaveCount;

        [SerializeField, Label("割引元")]
        private UIWidget mPriceDownRoot;

        [SerializeField, Label("割引アイコン")]
        private SpriteUI mPriceDownIcon;

        [SerializeField, Label("割引％")]
        private LabelUI mPriceDownPercent;

        [SerializeField, Label("割引(OFF)")]
        private LabelUI mPriceDownOff;

        [SerializeField, Label("価格")]
        private LabelUI mPriceLabelUI;

        [SerializeField, Label("単位アイコン")]
        private SpriteUI mPointIconUI;

        [SerializeField, Label("購入不可")]
        private SpriteUI mNotBuySpriteUI;

        [SerializeField, Label("購入不可説明")]
        private LabelUI mNotBuyLabelUI;

        [SerializeField, Label("練習効果")]
        private TrainingEffectDetail mTrainingInfoUI;

        [SerializeField, Label("回収DP量")]
        private LabelUI mProductValueUI;

        [SerializeField, Label("回収間隔")]
        private LabelUI mProductIntervalUI;

        [SerializeField, Label("倒壊時間")]
        private LabelUI mRemoveTimeUI;

        [SerializeField, Label("施設マスUI")]
        private BuildingPlaceUI mBuildingPlaceUI;

        [SerializeField, Label("影響範囲有無")]
        private SpriteUI mRangeEffectUI;

        private ButtonScaleBehaviour mButtonScaleBehaviour;
        /// <summary>
        /// UpdateUI copies mReleasedBuild or mBuyBuild into mReleased, so reassigning them
        /// afterwards takes effect only at the next UpdateUI; mReleasedDetail is read at each
        /// release.
        /// </summary>
        public Action mReleasedBuild = () => { };
        public Action mBuyBuild = () => { };
        public Action mReleasedDetail = () => { };
        public Action mSellBuilding = () => { };

        /// <summary>
        /// Returned by the build button's release condition; UpdateUI clears it for rows that are
        /// grayed out for any reason other than an unmet mission.
        /// </summary>
        private bool mIsRelease;
        /// <summary>
        /// Kept so UpdatePriceLabelColor can dim the price when it runs from SetPriceUI and from
        /// SetGrayout.
        /// </summary>
        private bool mIsGrayout;

        private bool mIsPriceDown;

        private void Awake()
        {
            mButtonScaleBehaviour = GetComponent<ButtonScaleBehaviour>();

            // These lambdas read the action fields when the button is released, not when they are
            // subscribed, so later assignments are picked up.
            mDetailButton.mReleased += () => mReleasedDetail.Call();

            mBuildButton.mReleased += () => mReleased.Call();
            
            // The lineup sound is subscribed apart from mReleased, so UpdateUI does not replace it
            // when it swaps the action.
            mBuildButton.mReleased += () => SoundManager.PlaySe(BuildingListSceneSettings.LineupSE);

            mBuildButton.mCanRelease += () => mIsRelease;
        }

        public void UpdateUI(int index, BuildingLineupData data, int count = 0)
        {
            // Each check overwrites the message, so when several apply the last one wins: the
            // mission message beats the unavailable-building message, which beats stadium level,
            // then placement limit, then cost.
            string buyCostErrMsg = string.Empty;
            if (data.IsNotEnoughBuyCost)
                buyCostErrMsg = SYSTEM_TEXT_ID.BuildingList_UnderDraftPoint.ToText();

            if (data.IsSetLimit)
                buyCostErrMsg = SYSTEM_TEXT_ID.BuildingList_PutLimit.ToText();

            if (data.IsNotEnoughStadiumLevel)
                buyCostErrMsg = SYSTEM_TEXT_ID.BuildingList_NotEnoughStudiamLevel.FormatWith(data.NeedStadiumLevel);

            if (data.IsNowArrowBuilding)
            {
                ClBuildingBaseMst mst = data.NotArrowBuildingMst;
                buyCostErrMsg = SYSTEM_TEXT_ID.BuildingList_NotArrowBuilding.FormatWith(mst.BuildingName);
            }

            if (data.IsNotMIssionClear && data.IsNeedMissionClear)
                buyCostErrMsg = SYSTEM_TEXT_ID.BuildingList_NotMissionClear.ToText();

            // Uses the same five conditions as the messages above; any one of them grays the row
            // out.
            var isGrayout = data.IsNotEnoughBuyCost || data.IsSetLimit || data.IsNotEnoughStadiumLevel || data.IsNowArrowBuilding || (data.IsNotMIssionClear && data.IsNeedMissionClear);
            if (isGrayout)
                mNotBuyLabelUI.SetText(buyCostErrMsg);

            // Rows already owned, with a count other than zero, run mReleasedBuild on tap; all
            // other rows run mBuyBuild.
            var isHaveItem = data.HaveCount != 0;
            // The image stays hidden until OnLoadedAtlas has the sprite to show.
            mBuilding.Active = false;
            mIsRelease = true;
            mReleased = isHaveItem ? mReleasedBuild : mBuyBuild;

            // An unmet mission keeps the row tappable: once the tutorial has ended, a tap fades to
            // the mission scene, and during the tutorial a tap does nothing. Other grayout reasons
            // block the release instead.
            if (data.IsNotMIssionClear && data.IsNeedMissionClear)
            {
                if (MngTutorialInfo.IsEnd)
                {
                    mReleased = () => LoadingManager.StartFadeOutTransition(SceneName.Mission, null);
                }
                else
                {
                    mReleased = () => { };
                }
            }
            else if (isGrayout)
            {
                mIsRelease = false;
            }

            MyTownCommon.LoadUIAtlas(data, (uiAtlas, spriteName) => OnLoadedAtlas(data, uiAtlas, spriteName, isGrayout));

            mTitle.SetText(data.BuildingName, data.BuildingLevel);

            SetNewArrival(data, isGrayout);

            mRangeEffectUI.SetActiveIfNotNull(data.HaveEffect);

            mBuildingPlaceUI.UpdateUI(data);
            SetTimeUI(data.AliveTime);
            SetTrainingUI(data.TrainingInfoMst);
            SetPriceUI(isHaveItem, data);
            SetHaveCount(data, count);
            SetProdactUI(data);

            // Grayout is applied last, and SetGrayout recolors the price label that SetPriceUI
            // colored using the grayout state left from the previous call.
            SetGrayout(isGrayout);
        }

        private void OnLoadedAtlas(BuildingLineupData data, UIAtlas uiAtlas, string spriteName, bool isGrayout)
        {
            mBuilding.Active = true;
            mBuilding.Atlas = uiAtlas;

            // SpriteUIのDefaultSizeはAtlas読み込みしないと取れないので、ここでチェック（指定サイズより大きい場合は調整する）
            var maxWidth = mBuilding.DefaultWidth;
            // The default size is read before the sprite is set and made pixel-perfect, so it acts
            // as the box that the new sprite must fit in.
            var maxHeight = mBuilding.DefaultHeight;
            mBuilding.SetSpriteName(spriteName);
            mBuilding.MakePixelPerfect();

            // 幅が指定サイズを超えていたら、縮率を計算して更新
            var size = 1f;
            // size ends as the smaller of the width and height ratios, and stays 1 when the sprite
            // already fits, so images are shrunk but never enlarged.
            if (mBuilding.HalfWidth > maxWidth)
                size = maxWidth / mBuilding.HalfWidth;

            if (mBuilding.HalfHeight > maxHeight)
            {
                var temp = maxHeight / mBuilding.HalfHeight;
                if (size > temp)
                    size = temp;
            }

            // Casting to int drops the fraction of each scaled dimension. The line after moves the
            // image by half the height it lost: for example, a box 100 high and a final height of
            // 60 add 20 to its default local Y.
            mBuilding.Width = ((int)(mBuilding.HalfWidth * size));
            mBuilding.Height = ((int)(mBuilding.HalfHeight * size));

            // 位置を戻しておく
            mBuilding.SetLocalPositionY(mBuilding.DefaultLocalPos.y + (maxHeight - mBuilding.Height) * 0.5f);

            // 施設に紐付くキャラがおれば、アイコンセット、非アクティブ化した時はしっかり設定を戻しておく（2回開いた時とかにバグる可能性あり）
            if (data.IsTownChara)
            {
                mCharacterUI.SetSpriteName(data.TownCharaBaseMst.IconSpriteName);
            }

            // Set in both directions so that a reused row without a character hides the icon left
            // from an earlier building.
            mCharacterUI.SetActiveIfNotNull(data.IsTownChara);
        }

        // 「新着」アイコンの表示制御
        private void SetNewArrival(BuildingLineupData data, bool isGrayout)
        {
            // Grayed-out rows never show the new badge, even for new buildings.
            var isNew = MngBuildingListInfo.IsNewArrival(data.BuildingId) && !isGrayout;

            if (isNew)
            {
                // Runs a 0 to 1 ping-pong value tween that reuses the discount timing and ease
                // settings, and feeds each value to OnUpdateNewArrivalIcon.
                mNewArraival.GameObject
                    .iTweenValueTo(
                        from: 0.0f,
                        to: ANIMATION_TIME,
                        time: BuildingListSceneSettings.PriceDown_Scaling_Time,
                        delay: 0.0f,
                        easeType: BuildingListSceneSettings.PriceDown_Scaling_EaseType,
                        loopType: iTween.LoopType.pingPong,
                        onUpdate: OnUpdateNewArrivalIcon);
            }

            mNewArraival.SetActiveIfNotNull(isNew);
        }

        // 「新着」アイコン用のアニメーション メソッド
        private void OnUpdateNewArrivalIcon(float value)
        {
            var before = BuildingListSceneSettings.PriceDown_Scaling_Loop_Before;
            var after = BuildingListSceneSettings.PriceDown_Scaling_Loop_After;
            float x, y;

            // value stays within 0 to 1 because the tween ends at ANIMATION_TIME, which is 1, so
            // the scale swings between the before and after settings.
            x = Mathf.Lerp(before.x, after.x, value);
            y = Mathf.Lerp(before.y, after.y, value);

            mNewArraival.SetLocalScaleXY(x, y);
        }

        private void SetPriceUI(bool haveItem, BuildingLineupData data)
        {
            mIsPriceDown = data.IsPriceDown;

            // Owned buildings show the owned count with the town-bonus icon; all others show the
            // DP cost with the gold icon.
            if (haveItem)
            {
                // 建造済み施設
                mPointIconUI.SetSpriteName(AtlasConst.FrontUI.buildinglist_icon_townbonus);
                mPriceLabelUI.SetText(SYSTEM_TEXT_ID.BuildingList_HaveBuildingCount.FormatWith(data.HaveCount));
            }
            else
            {
                // DP価格の施設
                mPointIconUI.SetSpriteName(AtlasConst.FrontUI.icon_point_gold);
                var cost = data.BuyCost;
                mPriceLabelUI.SetText(cost);
                // Colored here only for priced rows; owned rows get their color when SetGrayout
                // calls UpdatePriceLabelColor.
                UpdatePriceLabelColor();
            }

            mPriceDownIcon.Active = mIsPriceDown;
            mPriceDownPercent.Active = mIsPriceDown;
            mPriceDownOff.Active = mIsPriceDown;

            // The percent text is set even when the discount parts are hidden.
            mPriceDownPercent.SetText(SYSTEM_TEXT_ID.Common_PercentFormat.FormatWith(GameData.SceneData.BuildingListData.PriceDownNum));

            if (mIsPriceDown)
            {
                var townCharaId = GameData.SceneData.BuildingListData.TownCharaData.CharaId;
                // FindIndex gives -1 when the town character is not listed, and the icon is
                // changed only for indexes above 0, reading the sprite-name list at the same
                // position as the id list.
                var index = Array.FindIndex(BuildingListSceneSettings.PriceDownTownCharaIdList, id => id == townCharaId);
                if (index > 0)
                    mPriceDownIcon.SetSpriteName(BuildingListSceneSettings.PriceDownSpriteNameList[index]);

                var time = BuildingListSceneSettings.PriceDown_Scaling_Time;
                var easeType = BuildingListSceneSettings.PriceDown_Scaling_EaseType;

                // Unlike the new badge, this tween scales the whole discount root rather than the
                // icon alone.
                mPriceDownIcon.GameObject
                    .iTweenValueTo(
                        from: 0.0f,
                        to: ANIMATION_TIME,
                        time: time,
                        delay: 0.0f,
                        easeType: easeType,
                        loopType: iTween.LoopType.pingPong,
                        onUpdate: value => OnUpdatePriceDownIcon(value));
            }
        }

        private void UpdatePriceLabelColor()
        {
            // Update Color
            var color = mIsPriceDown ? BuildingListSceneSettings.Cost_LabelColor_PriceDown : BuildingListSceneSettings.Cost_LabelColor;
            // Multiplying the color by 0.5 halves each of its components.
            if (mIsGrayout)
                color *= 0.5f;

            mPriceLabelUI.SetColor(color);
        }

        // 「割引」アイコン用のアニメーション メソッド
        private void OnUpdatePriceDownIcon(float value)
        {
            var before = BuildingListSceneSettings.PriceDown_Scaling_Loop_Before;
            var after = BuildingListSceneSettings.PriceDown_Scaling_Loop_After;
            float x, y;

            x = Mathf.Lerp(before.x, after.x, value);
            y = Mathf.Lerp(before.y, after.y, value);

            mPriceDownRoot.SetLocalScale(x, y);
        }

        private void SetTimeUI(uint aliveTime)
        {
            // aliveTime is a count of whole seconds; a value above int.MaxValue turns negative in
            // the cast.
            var timeSpan = new TimeSpan(0, 0, (int)aliveTime);
            mRemoveTimeUI.SetText(SelsatiaUtils.ToRemainingTimeText(timeSpan));
        }

        private void SetProdactUI(BuildingLineupData data)
        {
            var isPorduct = data.IsProduct;
            // Buildings that produce nothing show fixed texts in both fields and skip the amount
            // and the interval.
            if (!isPorduct)
            {
                mProductValueUI.SetText(SYSTEM_TEXT_ID.BuildingList_NotProduct.ToText());
                mProductIntervalUI.SetText(SYSTEM_TEXT_ID.BuildingList_NotProductRecovery.ToText());
                return;
            }

            mProductValueUI.SetText(data.ProductAmount);
            mProductIntervalUI.SetText(SelsatiaUtils.ToRemainingTimeText(data.ProductIntervalTime));
        }

        private void SetTrainingUI(ClBuildingTrainingInfoMst mst)
        {
            mTrainingInfoUI.SetCellUI(mst);
            mTrainingInfoUI.SetText(mst.EffectInfo1, mst.EffectInfo2, 1f);
        }

        private void SetHaveCount(BuildingLineupData data, int count)
        {
            var isActive = data.IsSetLimitNum;
            if (isActive)
            {
                var limit = data.SetLimitNum;
                // Once the count reaches the limit, the limit-reached text is used: for example, a
                // count of 3 with a limit of 3 takes the limit text, and a count of 2 takes the
                // normal one.
                var str = count >= data.SetLimitNum ? // 現在数は配置数かリミットに準ずる
                    SYSTEM_TEXT_ID.BuildingList_HaveCountLimit.FormatWith(count, limit) :
                    SYSTEM_TEXT_ID.BuildingList_HaveCount.FormatWith(count, limit);

                mHaveCount.SetText(str);
                mHaveCount.Active = true;
            }
            else
            {
                // Buildings without a placement limit hide the count.
                mHaveCount.Active = false;
            }
        }

        public void SetGrayout(bool isGrayout)
        {
            mIsGrayout = isGrayout;
            mBuildButton.SetGrayout(isGrayout);
            mGrayoutRoot.SetGrayoutInChildren(isGrayout);
            // Scaling and sounds stay enabled whatever the grayout state.
            mButtonScaleBehaviour.SetCanUpdate(true);
            mNotBuySpriteUI.Active = isGrayout;

            UpdatePriceLabelColor();
        }

        public void SetActive(bool isActive)
        {
            gameObject.SetActive(isActive);
        }

        public void SetLayerRecursively(int layer)
        {
            // Only the build button's layer is changed, and RevertLayerRecursively restores only
            // that button.
            mBuildButton.SetLayer(layer);
        }

        public void RevertLayerRecursively()
        {
            mBuildButton.RevertLayer();
        }
    }
}
