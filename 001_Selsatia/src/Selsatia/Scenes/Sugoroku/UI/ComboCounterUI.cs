/*
 * Shows a combo counter made of a parameter sprite, a combo count and a multiplier, and hides the
 * whole root when the count is zero. Update sets all three from the caller's values. Init only
 * primes the two numbers, and Reset only hides the root.
 */
using UnityEngine;
using System;
using SydeRel;
using Selsatia.Common;

namespace Selsatia.Scenes.Sugoroku.UI
{
    [Serializable]
    public sealed class ComboCounterUI
    {
        private const string COMBO_NUMBER_FORMAT = "combo_number_{0}";

        private const string MULTI_NUMBER_FORMAT = "combo_multiply_number_{0}";

        private const int MAX_DIGIT = 2;

        [SerializeField]
        private GameObject mRoot;

        [SerializeField]
        private SpriteUI mParamSprite;

        [SerializeField]
        private NumberSpriteUI mComboCount;

        [SerializeField]
        private NumberSpriteUICustom mAddRate;


        public void Init()
        {
            SetComboCounterSprite(0);
            SetMultiplyCounterSprite(0);
        }

        public void Reset()
        {
            // A zero count makes Update hide the root and return before it touches any sprite, so
            // this call only hides the counter.
            Update(PARAM_TYPE.HIT_TECH, 0, 0);
        }

        public void Update(PARAM_TYPE type, int count, int multiply)
        {
            if (count == 0)
            {
                mRoot.SetActive(false);
                return;
            }

            mRoot.SetActive(true);
            var spriteName = type.ToExpTextSpriteName();
            mParamSprite.SetSpriteName(spriteName);
            SetComboCounterSprite(count);
            SetMultiplyCounterSprite(multiply);
        }

        private void SetComboCounterSprite(int count)
        {
            mComboCount.SetText(count);
        }

        private void SetMultiplyCounterSprite(int multiply)
        {
            // The multiplier arrives scaled by 100, so 150 is formatted from the value 1.5.
            var text = "{0}".FormatWith(multiply/100f);
            mAddRate.SetTextStr(text);
        }
    }
}
