/*
 * Keeps a fixed pool of place buttons cloned from one prefab under mRoot, hands free ones out to
 * board cells and finds them again by row and column. Create must run first: it starts a looping
 * ping-pong tween on mRoot, whose per-frame value drives every button's fever pulse, and then
 * clones the pool. Each button's release and can-release events are routed into this list's own
 * handlers, so the owner sets mReleased, mReleasedOnce and mCanReleased once for all buttons. Put
 * marks a free button as used at a cell, and RemoveAll returns every button to mRoot as unused.
 */
using UnityEngine;
using System.Collections.Generic;
using SydeRel;
using System;
using Selsatia.Common.Settings;
using Selsatia.Common;

namespace Selsatia.Scenes.Sugoroku.UI
{
    /// <summary>
    /// プレースボタンUIをリストで保持しておくインスタンス
    /// </summary>
    [Serializable]
    public sealed class PlaceButtonUIList
    {
        #region シリアライズメンバ
        /// <summary>
        /// ボタンの親UI
        /// </summary>
        [SerializeField]
        private GameObject mRoot;

        /// <summary>
        /// ボタンのプレハブ
        /// </summary>
        [SerializeField]
        private PlaceButtonUI mPrefab;
        #endregion

		#region メンバ
        /// <summary>
        /// UIのリスト
        /// </summary>
        private readonly List<PlaceButtonUI> mList = new List<PlaceButtonUI>();
		#endregion

        #region イベント
        /// <summary>
        /// 離されたイベント
        /// </summary>
        public Action<byte, byte> mReleased;

        /// <summary>
        /// 一度だけ離されたイベント
        /// 発行時は上書きしておくこと
        /// </summary>
        public Action<byte, byte> mReleasedOnce;

        /// <summary>
        /// 離すことが出来るかどうか判定するイベント
        /// 引数：行,列
        /// trueで離すことを許可しtrueを返す
        /// </summary>
        public Func<byte, byte, bool> mCanReleased;
        #endregion

        #region メンバフィールド
        /// <summary>
        /// ボタンの生成
        /// </summary>
        public void Create()
        {
            // アニメーションセット
            SetAnimation();

            // The pool size is fixed at 49 buttons; nothing here grows it, so once all are used,
            // Put finds no free button and does nothing.
            for (int i = 0; i < 49; ++i)
            {
                OnCreateButton();
            }
        }

        /// <summary>
        /// アニメーションをセット
        /// </summary>
        private void SetAnimation()
        {
            // iTweenの設置する
            mRoot.iTweenValueTo(0.0f, 1.0f,
                                MyPageSettings.Move_Length_Alpha_Time,
                                MyPageSettings.Move_Length_EaseType,
                                iTween.LoopType.pingPong,
                                OnUpdate);
        }

        /// <summary>
        /// アニメーションを更新
        /// </summary>
        private void OnUpdate(float value)
        {
            // OnUpdate is the tween's per-frame callback, and Unity's == null is also true for a
            // destroyed GameObject, so this stops the loop from touching buttons after the root
            // has been destroyed.
            if (mRoot == null)
            {
                return;
            }

            // Every button gets the same value, used or not, so all fever cells pulse in step with
            // one shared tween.
            mList.ForEach(button => button.OnUpdateFever(value));
        }

        /// <summary>
        /// ボタンの生成
        /// </summary>
        void OnCreateButton()
        {
            // クローンにして親子関係を結ぶ
            PlaceButtonUI button = mPrefab.Clone();

            // 離されたイベント登録
            button.Released += OnReleased;

            // 離される可能性があるか判定
            button.CanReleased += CanOnReleased;

            // 初期化
            button.Create(mRoot);

            // 要素の挿入
            mList.Add(button);

        }

        /// <summary>
        /// ボードの任意地点に置く
        /// </summary>
        /// <param name="parent">親</param>
        public void Put(GameObject parent, byte row, byte column)
        {
            // Takes the first button in creation order whose IsUsed is false.
            PlaceButtonUI placable = Find();
            if (placable == null)
            {
                // When the pool is exhausted the placement is dropped without any signal to the
                // caller.
                return;
            }

            // 親をデフォルトへ戻して、ボード地点へ配置
            placable.Put(parent, row, column);
        }

        /// <summary>
        /// ボードの行、列にポップアップさせる
        /// 引数：行、列
        /// </summary>
        public void Popup(byte row, byte column, string spriteName, Action onComplete = null)
        {
            // The lookup matches only Row and Column, not IsUsed, so it returns the first button
            // in list order that carries those coordinates.
            PlaceButtonUI button = Find(row, column);
            if (button == null)
            {
                // onComplete still runs when no button sits at that cell, so a caller waiting on
                // it is not left hanging.
                onComplete.Call();
                return;
            }

            // スプライトとポップアップさせる
            button.SetSpritePlace(spriteName);
            button.SetPlaceEnable(true);
            button.Popup();
            // onComplete is called right after Popup returns, so it does not wait for any press
            // animation the button may play.
            onComplete.Call();
        }

        /// <summary>
        /// 空いているプレイスボタンの取り出し
        /// </summary>
        /// <returns>空いているプレイスボタン</returns>
        PlaceButtonUI Find()
        {
            // List.Find returns null when every button is in use.
            return mList.Find(d => !d.IsUsed);
        }

        /// <summary>
        /// プレイスボタンの取り出し
        /// 引数：行、列
        /// </summary>
        /// <param name="row">行</param>
        /// <param name="column">列</param>
        public PlaceButtonUI Find(byte row, byte column)
        {
            return mList.Find(d => d.Row == row && d.Column == column);
        }

        /// <summary>
        /// 押下時のイベント
        /// 引数：行,列
        /// </summary>
        void OnReleased(byte row, byte column)
        {
            // 離されたイベント
            mReleased.Call(row, column);

            // お助けイベント
            mReleasedOnce.Call(row, column);
            // After each release the once-handler is replaced by a no-op, so it fires for the
            // first release only and has to be assigned again before the next one.
            mReleasedOnce = (a, b) => { };
        }

        /// <summary>
        /// 離してよいかどうか判定イベント
        /// 引数：行,列
        /// trueで離してもよい
        /// </summary>
        bool CanOnReleased(byte row, byte column)
        {
            return mCanReleased.Call(row, column, true);
        }

        /// <summary>
        /// 表示・非表示の設定
        /// </summary>
        /// <param name="isDisp">表示・非表示</param>
        public void SetDisp(bool isDisp)
        {
            mList.ForEach(d => d.SetDisp(isDisp));
        }

        /// <summary>
        /// フィーバーの表示
        /// </summary>
        public void SetDispFever(bool isDisp)
        {
            mList.ForEach(d => d.SetActiveFever(isDisp));
        }

        /// <summary>
        /// プレイスの表示
        /// </summary>
        public void SetDispPlace(bool isDisp)
        {
            mList.ForEach(d => d.SetActivePlace(isDisp));
        }

        /// <summary>
        /// プレビューの表示
        /// </summary>
        public void SetDispPreview(bool isDisp)
        {
            mList.ForEach(d => d.SetActivePreview(isDisp));
        }

        /// <summary>
        /// フィーバーマスを削除する
        /// </summary>
        public void RemoveFever()
        {
            // This only hides the fever layer; the buttons keep IsUsed, Row and Column.
            SetDispFever(false);
        }

        /// <summary>
        /// プレビュー削除
        /// </summary>
        public void RemovePreview()
        {
            SetDispPreview(false);
        }

        /// <summary>
        /// すべてのボタンを削除する
        /// </summary>
        public void RemoveAll()
        {
            SetDisp(false);
            // Remove reparents each button through Put at row 0, column 0, and Put shows the root
            // again. Each button therefore ends up active under mRoot with its fever, place and
            // preview layers hidden, IsUsed cleared and ready for Put.
            mList.ForEach(button => button.Remove(mRoot));
        }
        #endregion
    }
}
