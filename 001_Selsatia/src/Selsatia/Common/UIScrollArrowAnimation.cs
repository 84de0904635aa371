/*
 * Moves an arrow back and forth around its starting local position using an iTween value tween.
 * The owner sets Direction, mDir and the tween fields before Start. Start records the base
 * position and starts the tween, whose callback places the arrow at the base plus value times mDir
 * on X, or plus value times -mDir on Y. Setting IsUpdate to false freezes the arrow where it is
 * while the tween keeps running.
 */
using UnityEngine;
using SydeRel;

namespace Selsatia.Common
{
    [DisallowMultipleComponent]
    public sealed class UIScrollArrowAnimation : CachableMonoBehaviour
    {
        public enum DIRECTION_TYPE { HORIZONTAL, VERTICAL }

        private Vector2 mBasePos;    //初期時の座標位置
        /// <summary>
        /// Sign of the motion, +1 or -1, multiplied into every tween value.
        /// </summary>
        public float mDir;        //移動方向

        public bool IsUpdate
        {
            private get;
            set;
        }

        public DIRECTION_TYPE Direction
        {
            get;
            set;
        }

        // アニメーションに渡すパラメーター
        public float From
        {
            get;
            set;
        }

        public float To
        {
            get;
            set;
        }

        public iTween.LoopType LoopType
        {
            get;
            set;
        }

        public iTween.EaseType EaseType
        {
            get;
            set;
        }

        public float Time
        {
            get;
            set;
        }

        public float Delay
        {
            get;
            set;
        }

        #region MonoBehaviour methods.

        public void Awake()
        {
            // Movement is on by default; only a caller setting IsUpdate to false stops it.
            this.IsUpdate = true;
        }

        private void Start()
        {
            // Offsets are measured from the position at Start, so moving the arrow's base later is
            // overwritten on the next tween step.
            mBasePos = transform.localPosition;

            gameObject.iTweenValueTo(this.From, this.To, this.Time, this.Delay, this.EaseType, this.LoopType,
                this.OnUpdate);
        }

        private void OnUpdate(float value)
        {
            if (!this.IsUpdate)
            {
                return;
            }

            if (this.Direction == DIRECTION_TYPE.HORIZONTAL)
            {
                var posX = mBasePos.x + value * mDir;
                transform.SetLocalPositionX(posX);
            }
            else if (this.Direction == DIRECTION_TYPE.VERTICAL)
            {
                // Y uses -mDir, so an arrow with mDir 1 and From 5 starts 5 units below its base
                // and moves up to 2.5 above when To is -2.5.
                var posY = mBasePos.y + value * -mDir;
                transform.SetLocalPositionY(posY);
            }
        }
        #endregion // MonoBehaviour methods.
    }
}
