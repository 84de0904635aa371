/*
 * Shows one member's growth on the result screen. Init fills every parameter slot, the plate, the
 * position and both total displays from the before data. StartLevelUp then runs each slot's effect
 * from the before to the after experience as one task group, while Update moves the after total
 * one unit per frame toward the target for as long as the effect runs. SkipEffect jumps all slots
 * and the total straight to the after data. Slots follow the order of UseParamListAtTopPosition,
 * but the level-up callback maps a slot index back to a type through GetParamType's fixed pitcher
 * and batter table.
 */
using UnityEngine;
using System;
using Selsatia.Scenes.Order;
using Selsatia.Common;
using Selsatia.Common.Users;
using System.Collections.ObjectModel;
using Selsatia.Utility;
using SydeRel;
using Selsatia.Scenes.Sugoroku.Manager;

namespace Selsatia.Scenes.Sugoroku.UI
{
    /// <summary>
    /// リザルトに表示するメンバーのUI
    /// </summary>
    [DisallowMultipleComponent]
    public sealed class ResultMemberInfoUI : CachableMonoBehaviour
    {
        #region シリアライズメンバ
        /// <summary>
        /// 画像
        /// </summary>
        [SerializeField]
        private NewMemberImageUI mIconUI;

        /// <summary>
        /// 評価のランク、総合ステータスの表示
        /// </summary>
        [SerializeField]
        private MemberPlateUI mPlateUI;

        /// <summary>
        /// ポジション
        /// </summary>
        [SerializeField]
        private PositionUI mPosition;

        /// <summary>
        /// 能力値
        /// </summary>
        [SerializeField]
        private ResultParamUI[] mParamUI;

        /// <summary>
        /// 前の総合力
        /// </summary>
        [SerializeField]
        private MemberTotalStatusUI mBeforeTotal;
        
        /// <summary>
        /// 後の総合力
        /// </summary>
        [SerializeField]
        private MemberTotalStatusUI mAfterTotal;
        #endregion

        #region メンバ変数
        /// <summary>
        /// 持っているポジションがピッチャーかどうか
        /// </summary>
        private bool mIsPitcher;

        /// <summary>
        /// 今総合力
        /// </summary>
        private int mNowTotalValue;

        /// <summary>
        /// 目標の総合力
        /// </summary>
        private int mTargetTotalValue;
        #endregion

        /// <summary>
        /// レベルアップ演出が開始されたかどうか
        /// </summary>
        public bool IsStartLevelUp { get; private set; }

        public event Action mOnCompleteLevelUp = () => { };

        /// <summary>
        /// Each slot's level-up action is pointed at OnLevelUp, which receives the slot index and
        /// the new level.
        /// </summary>
        private void Awake()
        {
            // レベルアップさせるイベントの登録
            mParamUI.ForEach((paramUI, index) => paramUI.mLevelUpAction = OnLevelUp);
        }

        /// <summary>
        /// レベルアップ
        /// </summary>
        private void OnLevelUp(int index, int level)
        {
            // メンバーキャラのパラメータ値タイプを取り出して、レベルから数値を取り出し表示
            var type = GetParamType(index, mIsPitcher);
            // The value comes from SugorokuManager's player member data rather than from the data
            // given to Init, and the type comes from mIsPitcher as set in Init. For example, slot
            // 2 resolves to THROW_CHANGE_BALL for a pitcher and to SPEED otherwise.
            var value = SugorokuManager.PlayerData.MemberData.GetParamValueToLevel(type, level);
            mParamUI[index].SetAfterValue(value);

            // 音を再生
            SugorokuManager.SoundPlayer.LevelUp();
        }

        /// <summary>
        /// ロード
        /// </summary>
        public void Load(Action onComplete = null)
        {
            MultiTask task = new MultiTask();

            mParamUI.ForEach((paramUI) =>
            {
                task.Add((onEnded) => paramUI.Load(onEnded));
            });

            task.Play(onComplete);
        }

        /// <summary>
        /// 初期化
        /// </summary>
        /// <param name="before">成長前のデータ</param>
        /// <param name="after">成長後のデータ</param>
        public void Init(MemberDataWithMst before, MemberDataWithMst after, bool dispReliabilityPt)
        {
            // ピッチャーかどうか
            mIsPitcher = before.TopPosition.IsPitcher();

            // データの設定
            SetData(before, dispReliabilityPt);

            // 応援状態挿入
            UpdateCondition(before.TensionType, after.TensionType);
        }

        /// <summary>
        /// データの設定
        /// </summary>
        /// <param name="beforeData"></param>
        private void SetData(MemberDataWithMst beforeData, bool dispReliabilityPt)
        {
            // A null before-data leaves every display as it was.
            if (beforeData == null)
            {
                return;
            }

            // ステータス値の設定
            ReadOnlyCollection<PARAM_TYPE> paramTypes = beforeData.UseParamListAtTopPosition;
            // The list position becomes the slot index, and InitParamExp drops any type beyond the
            // last slot.
            paramTypes.ForEach((paramType, index) =>
                {
                    InitParamExp(index, beforeData, paramType);
                });

            // 画像ロード
            mIconUI.SetMemberData(beforeData);

            // 評価の表示
            mPlateUI.SetDisp(beforeData, dispReliabilityPt);

            // ポジションの挿入
            mPosition.UpdateUI(beforeData);

            // 前の総合力の挿入
            mBeforeTotal.SetData(beforeData);

            // 次の総合力の挿入
            mAfterTotal.SetData(beforeData);
        }

        /// <summary>
        /// 表示パラメーターの設定
        /// </summary>
        /// <param name="index">インデックス</param>
        /// <param name="before">能力値</param>
        /// <param name="paramType">パラメータータイプ</param>
        public void InitParamExp(int index, MemberDataWithMst before, PARAM_TYPE paramType)
        {
            // オーバーしてたらなしにする
            if (index >= mParamUI.Length)
            {
                return;
            }

            // 現在選択しているメンバーの値を取り出す
            int value = before.GetParamValue(paramType);
            int level = before.GetLevel(paramType);
            int exp = before.GetExp(paramType);
            // The level cap comes from the member data itself, so the slot's gauge limit matches
            // that member.
            int maxLevel = before.GetMaxLevel(paramType);

            ResultParamUI paramUI = mParamUI[index];

            // レベル上限ページ
            paramUI.SetLevelLimit(maxLevel);

            // 種別の挿入
            paramUI.SetParamType(paramType);

            // 前の値のみ挿入させておく
            paramUI.SetBefore(value);

            // 後の値も詰めておくけどすぐ隠しちゃう
            paramUI.SetAfter(value, exp, level);
        }
        /// <summary>
        /// レベルアップ演出発動
        /// </summary>
        /// <param name="before">演出前のデータ</param>
        /// <param name="after">演出後のデータ</param>
        /// <param name="onComplete">完了時処理</param>
        public void StartLevelUp(MemberDataWithMst before, MemberDataWithMst after, Action onComplete = null)
        {
            // 総合値の参照を持っておく
            mNowTotalValue = before.TotalParamValue;
            // These two totals are what UpdateTotalStatusUI counts between. For example, 500
            // before and 503 after reaches its target in three frames.
            mTargetTotalValue = after.TotalParamValue;
            // レベル演出開始フラグ
            IsStartLevelUp = true;

            MultiTask task = new MultiTask();
            // The slot is indexed directly without a bounds check, so the position's parameter
            // list must be no longer than mParamUI.
            before.UseParamListAtTopPosition.ForEach((paramType, index) =>
            {
                ResultParamUI paramUI = mParamUI[index];

                // ステータスのタイプを挿入して前の値と次の値を挿入
                int beforeExp = before.GetExp(paramType);
                int afterExp = after.GetExp(paramType);
                // The effect starts from the before level; how it climbs toward afterExp is left
                // to the slot.
                int level = before.GetLevel(paramType);

                // 演出開始
                task.Add(onEnded => paramUI.StartEffect(paramType, beforeExp, afterExp, level, onEnded));
            });

            // まとめて演出させる
            task.Play(() =>
                {
                    // レベル演出終了のフラグ
                    IsStartLevelUp = false;

                    // コールバック
                    onComplete.Call();
                });
        }

        /// <summary>
        /// レベルアップ演出をスキップ
        /// </summary>
        /// <param name="before">演出前の自分のステータス</param>
        /// <param name="after">演出後の自分のステータス</param>
        public void SkipEffect(MemberDataWithMst before, MemberDataWithMst after)
        {
            before.UseParamListAtTopPosition.ForEach((paramType, index) =>
            {
                ResultParamUI paramUI = mParamUI[index];

                // 値挿入
                int afterValue = after.GetParamValue(paramType);
                int afterExp = after.GetExp(paramType);
                int afterLevel = after.GetLevel(paramType);
                var beforeValue = before.GetParamValue(paramType);
                // Level-up is judged by parameter value, not by level or experience. For example,
                // a value of 40 before and 42 after gives true, while equal values give false even
                // if experience rose.
                bool isLevelUp = beforeValue < after.GetParamValue(paramType);
                paramUI.SetAfter(afterValue, afterExp, afterLevel, isLevelUp);
            });

            // 総合値を挿入
            mNowTotalValue = mTargetTotalValue;
            // Setting mNowTotalValue to the target makes Update stop stepping, although
            // IsStartLevelUp stays as it was until the task group finishes.
            mAfterTotal.SetValue(mTargetTotalValue);
        }

        /// <summary>
        /// 毎Update処理
        /// </summary>
        void Update()
        {
            // 総合表現
            UpdateTotalStatusUI();
        }

        /// <summary>
        /// 総合表現
        /// </summary>
        private void UpdateTotalStatusUI()
        {
            // 演出してないならスキップ
            if (!IsStartLevelUp)
            {
                // Outside the effect, Update leaves the after total alone, so SkipEffect's value
                // stays shown.
                return;
            }

            // 数字を動かす
            if (mNowTotalValue != mTargetTotalValue)
            {
                // The change pattern picks the direction, and the step is one unit per frame, so
                // how long the count takes depends on the frame rate and on how far apart the
                // totals are.
                var pattern = SelsatiaUtils.GetChangePattern(mNowTotalValue, mTargetTotalValue);
                if (pattern == ChangePattern.DOWN)
                {
                    mNowTotalValue--;
                }
                else if(pattern == ChangePattern.UP)
                {
                    mNowTotalValue++;
                }
            }

            // 総合値を挿入
            mAfterTotal.SetValue(mNowTotalValue);
        }

        /// <summary>
        /// インデックスからタイプ取り出し
        /// </summary>
        /// <param name="index">インデックス</param>
        /// <param name="isPitcher">ピッチャーかどうか</param>
        private PARAM_TYPE GetParamType(int index, bool isPitcher)
        {
            switch (index)
            {
                case 0: return isPitcher ? PARAM_TYPE.THROW_POWER : PARAM_TYPE.HIT_POWER;
                case 1: return isPitcher ? PARAM_TYPE.THROW_TECH : PARAM_TYPE.HIT_TECH;
                case 2: return isPitcher ? PARAM_TYPE.THROW_CHANGE_BALL : PARAM_TYPE.SPEED;
                // Slot 3 is DEFENSE for both pitchers and batters. Any other index falls through to
                // NONE.
                case 3: return PARAM_TYPE.DEFENSE;
            }

            // Any index outside 0 to 3 maps to NONE.
            return PARAM_TYPE.NONE;
        }

        /// <summary>
        /// 変化表示の更新
        /// </summary>
        private void UpdateCondition(TENSION_TYPE before, TENSION_TYPE after)
        {
            // Only the after tension type reaches the plate.
            mPlateUI.SetTensionType(after);
        }
    }
}
