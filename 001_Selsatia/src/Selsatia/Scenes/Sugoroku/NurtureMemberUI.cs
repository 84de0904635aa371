using DG.Tweening;
using SydeRel;
using LordaNia;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using Selsatia.Common;
using Selsatia.Utility;

namespace Selsatia.Scenes.Sugoroku
{
    /// <summary>
    /// 育成用メンバーUI
    /// </summary>
    [UnityEngine.DisallowMultipleComponent]
    public sealed class NurtureMemberUI : CachableMonoBehaviour
    {
        /// <summary>
        /// パラメータの表示数
        /// </summary>
        private const int MAX_PARAM_GAUGE_NUM = 4;

        /// <summary>
        /// SetDisp toggles this object to show or hide the whole widget.
        /// </summary>
        [UnityEngine.SerializeField]
        private UnityEngine.GameObject mRootObject;

        /// <summary>
        /// メンバー名
        /// </summary>
        [UnityEngine.SerializeField]
        private Common.LabelUI mMemberNameUI;

        /// <summary>
        /// メンバー画像
        /// </summary>
        [UnityEngine.SerializeField]
        private Common.NewMemberImageUI mMemberImageUI;

        /// <summary>
        /// ポジションアイコン
        /// </summary>
        [UnityEngine.SerializeField]
        private Common.PositionIconUI mPositionIconUI;

        /// <summary>
        /// 能力値
        /// </summary>
        [UnityEngine.SerializeField]
        private ParamExpUI[] mParams = new ParamExpUI[MAX_PARAM_GAUGE_NUM];

        #region キャラクターマスタ
        /// <summary>
        /// キャラクタのマスタ
        /// </summary>
        private ClNewCharacterMst mCharaMaster;
        #endregion

        #region イベント
        /// <summary>
        /// レベルアップした際のコールバック
        /// </summary>
        public Action<PARAM_TYPE /*passedType*/, int /* nextLevel */> mOnLevelUpAct = (a, b) => { };

        /// <summary>
        /// 能力値の表示が完了したコールバック
        /// </summary>
        public Action<PARAM_TYPE /*passedType*/> mOnParamUpComplete = (a) => { };
        #endregion

        /// <summary>
        /// カードIDからロードする
        /// </summary>
        /// <param name="cardID">カードID</param>
        public void SetData(int cardID)
        {
            // 先にマスタを取っとく
            mCharaMaster = ClNewCharacterTable.Find(cardID);

            // 名前を表示
            mMemberNameUI.SetText(mCharaMaster.FullName);

            // 画像ロード
            mMemberImageUI.SetCharacterMst(mCharaMaster);
        }

        /// <summary>
        /// データの設定
        /// </summary>
        /// <param name="data">メンバーデータ</param>
        public void SetData(Common.Users.MemberDataWithMst data)
        {
            // カードIDからロード
            SetData(data.Mst.CardId);

            // ポジションアイコンをロード
            mPositionIconUI.SetLargeSprite(data.TopPosition);

            // 表示する能力値を初期化
            ReadOnlyCollection<PARAM_TYPE> useParamTypes = data.UseParamListAtTopPosition;
            // Each type in the position's list takes the gauge slot at its GetIndex(), as the other
            // setters do. Types past the last slot are skipped because ElementAtOrDefault returns
            // null beyond the array.
            useParamTypes.ForEach((param, index) =>
                {
                    ParamExpUI paramUI = mParams.ElementAtOrDefault(param.GetIndex());
                    if (paramUI == null)
                    {
                        return;
                    }

                    // 初期化
                    paramUI.IsLevelUp = false;

                    // 経験値、レベル、値を取得
                    int exp = data.GetExp(param);
                    int level = data.GetLevel(param);
                    // IsLevelUp was cleared just above, so ParamExpUI.SetValue draws this value in
                    // its non-level-up state.
                    int value = data.GetParamValue(param);

                    // 値を挿入
                    SetParamValue(param, value);
                    // パラメータの経験値設定
                    SetParamExp(param, exp, level);

                    // イベントの登録
                    paramUI.mOnLevelChange = nextLevel =>
                        {
                            // Each lambda captures its own param, so every gauge reports its own
                            // type. Plain assignment replaces the old handler, so calling SetData
                            // again does not stack callbacks.
                            mOnLevelUpAct.Call(param, nextLevel);
                        };

                    paramUI.mOnCompleteAddExp = () =>
                    {
                        mOnParamUpComplete.Call(param);
                    };
                });
        }

        /// <summary>
        /// パラメーター経験値の設定
        /// </summary>
        /// <param name="type">パラメーター種別</param>
        /// <param name="exp">経験値</param>
        /// <param name="level">レベル</param>
        public void SetParamExp(PARAM_TYPE type, int exp, int level)
        {
            // This reads mCharaMaster, so SetData must have run first. Slots are looked up by
            // type.GetIndex(), not by list order.
            ParamExpUI paramUI = mParams.ElementAtOrDefault(type.GetIndex());
            if (paramUI == null)
            {
                return;
            }

            // すべてのゲージ色を変える
            paramUI.SetType(type);

            // ゲージ値更新
            int maxLevel = CharacterInfoUtility.MaxLevel(mCharaMaster, type);
            // SetExp sets the target to this exp, so the gauge jumps to it without animating.
            paramUI.SetExp(exp, level, maxLevel);
        }

        /// <summary>
        /// パラメータ挿入
        /// </summary>
        /// <param name="type">パラメーター種別</param>
        /// <param name="afterExp">経験値</param>
        public void AddParamExp(PARAM_TYPE type, int afterExp)
        {
            // Only the target changes here. The gauge's Update then moves the bar toward it frame
            // by frame.
            ParamExpUI paramUI = mParams.ElementAtOrDefault(type.GetIndex());
            if (paramUI == null)
            {
                return;
            }

            // 値挿入
            paramUI.SetTargetExp(type, afterExp);
        }

        /// <summary>
        /// パラメーター値の設定
        /// </summary>
        /// <param name="type">パラメーター種別</param>
        /// <param name="value">値の数</param>
        public void SetParamValue(PARAM_TYPE type, int value)
        {
            ParamExpUI paramUI = mParams.ElementAtOrDefault(type.GetIndex());
            if (paramUI == null)
            {
                return;
            }

            // 値挿入
            paramUI.SetValue(value);
        }

        /// <summary>
        /// ロード
        /// </summary>
        public void LoadLwf(Action onComplete = null)
        {
            MultiTask task = new MultiTask();

            // Every slot is loaded, including slots that SetData left unused.
            mParams.ForEach((paramUI) =>
                {
                    task.Add((onEnded) => paramUI.Load(onEnded));
                });

            task.Play(onComplete);
        }

		/// <summary>
        /// 表示・非表示の設定
        /// </summary>
        public void SetDisp(bool isDisp){
            mRootObject.SetActive(isDisp);
        }
    }
}
