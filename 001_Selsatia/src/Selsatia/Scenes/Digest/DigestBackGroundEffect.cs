/*
 * Wraps the digest's game-start background animation: Load loads it once, Play starts it and then
 * makes it visible, and Stop hides it through alpha.
 */
using SydeRel;
using UnityEngine;
using Selsatia.Common;

namespace Selsatia.Scenes.Digest
{
    /// <summary>
    /// ダイジェスト用の背景エフェクト.<br />
    /// </summary>
    [System.Serializable]
    [DisallowMultipleComponent]
    public class DigestBackGroundEffect
    {
        [SerializeField]
        private DigestGameStartBg_add mGameStartBG;

        /// <summary>
        /// Set when the first Load begins; later calls call onEnded at once without loading again.
        /// </summary>
        bool mIsLoaded;

        public void Init()
        {

        }

        public void Load(System.Action onEnded = null)
        {
            if(mIsLoaded)
            {
                onEnded.Call();
                return;
            }
            mIsLoaded = true;

            mGameStartBG.Load(onEnded);
        }

        public void Play(MonoBehaviour root,System.Action onSoundAct = null)
        {
            // The sound handler is added before Play is called, so the animation's sound event
            // reaches onSoundAct.
            mGameStartBG.mSoundEventOnce += () 
                => onSoundAct.Call();

            mGameStartBG.Play();
            // Alpha rises to 1 only after the second-frame wait on root; Stop undoes this by
            // setting alpha 0 and calls nothing else.
            root.CallWaitForSecondFrame(()=>mGameStartBG.SetAlpha(1f));
        }

        public void Stop()
        {
            mGameStartBG.SetAlpha(0f);
        }

        public void Dispose()
        {
            mGameStartBG.DisposeIfNotNull();
        }


        /// <summary>
        /// LWFオブジェクトを表示する。
        /// </summary>
        /// <param name="isActive">true:表示、false:非表示</param>
        public void SetActive(bool isActive)
        {
            mGameStartBG.SetActive(isActive);
        }


    }
}
