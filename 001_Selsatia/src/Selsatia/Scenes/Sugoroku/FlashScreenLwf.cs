/*
 * Loads a flash animation, and Play registers one-shot callbacks for the moment the flash fills
 * the screen and for the end of the effect, then starts the animation.
 */
using System;
using Selsatia.Common;
using SydeRel;
using UnityEngine;

namespace Selsatia.Scenes.Sugoroku
{
    [Serializable]
    public class FlashScreenLwf : SugorokuLwfBase
    {
        [SerializeField]
        private Town_Character_Evolve_Effect mLwf;
        
        public override void Create(Action onComplete = null)
        {
            mLwf.Load(onComplete);
        }

        /// <summary>
        /// フラッシュの表示と終了の演出を行う
        /// </summary>
        /// <param name="onFlashHide">画面いっぱいにフラッシュが広がった関数</param>
        /// <param name="onComplete">演出が終わった時に呼び出される関数</param>
        public void Play(Action onFlashHide, Action onComplete = null)
        {
            // Both handlers are added before LabelStart, so neither event can fire too early to be
            // caught.
            mLwf.mCharacterChangeEventOnce += onFlashHide;
            mLwf.mEndEventOnce += onComplete;
            mLwf.LabelStart();
        }
    }
}
