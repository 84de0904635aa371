using UnityEngine;
using System;
using Selsatia.Common;
using SydeRel;
using Selsatia._3D;

namespace Selsatia.Scenes.Sugoroku.UI.Player
{
    // 簡易移動処理 2d側のキャラを移動させる
    // プレイヤーのキャラは移動前と移動後の線で動かすため
    // 移動の主導権が異なる 

    [DisallowMultipleComponent]
    public sealed class PlayerWalkTween2D : CachableMonoBehaviour
    {
        /// <summary>
        /// Must be set through SetTarget before StartMove, because each update writes its position.
        /// </summary>
        private Selsatia._3D.FbxGameObject mFbxGameObject;      // 移動させるFbxのゲームオブジェクト

        /// <summary>
        /// Read when the tween starts, so set EaseType before StartMove.
        /// </summary>
        private iTween.EaseType mEaseType = iTween.EaseType.linear;     // 移動のイージングタイプ

        //========================================================
        // メンバ変数
        //========================================================
        #region Members

        /// <summary> 移動完了時に呼ばれるアクション </summary>
        public Action mCompleted = () => { };

        /// <summary> 移動更新時に呼ばれるアクション </summary>
        public Action mUpdate = () => { };

        /// <summary> デフォルト移動前の座標キャラの初期位置 </summary>
        private Vector3 mDefaultPos;

        /// <summary> 移動後の座標 </summary>
        private Vector3 mTargetPos;

        //bool値==true 移動が終わっている
        // false 動いている
        private bool mIsStop;

        #endregion // Members

        //========================================================
        // プロパティ
        //========================================================
        #region Properties

        /// <summary> 移動のイージングタイプを指定 </summary>
        public iTween.EaseType EaseType
        {
            set
            {
                mEaseType = value;
            }
        }

        #endregion // Properties

        //========================================================
        // メンバ関数
        //========================================================
        #region Method

        // 移動対象のFbxゲームオブジェクトを設定。
        public void SetTarget(FbxGameObject fbxGameObject)
        {
            mFbxGameObject = fbxGameObject;
        }

        // 移動開始。
        public void StartMove(Vector3 targetPos, float time)
        {
            // The start is read from mFbxGameObject, the same object each update positions,
            // so the walk interpolates from the target's own position.
            mDefaultPos = mFbxGameObject.GetLocalPosition();	// デフォルト位置を記録する。
            mTargetPos = targetPos;

            // データーの更新
            mIsStop = false;

            // 簡易移動開始
            this.gameObject.iTweenValueTo(
                0f,							// 開始値。
                1f,							// 終了値。
                time,						// 費やす時間。
                0f,							// 遅延時間。
                mEaseType,					// 変化の推移を決めるイージング。
                iTween.LoopType.none,		// ループ方式。
                OnUpdatePlayerWalkTween2D,	// int/float型の変数が更新される度に呼ばれる関数。
                OnCompletedPlayerWalkTween2D// 指定した時間を経過した時に呼ばれる関数。
            );
        }

        // 移動停止。
        public void Stop()
        {
            // mIsStop turns any later update into a no-op until the next StartMove.
            this.gameObject.iTweenRemove();
            mIsStop = true;
        }

        // 値更新時、毎フレーム呼び出し。
        // 値に従った位置まで移動させる
        private void OnUpdatePlayerWalkTween2D(float value)
        {
            if (mIsStop)
            {
                return;
            }

            // float型からx、yそれぞれの値を算出
            var x = Mathf.Lerp(mDefaultPos.x, mTargetPos.x, value);
            // Mathf.Lerp clamps its t to 0..1, so easings that overshoot stop at the end points.
            // For example, value 0.25 from x 0 to 100 gives 25.
            var y = Mathf.Lerp(mDefaultPos.y, mTargetPos.y, value);
            var z = Mathf.Lerp(mDefaultPos.z, mTargetPos.z, value);

            // transformに従って位置を移動
            mFbxGameObject.SetLocalPosition(x, y, z);

            // Called only after the position write, never while stopped.
            mUpdate.Call();
        }

        // 指定した時間を経過した際、呼び出し。
        private void OnCompletedPlayerWalkTween2D()
        {
            // 移動完了
            mCompleted.Call();
        }

        #endregion // Method
    }
}
