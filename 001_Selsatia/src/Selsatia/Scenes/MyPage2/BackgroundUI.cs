/*
 * Controls the My Page background: the ground object, the season layers under mSeasonRoot, and the
 * sugoroku texture layered over them. ChangeSugorokuBG cross-fades from the town layers to the
 * sugoroku texture and then hides the town root, while ChangeTownBG snaps back without a fade and
 * resets the sugoroku texture's alpha, visibility and position. Season changes are passed to the
 * two season components unless sugoroku is running. The ground object's position and scale are set
 * from values the UI supplies.
 */
using SydeRel;
using Selsatia.Common;
using Selsatia.Common.Settings;
using Selsatia.Manager;
using System;
using UnityEngine;

namespace Selsatia.Scenes.MyPage2
{
    /// <summary>
    /// マイページ専用のシーン遷移地点のUIを操作するクラス
    /// </summary>
    [DisallowMultipleComponent]
    public sealed class BackgroundUI : CachableMonoBehaviour
    {
        #region インスペクター
        /// <summary>
        /// 草原などの地面
        /// </summary>
        [SerializeField] private GameObject mMainBG;
        /// <summary>
        /// 中央のクラウンの背景
        /// </summary>
        [SerializeField] private TextureUI mSugorokuBG;
        /// <summary>
        /// 季節の背景の親
        /// </summary>
        [SerializeField] private UIWidget mSeasonRoot;
        /// <summary>
        /// 背景管理クラス
        /// </summary>
        [SerializeField] private BackgroundSeasonUI mBackGroundSeasonUI;
        /// <summary>
        /// 背景管理クラス　主にクラウン背景を管理
        /// </summary>
        [SerializeField] private BackgroundSeasonBaseUI mBackGroundSeasonBaseUI;
        #endregion

        #region 関数

        /// <summary>
        /// すごろくの背景に遷移させる
        /// </summary>
        /// <param name="time">何秒か</param>
        /// <param name="onComplete">背景を切り替え終えたら呼ぶ</param>
        public void ChangeSugorokuBG(float time, Action onComplete = null)
        {
            // The texture must be active before the fade starts, or raising its alpha would show
            // nothing.
            mSugorokuBG.SetActiveIfNotNull(true);

            // The fade always runs from TOWN to SUGOROKU; there is no animated way back, and
            // ChangeTownBG switches instantly.
            CrossFadeBg(BGState.TOWN, BGState.SUGOROKU, time, onComplete);
        }

        /// <summary>
        /// 地方の背景に遷移する
        /// </summary>
        public void ChangeTownBG()
        {
            // Alpha is forced back to 1 because a finished cross-fade leaves the season root at
            // alpha 0 and inactive.
            mSeasonRoot.SetActive(true);
            mSeasonRoot.alpha = 1.0f;

            mSugorokuBG.SetAlphaIfNotNull(0.0f);
            mSugorokuBG.SetActiveIfNotNull(false);
            // The sugoroku texture is parked at the negated centering position; for example, a
            // centering position of (120, -40) places it at (-120, 40).
            mSugorokuBG.SetLocalPosition(-MyPageSettings.CenteringPos.x, -MyPageSettings.CenteringPos.y);
        }

        /// <summary>
        /// 指定した背景状態をセットする
        /// </summary>
        private void CrossFadeBg(BGState beforeState, BGState afterState, float time, Action onComplete = null)
        {
            // The tween runs a 0→1 value over time seconds with easeInOutQuart, so both layers
            // fade together along one eased curve.
            gameObject.iTweenValueTo(0.0f, 1.0f, time, 0.0f, iTween.EaseType.easeInOutQuart, iTween.LoopType.none, (float t) =>
            {
                // InverseLerp(1, 0, t) is 1 - t, so at t = 0.25 the old layer is at 0.75 and the
                // new one at 0.25, and the two alphas always add up to 1.
                float beforeAlpha = Mathf.InverseLerp(1.0f, 0.0f, t);
                float afterAlpha  = Mathf.InverseLerp(0.0f, 1.0f, t);

                SetAlpha(beforeState, beforeAlpha);
                SetAlpha(afterState, afterAlpha);
            }, () =>
            {
                // The old layer is deactivated only after the tween ends, so it stays visible,
                // fading, for the whole transition.
                SetDeactive(beforeState);
                onComplete.Call();
            });
        }

        /// <summary>
        /// 切り替え用メソッド アルファ値のセット
        /// </summary>
        private void SetAlpha(BGState state, float alpha)
        {
            switch (state)
            {
                case BGState.TOWN:
                    mSeasonRoot.alpha = alpha;
                    break;

                case BGState.SUGOROKU:
                    mSugorokuBG.Alpha = alpha;
                    break;
            }
        }

        /// <summary>
        /// 切り替え用メソッド Activeの変更
        /// </summary>
        private void SetDeactive(BGState state)
        {
            switch (state)
            {
                case BGState.TOWN:
                    mSeasonRoot.SetActive(false);
                    break;

                case BGState.SUGOROKU:
                    mSugorokuBG.SetActiveIfNotNull(false);
                    break;
            }
        }
        
        /// <summary>
        /// 街の地面用オブジェクトの位置をUIから送られてきた座標に調整する
        /// </summary>
        /// <param name="position">UIから送られてきた座標</param>
        public void SetMainBGPosition(Vector2 position)
        {
            mMainBG.SetLocalPosition(position.x, position.y);
        }

        /// <summary>
        /// 街の地面用オブジェクトのスケールをUIから送られてきた値に調整する
        /// </summary>
        /// <param name="scale">UIから送られてきた値</param>
        public void SetMainBGScale(float scale)
        {
            // The ground is scaled by the inverse of the UI's scale so it keeps its size on
            // screen; a UI scale of 2 gives the ground a local scale of 0.5 on x and y, with z
            // left at 1.
            mMainBG.SetLocalScale(1.0f / scale, 1.0f / scale, 1.0f);
        }

        /// <summary>
        /// 季節の区切りが変わった時に呼ばれる
        /// </summary>
        public void OnChangeSeasonDelimiter()
        {
            // The delimiter is read from the season timer at the moment of the call, so this
            // always applies the current season.
            var type = MngSeasonTimer.SeasonDelimiter;
            ChangeSeasonDelimiter(type);
        }

        /// <summary>
        /// 区切りの種類からテクスチャ名を取得する
        /// </summary>
        /// <param name="type">区切りの種類</param>
        /// <returns>テクスチャ名</returns>
        public string GetTextureName(SEASON_DELIMITER_TYPE type)
        {
            // During the tutorial the MONTH_5 background is used whatever type is passed.
            if (EventManager.IsTutorlal)
            {
                return SEASON_DELIMITER_TYPE.MONTH_5.ToSeasonBG();
            }
            return type.ToSeasonBG();
        }

        /// <summary>
        /// 毎回呼ばれるテクスチャの読み込み処理
        /// </summary>
        /// <param name="textureName">テクスチャ名</param>
        /// <param name="onEnded">テクスチャを読み込んだ後に呼ばれる（テクスチャ）</param>
        public void LoadTexture(string textureName, Action<Texture> onEnded = null)
        {
            // The name is turned into a full path by BgConst before loading, so callers pass only
            // the bare texture name from GetTextureName.
            TextureManager.Load(BgConst.BG.LoadPath(textureName), (Texture texture) => 
            {
                onEnded.Call(texture);
            });
        }

        /// <summary>
        /// 背景の切り替え処理を行う
        /// </summary>
        /// <param name="type">背景の種類</param>
        /// <param name="isCrossFade">クロスフェードの有無</param>
        public void ChangeSeasonDelimiter(SEASON_DELIMITER_TYPE type , bool isCrossFade = true)
        {
            //すごろく中ならリターン
            if (EventManager.IsSugoroku)
            {
                // While sugoroku is active the season layers are hidden, so a season change at
                // that point is dropped and not applied later by this method.
                return;
            }

            // Both components load the same seasonal atlas for the type, one for the split
            // regional sprites and one for the base layers.
            mBackGroundSeasonUI.Set(type);
            mBackGroundSeasonBaseUI.Set(type);
        }

        /// <summary>
        /// 破棄する
        /// </summary>
        public void Destroy()
        {
            // Only the sugoroku texture reference is cleared; the season sprites and the ground
            // object are left as they are.
            mSugorokuBG.SetTexture(null);
        }
        #endregion
    }
}
