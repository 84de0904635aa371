using UnityEngine;
using System;
using SydeRel;
using DG.Tweening;
using Selsatia.Common.Settings;
using Selsatia.Common;

namespace Selsatia.Scenes.Sugoroku.UI
{
    /// <summary>
    /// プレイスボタンUI
    /// </summary>
    [DisallowMultipleComponent]
    public class PlaceButtonUI : CachableMonoBehaviour
    {
        #region シリアライズメンバ
        /// <summary>
        /// ボタンの親UI
        /// </summary>
        [SerializeField]
        private UIBase mRoot;

        /// <summary>
        /// プレイスボタンUI
        /// </summary>
        [SerializeField]
        private ButtonUI mPlaceButton;

        /// <summary>
        /// プレイスボタンスプライトUI
        /// </summary>
        [SerializeField]
        private SpriteUI mPlaceSprite;

        /// <summary>
        /// 押下UI
        /// </summary>
        [SerializeField]
        private UIButtonPress mPress;

        /// <summary>
        /// フィーバーUI
        /// </summary>
        [SerializeField]
        private SpriteUI mFever;

        /// <summary>
        /// プレビューUI
        /// </summary>
        [SerializeField]
        private SpriteUI mPreview;
        #endregion

        /// <summary>
        /// プレビュースプライトのループアルファ
        /// </summary>
        private UILoopAlpha mPreviewAlpha;

        #region イベント
        /// <summary>
        /// 離されたイベント
        /// 引数：行,列
        /// </summary>
        public event Action<byte, byte> Released;

        /// <summary>
        /// 離すことが出来るかどうか判定するイベント
        /// 引数：行,列
        /// trueで離すことを許可しtrueを返す
        /// </summary>
        public event Func<byte /* row */, byte /* colun */, bool> CanReleased;
        #endregion

        #region メンバプロパティ
        /// <summary>
        /// 行
        /// </summary>
        /// <value>行</value>
        public byte Row { get; set; }

        /// <summary>
        /// 列
        /// </summary>
        /// <value>列</value>
        public byte Column { get; set; }

        /// <summary>
        /// 使われているかどうか
        /// </summary>
        /// <value>使われているかどうか</value>
        public bool IsUsed { get; private set; }
        #endregion

        #region メンバメソッド
        /// <summary>
        /// 初期化
        /// </summary>
        /// <param name="parent">親</param>
        public void Create(GameObject parent)
        {
            // 使われていない状態へ
            IsUsed = false;

            // 親子関係を更新
            mRoot.SafeSetParent(parent);

            // プレビュー用アルファコンポーネントの取り出す
            mPreviewAlpha = mPreview.GameObject.SafeGetComponent<UILoopAlpha>();

            // 離されたイベントの登録
            mPlaceButton.mReleased += () => Released.Call(Row, Column);
            mPlaceButton.mCanRelease += () => CanReleased.Call(Row, Column, true);
        }

        /// <summary>
        /// ボードの任意地点に置く
        /// </summary>
        /// <param name="placeParent">配置親</param>
        /// <param name="row">行</param>
        /// <param name="column">列</param>
        public void Put(GameObject placeParent, byte row, byte column)
        {
            // 親を更新
            mRoot.SafeSetParent(placeParent);
            // Z drops by one on every Put, including the Put called from Remove.
            mRoot.GlobalPositionZ -= 1;

            // 使われている状態へ
            IsUsed = true;
            // Row and Column are what Released reports and what the list's Find(row, column)
            // matches against.
            Row = row;
            Column = column;

            // 配置
            SetDisp(true);
        }

        /// <summary>
        /// 表示・非表示の設定
        /// </summary>
        /// <param name="isDisp">表示・非表示</param>
        public void SetDisp(bool isDisp)
        {
            mRoot.SetActiveIfNotNull(isDisp);
        }

        /// <summary>
        /// プレイスの画像を挿入
        /// </summary>
        /// <param name="spriteName">スプライト名</param>
        public void SetSpritePlace(string spriteName)
        {
            mPlaceSprite.SetSpriteNameAndSnap(spriteName);
            // After the snap, the size is reassigned from HalfWidth/HalfHeight, so the snapped
            // size is not the size shown.
            mPlaceSprite.Width = mPlaceSprite.HalfWidth;
            mPlaceSprite.Height = mPlaceSprite.HalfHeight;
        }

        /// <summary>
        /// プレイスの表示
        /// </summary>
        /// <param name="isActive">表示・非表示</param>
        public void SetActivePlace(bool isActive)
        {
            mPlaceButton.SetActiveIfNotNull(isActive);
        }

        /// <summary>
        /// プレイスを操作できるかどうか
        /// </summary>
        /// <param name="isEnable">操作できるかどうか</param>
        public void SetPlaceEnable(bool isEnable)
        {
            mPlaceSprite.SetEnabledIfNotNull(isEnable);
        }

        /// <summary>
        /// プレイスIDのアルファ挿入
        /// </summary>
        /// <param name="alpha">アルファ値</param>
        public void SetAlphaPlace(float alpha)
        {
            mPlaceButton.SetAlphaIfNotNull(alpha);
        }

        /// <summary>
        /// ポップアップさせる
        /// </summary>
        public void Popup()
        {
            // 離す判定はDoTweenのポップアップ終了時にしたいのでCompleteでは行わない
            mPress.OnReleaseIfNotNull();
        }

        /// <summary>
        /// フィーバーの画像を挿入
        /// </summary>
        /// <param name="spriteName">スプライト名</param>
        public void SetSpriteFever(string spriteName)
        {
            mFever.SetSpriteNameAndSnap(spriteName);
        }

        /// <summary>
        /// フィーバーの表示非表示
        /// </summary>
        /// <param name="isActive">表示・非表示</param>
        public void SetActiveFever(bool isActive)
        {
            mFever.SetActiveIfNotNull(isActive);
        }

        /// <summary>
        /// フィーバーマスの演出を更新
        /// </summary>
        /// <param name="value">値</param>
        public void OnUpdateFever(float value)
        {
            // 一応自分の存在チェック
            if (this == null)
            {
                // Unity's == reports true once the object is destroyed. This guards the shared
                // tween that may still call in afterwards.
                return;
            }

            // 制限
            float clampValue = Mathf.Clamp01(value);

            // カーブの計算
            float curveValue = SugorokuSettings.Fever_Panel_AnimationCurve.Evaluate(clampValue);

            // スケールの計算
            float scale = Mathf.Lerp(1.0f, SugorokuSettings.Fever_Panel_Scale, curveValue);

            // 値の計算
            float alpha = Mathf.Lerp(SugorokuSettings.Fever_Panel_Alpha, SugorokuSettings.Fever_Panel_Alpha_End, clampValue);

            // 変更
            mFever.Alpha = alpha;
            // Scale follows the curve, while alpha follows the raw clamped value. For example,
            // value 0.5 gives alpha halfway between Fever_Panel_Alpha and Fever_Panel_Alpha_End,
            // whatever the curve returns.
            mFever.SetLocalScaleXY(scale);
        }

        /// <summary>
        /// プレビューの画像を挿入
        /// </summary>
        /// <param name="spriteName">スプライト名</param>
        public void SetSpritePreview(string spriteName)
        {
            mPreview.SetSpriteName(spriteName);
        }

        /// <summary>
        /// プレビューの表示
        /// </summary>
        /// <param name="isActive">表示・非表示</param>
        public void SetActivePreview(bool isActive)
        {
            mPreview.SetActiveIfNotNull(isActive);
        }

        /// <summary>
        /// プレイスを削除する
        /// </summary>
        /// <param name="parent">親</param>
        public void Remove(GameObject parent)
        {
            // Put reparents the button but also marks it used, shows the root and sets row and
            // column to 0,0. Only the fever, place and preview parts are hidden here.
            Put(parent, 0, 0);
            SetActiveFever(false);
            SetActivePlace(false);
            SetActivePreview(false);

            // This must follow Put, which sets IsUsed to true.
            IsUsed = false;
        }
        #endregion
    }
}
