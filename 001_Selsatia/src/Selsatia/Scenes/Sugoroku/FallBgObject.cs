/*
 * Moves a background object from mStart to mTarget along an eased 0-to-1 tween, and OnReset puts
 * it back at mStart.
 */
using Selsatia.Common;
using SydeRel;
using UnityEngine;

namespace Selsatia.Scenes.Sugoroku
{
    [DisallowMultipleComponent]
    public sealed class FallBgObject : CachableMonoBehaviour
    {
        [SerializeField]
        private iTween.EaseType mEaseType = iTween.EaseType.easeInBack;

        [SerializeField]
        private float mSpeed = 1f;

        [SerializeField]
        private Vector2 mStart = Vector2.zero;

        [SerializeField]
        private Vector2 mTarget = Vector2.zero;

        public void Fall()
        {
            // Tweens a value from 0 to 1 with the configured ease and no looping, and every step
            // of the tween goes through OnUpdate.
            gameObject.iTweenValueTo(0, 1, mSpeed, 0, mEaseType, iTween.LoopType.none, OnUpdate, () => { });
        }

        private void OnUpdate(float t)
        {
            // Vector2.Lerp clamps t to the range 0 to 1, so the backswing of easeInBack is
            // flattened. With start (0,0), target (0,-100) and t = 0.5, the position is (0,-50).
            var pos = Vector2.Lerp(mStart, mTarget, t);
            gameObject.SetLocalPosition(pos);
        }

        public void OnReset()
        {
            gameObject.SetLocalPosition(mStart);
        }
    }
}
