/*
 * Background dim behind an open dialog: a TextureUI over this GameObject whose visibility is
 * recomputed from the mActive predicates each time ChangeActive is called.
 */
using System;
using SydeRel;
using UnityEngine;

namespace Selsatia.Common {
    // Dialog開いている間の背景フェード処理 アタッチされてるGameObjectでTexture持つ
    [DisallowMultipleComponent]
    [RequireComponent(typeof(UITexture))]
    public sealed class DialogFade : CachableMonoBehaviour {
        public event Func<bool> mActive = delegate { return false; };

        private TextureUI mFade;

        private void Awake() {
            CreateTextureUI();
        }

        private void CreateTextureUI() {
            if (mFade != null) { return; }
            
            mFade = new TextureUI(this.gameObject);
            mFade.Active = false;
        }

        public void ChangeActive() {
            // The texture is also created lazily here and in SetAlpha, so calls that arrive before
            // Awake still work; it starts hidden.
            if (mFade == null) {
                CreateTextureUI();
            }

            bool isActive = mActive.Any();
            mFade.Active = isActive;
        }

        public void SetAlpha(float amount) {
            if (mFade == null) {
                CreateTextureUI();
            }

            // amount is mapped into a 0 to 0.75 alpha; for example, 0.5 gives 0.375 and 1 gives
            // 0.75.
            mFade.Alpha = MathfUtils.Lerp(0f, 0.75f, amount);
        }
    }
}
