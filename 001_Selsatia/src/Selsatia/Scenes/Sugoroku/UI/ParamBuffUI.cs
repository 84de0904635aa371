/*
 * Displays one parameter buff as a signed percentage, with an optional blinking preview and a
 * slide animation. SetValue is the common base: Preview and Play both call it first, and it
 * switches blinking off and calls Complete on the slide. Each of them then adds its own effect.
 * The UILoopAlpha and UISlideMove components are looked up lazily on the root and cached.
 */
using DG.Tweening;
using SydeRel;
using System;
using UnityEngine;
using Selsatia.Common;

namespace Selsatia.Scenes.Sugoroku.UI
{
    [Serializable]
    public sealed class ParamBuffUI
    {
        [SerializeField]
        private UIBase mRoot;

        [SerializeField]
        private NumberSpriteUICustom mPercent;

        private UILoopAlpha mAlpha;
        private UILoopAlpha Alpha
        {
            // The component is fetched on first use and kept in the field from then on.
            get { return mAlpha ?? (mAlpha = this.mRoot.GameObject.GetComponentWithLog<UILoopAlpha>()); }
        }

        private UISlideMove mSlide;
        private UISlideMove Slide
        {
            get { return mSlide ?? (mSlide = this.mRoot.GameObject.GetComponentWithLog<UISlideMove>()); }
        }



        public void Init()
        {
            SetValue(0);
        }

        public void SetValue(int value)
        {
            SetPreview(false);
            // A zero value hides the root entirely.
            SetActive(value != 0);
            mPercent.SetTextToSignPercent(value);
            Slide.Complete();
        }



        private UILabelColor.Type GetColoType(ChangePattern changePattern)
        {
            switch (changePattern)
            {

                case ChangePattern.DOWN:
                    return UILabelColor.Type.DOWN_NUMBER_BUILDING;
                case ChangePattern.UP:
                    return UILabelColor.Type.UP_NUMBER_BUILDING;
                default:
                    return UILabelColor.Type.BLUE_WINDOW_FONT;
            }
        }

        /// <summary>
        /// Maps DOWN to a minus sign, UP to a plus sign and any other pattern to a plus-minus sign.
        /// </summary>
        private string GetPrefix(ChangePattern changePattern)
        {
            switch (changePattern)
            {
                case ChangePattern.DOWN:
                    return "-";
                case ChangePattern.UP:
                    return "+";
                default:
                    return "±";
            }
        }



        public void SetActive(bool isActive)
        {
            mRoot.SetActiveIfNotNull(isActive);
        }

        public void SetPreview(bool isEnable)
        {
            Alpha.enabled = isEnable;
            // Alpha is reset to 1 when the loop stops, so the root does not keep a partial alpha
            // left by the loop.
            if (!isEnable) { mRoot.SetAlphaIfNotNull(1); }
        }

        public void Preview(int value)
        {
            SetValue(value);
            SetPreview(true);
        }

        public void Play(int value, Action onComplete = null)
        {
            SetValue(value);
            Slide.Ready();
            Slide.Play(onComplete);
        }
    }

    [Serializable]
    public class ParamBuffUIKeyValuePair : SerializableKeyValuePair<PARAM_TYPE, ParamBuffUI> { };

    [Serializable]
    public class ParamBuffUIDictionary : SerializableDictionary<PARAM_TYPE, ParamBuffUI, ParamBuffUIKeyValuePair> { };
}
