/*
 * Drives one short effect on its own GameObject. StartMove tweens a value from 0 to 1 with iTween,
 * and each step moves the object toward the given offset while fading it out. A call made while
 * IsPlaying is ignored. On completion the stored callback runs once and is then reset, so it
 * cannot fire again.
 */
namespace Selsatia.Scenes.MyPage2
{
    using Common;
    using SydeRel;
    using System;
    using UnityEngine;



    public sealed class SpriteEffectComponent : CachableMonoBehaviour
    {
        private UIBase mUIBase;
        private Vector2 mOffsetPos;
        private event Action mCompleted = () => { };
        public bool IsPlaying { get; private set; }

        private void Awake()
        {
            this.mUIBase = new UIBase(this.gameObject);
        }

        public void StartMove(Vector2 offsetPos, float time, iTween.EaseType easeType, Action onEnded = null)
        {
            if (this.IsPlaying)
            {
                return;
            }

            this.IsPlaying = true;
            this.mOffsetPos = offsetPos;
            this.mCompleted = () =>
            {
                onEnded.Call();
            };

            // Applies the value 0 at once, so the object sits at the origin and is fully opaque
            // before the first tween step.
            this.OnUpdate(0f);

            this.gameObject.iTweenValueTo(0f, 1f, time, 0f, easeType, iTween.LoopType.none, this.OnUpdate, this.OnCompleted);
        }

        private void OnUpdate(float value)
        {
            this.mUIBase.SetLocalPosition(this.mOffsetPos.x * value, this.mOffsetPos.y * value);
            this.mUIBase.Alpha = 1f - value;
        }

        private void OnCompleted()
        {
            this.IsPlaying = false;
            this.mCompleted.Call();
            this.mCompleted = () => { };
        }
    }
}
