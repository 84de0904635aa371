/*
 * Moves an object back and forth along one local axis with an iTween value tween configured from
 * inspector fields. Start records the starting position and starts the tween, and each tween value
 * is added to that position as an offset along X or Y.
 */
using Selsatia.Common;
using SydeRel;
using UnityEngine;

namespace Selsatia.Scenes.Schedule
{
    /// <summary>
    /// iTweenを使用してオブジェクトを動かす汎用コンポーネント
    /// </summary>
    [DisallowMultipleComponent]
    public sealed class ObjectMover : CachableMonoBehaviour
    {
        /// <summary>
        /// アニメーション開始値
        /// </summary>
        public float mFrom;
        /// <summary>
        /// アニメーション終了値
        /// </summary>
        public float mTo;
        /// <summary>
        /// アニメーションループタイプ
        /// </summary>
        public iTween.LoopType mLoopType;
        /// <summary>
        /// アニメーションの加速変化
        /// </summary>
        public iTween.EaseType mEaseType;
        /// <summary>
        /// アニメーション時間
        /// </summary>
        public float mTime;
        /// <summary>
        /// アニメーションディレイ
        /// </summary>
        public float mDelay;
        /// <summary>
        /// 動かす軸
        /// </summary>
        public MoveDirection mDirection;

        /// <summary>
        /// アニメーションディレイ
        /// </summary>
        private float miTweenDelay = 0.0f;
        /// <summary>
        /// 初期位置
        /// </summary>
        private Vector2 mBasePos;
        /// <summary>
        /// 表示時の更新フラグ
        /// </summary>
        private bool mIsUpdate;

        private void Awake()
        {
            // Copied here so SetDelay can override the inspector delay between Awake and Start;
            // once Start has created the tween, a new delay has no effect.
            miTweenDelay = mDelay;
            mIsUpdate = true;
        }

        void Start()
        {
            // The Vector3 is stored as a Vector2, dropping Z. Tween values are offsets from this
            // position, so an mFrom of 0 and an mTo of 5 move the object between its start and 5
            // units along the axis.
            mBasePos = transform.localPosition;

            gameObject.iTweenValueTo(
                from: mFrom,
                to: mTo,
                time: mTime,
                delay: miTweenDelay,
                easeType: mEaseType,
                loopType: mLoopType,
                onUpdate: OnUpdate);
        }

        private void OnUpdate(float value)
        {
            if (!mIsUpdate)
                return;

            // 水平
            if (mDirection == MoveDirection.HORIZON)
            {
                float x = mBasePos.x + value;
                transform.SetLocalPositionX(x);
            }
            // 垂直
            else
            {
                // Any direction other than HORIZON, VERTICAL included, moves the object along Y.
                float y = mBasePos.y + value;
                transform.SetLocalPositionY(y);
            }
        }

        /// <summary>
        /// アニメーションディレイを更新
        /// </summary>
        /// <param name="delay">Delay.</param>
        public void SetDelay(float delay)
        {
            miTweenDelay = delay;
        }

        /// <summary>
        /// 動く軸タイプ
        /// </summary>
        public enum MoveDirection
        {
            HORIZON,
            VERTICAL
        };
    }
}
