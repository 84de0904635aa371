using UnityEngine;
using System;
using DG.Tweening;
using Selsatia.Common.Settings;
using Selsatia.Utility;
using Selsatia.Common.Users;
using LordaNia;
using Selsatia.Common;
using SydeRel;

namespace Selsatia.Scenes.Sugoroku
{
    /// <summary>
    /// パラメータゲージ
    /// </summary>
    [System.Serializable]
    [DisallowMultipleComponent]
    public sealed class ParamExpUI : ParamUI
    {
        #region Serialize Property
        /// <summary>
        /// 経験値のラベル
        /// </summary>
        [SerializeField]
        private LabelUI mExpTextUI;

        /// <summary>
        /// 目標までの経験値ラベル
        /// </summary>
        [SerializeField]
        private LabelUI mRemainingTextUI;

        /// <summary>
        /// 経験値ゲージ
        /// </summary>
        [SerializeField]
        private SpriteUI mExpGaugeUI;

        /// <summary>
        /// 経験値ゲージ加算分
        /// </summary>
        [SerializeField]
        private SpriteUI mExpGaugeAddUI;

        /// <summary>
        /// 経験値最大アイコン
        /// </summary>
        [SerializeField]
        private SpriteUI mMaxIconUI;

        /// <summary>
        /// ゲージのシャイン
        /// </summary>
        [SerializeField]
        private GaugeShineLwf mGaugeShine;
        #endregion

        #region Members
        /// <summary>
        /// 現在の経験値
        /// </summary>
        int mNowExp;

        /// <summary>
        /// 目標の経験値
        /// </summary>
        int mTargetExp;

        /// <summary>
        /// このレベルの最低の経験値
        /// </summary>
        int mNowLevelMinExp;

        /// <summary>
        /// このレベルの最大の経験値
        /// </summary>
        int mNowLevelMaxExp;

        /// <summary>
        /// 現在のレベル
        /// </summary>
        int mNowLevel;

        /// <summary>
        /// 次のレベル
        /// </summary>
        int mNextLevel;

        /// <summary>
        /// 最大のレベル
        /// </summary>
        int mMaxLevel;

        /// <summary>
        /// 経験値のゲージ値
        /// </summary>
        float mSlider;

        /// <summary>
        /// 経験値演出中
        /// </summary>
        bool mIsExpAnimation;

        /// <summary>
        /// 共通値：スケール
        /// </summary>
        private static float mScaleValue;

        /// <summary>
        /// 共通値：ゲージ
        /// </summary>
        private static float mGaugeValue;
        #endregion

        #region Event
        /// <summary>
        /// 加算が完了したイベント
        /// </summary>
        public Action mOnCompleteAddExp = () => { };

        /// <summary>
        /// レベルが変わった際のイベント
        /// </summary>
        public Action<int /* nextLevel */> mOnLevelChange = (a) => { };
        #endregion

        #region Properties
        /// <summary>
        /// レベルアップしたかどうか
        /// </summary>
        public bool IsLevelUp { get; set; }

        /// <summary>
        /// どの方向へ動く可能性があるか
        /// </summary>
        /// <returns>方向</returns>
        private int AddDir
        {
            get
            {
                // Gives the step direction. For example, now 120 and target 80 gives -1; equal
                // values give 0 and stop movement.
                return mNowExp > mTargetExp ? -1 : mNowExp < mTargetExp ? 1 : 0;
            }
        }
        #endregion

        /// <summary>
        /// 経験値の設定
        /// </summary>
        /// <param name="exp">経験値</param>
        /// <param name="level">現在のレベル</param>
        /// <param name="maxLevel">最大のレベル</param>
        public void SetExp(int exp, int level, int maxLevel)
        {
            // 設定
            mNowExp = exp;
            // With target equal to now, OnUpdate sees no gap and nothing animates.
            mTargetExp = mNowExp;
            // SetLevel must come before UpdateExpUI, because it sets the band bounds the gauge is
            // drawn from.
            SetLevel(level, maxLevel);

            // 更新
            UpdateExpUI();
        }

        /// <summary>
        /// 経験値のUI更新
        /// </summary>
        private void UpdateExpUI()
        {
            // 自分のステータスレベルの最大値
            int remaining = mNowLevelMaxExp - mNowExp;

            bool isLevelMax = mNowLevel == mMaxLevel;

            // The fill is exp's position inside the level band. For example, a band of 100–300
            // with 250 exp fills 0.75, with 50 remaining.
            UpdateExpGaugeUI(remaining, isLevelMax);
        }

        /// <summary>
        /// 経験値ゲージの更新
        /// </summary>
        /// <param name="remaining">残りの経験値</param>
        /// <param name="isLevelMax">レベルが最大かどうか</param>
        private void UpdateExpGaugeUI(int remaining, bool isLevelMax)
        {
            // ゲージの計算
            mSlider = Mathf.InverseLerp(mNowLevelMinExp, mNowLevelMaxExp, mNowExp);

            // レベル最大ならゲージはマックス
            if (isLevelMax)
            {
                // At max level the next level clamps to the same level, so the band bounds are
                // equal and InverseLerp would return 0. Forcing 1 keeps the bar full.
                mSlider = 1.0f;
            }

            // すべてのラベルを隠す
            mRemainingTextUI.Active = false;
            // Both labels are always hidden here. The remaining count is still written to
            // mExpTextUI below.
            mExpTextUI.Active = false;

            // マックスのアイコン表示
            mMaxIconUI.Active = isLevelMax;

            // 値のゲージを変える
            string barSpriteName = isLevelMax ? ParamType.ToExpMaxBarSpriteName() : ParamType.ToExpBarSpriteName();
            mExpGaugeUI.SetSpriteName(barSpriteName);
            // The add layer uses the same sprite and fill as the main bar. Only GaugeUpdate's
            // blinking alpha sets it apart.
            mExpGaugeAddUI.SetSpriteName(barSpriteName);
            mExpTextUI.SetText(remaining);
            mExpGaugeUI.SetFillAmountIfNotNull(mSlider);
            mExpGaugeAddUI.SetFillAmountIfNotNull(mSlider);

            // シャイン
            UpdateShine();
        }

        /// <summary>
        /// シャインの更新
        /// </summary>
        private void UpdateShine()
        {
            if (mGaugeShine == null || mGaugeShine.IsNull())
            {
                return;
            }

            mGaugeShine.SetAmount(mSlider);
        }

        /// <summary>
        /// 値の設定
        /// </summary>
        /// <param name="value">値</param>
        public void SetValue(int value)
        {
            // The displayed value depends on IsLevelUp, so set that flag before calling.
            SetValue(value, IsLevelUp);
        }

        /// <summary>
        /// 目標経験値の設定
        /// </summary>
        /// <param name="paramType">パラメーター</param>
        /// <param name="targetExp">目標経験値</param>
        public void SetTargetExp(PARAM_TYPE paramType, int targetExp)
        {
            // The loop shine starts now. OnUpdate toggles it off again once now reaches target.
            mTargetExp = targetExp;

            if (mGaugeShine == null || mGaugeShine.IsNull())
            {
                return;
            }

            mGaugeShine.PlayLoop(paramType);
        }

        /// <summary>
        /// レベルの設定
        /// </summary>
        /// <param name="level">自分のステータスレベル</param>
        /// <param name="maxLevel">自分のステータスレベルの最大値</param>
        private void SetLevel(int level, int maxLevel)
        {
            // 現在のレベルと次のレベルを計算
            mMaxLevel = maxLevel;
            // Level is kept within 1..maxLevel, and the next level never exceeds maxLevel.
            mNowLevel = Mathf.Clamp(level, 1, maxLevel);
            mNextLevel = Mathf.Clamp(mNowLevel + 1, 1, maxLevel);

            // 計算した値から経験値を計算
            mNowLevelMinExp = CharacterExpInfoUtility.GetExpForLevel(mNowLevel);
            // The band runs from the exp for the current level up to the exp for the next level.
            mNowLevelMaxExp = CharacterExpInfoUtility.GetExpForLevel(mNextLevel);
        }

        /// <summary>
        /// データ挿入
        /// </summary>
        /// <param name="data">メンバーデータ</param>
        /// <param name="paramType">表示するパラメーターのタイプ</param>
        public void SetDisp(MemberDataWithMst data, PARAM_TYPE paramType)
        {
            // 値を挿入
            int nowExp = data.GetExp(paramType);
            int nowLevel = data.GetLevel(paramType);
            int value = data.GetParamValue(paramType);
            int maxLevel = CharacterInfoUtility.MaxLevel(data.Mst, paramType);

            // UI更新
            SetValue(value);
            // SetType must run before SetExp, because UpdateExpUI picks the bar sprite from
            // ParamType.
            SetType(paramType);
            SetExp(nowExp, nowLevel, maxLevel);
        }

        /// <summary>
        /// ゲーム毎フレーム処理
        /// </summary>
        private void Update()
        {
            // ゲージ更新
            OnUpdate();

            // ゲージのUI更新
            UpdateExpUI();

            // スケール演出
            BounceUpdate(mScaleValue);
            // All gauges read the same static tween values, so they bounce in sync. These values
            // stay 0 until Play has been called.
            GaugeUpdate(mGaugeValue);
        }

        /// <summary>
        /// 更新
        /// </summary>
        private void OnUpdate()
        {
            // ゲージの最大値と最小値
            int min = mNowLevelMinExp;
            // Below the max level the upper bound is capped at the band top, so a single frame
            // never passes into the next level's band.
            int max = mTargetExp > mNowLevelMaxExp && mNowLevel < mMaxLevel ? mNowLevelMaxExp : mTargetExp;

            // 経験値が同じなら更新しない
            if (mNowExp == mTargetExp)
            {
                // While now equals target, this branch runs every frame, so mOnCompleteAddExp
                // fires on each idle frame, not just once.
                mIsExpAnimation = false;
                SetActiveShine(false);
                mOnCompleteAddExp.Call();

                return;
            }

            mIsExpAnimation = true;
            SetActiveShine(true);

            // ゲージの値を動かす
            float add = mNowLevel < mMaxLevel ? (mNowLevelMaxExp - mNowLevelMinExp) * (1.0f / SugorokuSettings.ExpUpSpeed * Time.deltaTime) : Mathf.Abs(mTargetExp - mNowExp);
            // Below the max level, the step is the band width times deltaTime divided by ExpUpSpeed, so crossing one
            // band takes ExpUpSpeed seconds. For example, a band of 200, a speed of 2 and a 0.05 s
            // frame gives a step of 5. The step is at least 1 and the result is truncated to int.
            mNowExp = (int)Mathf.Clamp(mNowExp + (Mathf.Max(add, 1.0f) * AddDir), min, max);

            // マックスになったかチェック
            bool isMax = mNowLevelMaxExp <= mNowExp && mNowLevel < mMaxLevel;
            bool isMin = mNowLevelMinExp > mNowExp;

            // チェック結果からレベルを設定する
            if(isMin)
            {
                // レベルを下げる
                SetLevel(mNowLevel - 1, mMaxLevel);
            }

            // Reaching the band top raises the level and moves to the next band. IsLevelUp stays
            // set until the owner clears it.
            if (isMax)
            {
                // シャインを一回再生
                OneShot();

                // レベルアップした
                IsLevelUp = true;

                // レベルを上げる
                SetLevel(mNowLevel + 1, mMaxLevel);
            }


            // レベルが変わった時は通知
            if (isMin || isMax)
            {
                // Listeners receive the level after SetLevel, which is already clamped to the max.
                mOnLevelChange.Call(mNowLevel);
            }
        }

        /// <summary>
        /// バウンスの更新
        /// </summary>
        /// <param name="value">更新する値</param>
        private void BounceUpdate(float value)
        {
            // 演出中でなければスケールを1にして終了
            if (!mIsExpAnimation)
            {
                // Outside an animation the icon is reset to scale 1, so it does not freeze
                // mid-bounce.
                mStatusIconUI.SetLocalScaleXY(1.0f);
                return;
            }

            // スケールの計算
            float scale = Mathf.Lerp(1.0f, SugorokuSettings.ExpIconScale, value);

            // スケールの設定
            mStatusIconUI.SetLocalScaleXY(scale);
        }

        /// <summary>
        /// ゲージの更新
        /// </summary>
        /// <param name="value">値</param>
        private void GaugeUpdate(float value)
        {
            // 演出中でなければ非表示にして終了
            if (!mIsExpAnimation)
            {
                mExpGaugeAddUI.SetActiveIfNotNull(false);
                return;
            }

            // The add layer is visible only while exp is moving.
            mExpGaugeAddUI.SetActiveIfNotNull(true);

            // アルファの計算
            float alpha = Mathf.Lerp(SugorokuSettings.ExpBarBlinkAlphaMin, SugorokuSettings.ExpBarBlinkAlphaMax, value);

            // アルファの設定
            mExpGaugeAddUI.SetAlphaIfNotNull(alpha);
        }

        /// <summary>
        /// 画像のロード
        /// </summary>
        public void Load(Action onComplete = null)
        {
            mGaugeShine.Load(onComplete);
        }

        /// <summary>
        /// シャインの表示非表示
        /// </summary>
        /// <param name="isActive">シャインの表示非表示</param>
        private void SetActiveShine(bool isActive)
        {
            if (mGaugeShine == null || mGaugeShine.IsNull())
            {
                return;
            }

            mGaugeShine.SetActive(isActive);
        }

        /// <summary>
        /// シャイン一回再生
        /// </summary>
        private void OneShot()
        {
            if (mGaugeShine == null || mGaugeShine.IsNull())
            {
                return;
            }

            mGaugeShine.PlayOneShot(ParamType);
        }

        /// <summary>
        /// 共通の凄く小さい値だけを再生させる
        /// </summary>
        public static void Play()
        {
            // 二回呼ばれる可能性があるのでフラグを立てる
            if (mIsPlaying)
            {
                return;
            }
            // mIsPlaying is never cleared, so the endless yoyo tweens start at most once and are
            // shared by every instance.
            mIsPlaying = true;

            // 値を動かす
            DOTween.To(value => mScaleValue = value, 0.0f, 1.0f, SugorokuSettings.ExpIconScaleTime)
               .SetEase(SugorokuSettings.ExpIconEaseType.ToDGTweeningEaseType())
               .SetLoops(-1, LoopType.Yoyo);

            DOTween.To(value => mGaugeValue = value, 0.0f, 1.0f, SugorokuSettings.ExpBarBlinkSpeed)
               .SetEase(SugorokuSettings.ExpBarBlinkEaseType.ToDGTweeningEaseType())
               .SetLoops(-1, LoopType.Yoyo);
        }
        private static bool mIsPlaying = false;
    }
}
