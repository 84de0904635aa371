/*
 * Drives a navigator character on the retirement screen. It slides the character horizontally
 * between NAVI_FROM and NAVI_TO, types out messages, and slides the next button between NEXT_FROM
 * and NEXT_TO. mIsMoved records which side the character is on, so Move and Revert only tween when
 * that state changes and otherwise call onEnded at once. Play shows the message root and hands the
 * text to the typewriter. When typing finishes, OnComplated clears and hides the message and fires
 * mComplatedMessage.
 */
namespace Selsatia.Scenes.Retirement
{
    using System;
    using UnityEngine;
    using Selsatia.Common;
    using SydeRel;

    public class CharacterUI : CachableMonoBehaviour
    {
        [Label("キャラクター立ち絵"), SerializeField]
        private SpriteUI mCharacterUI;
        [SerializeField, Label("セリフ")]
        private TypewriterEffectUI mMessageLabel;
        [SerializeField, Label("次へボタン")]
        private ButtonUI mNextButtonUI;
        [SerializeField]
        private GameObject mMessageRoot;
        /// <summary>
        /// The flag flips as soon as a tween starts, so a second Move during the slide-in calls its
        /// onEnded immediately, before the first tween has finished.
        /// </summary>
        private bool mIsMoved = false;

        /// <summary>
        /// Public hook invoked by OnComplated each time a message finishes; it starts as an empty
        /// delegate.
        /// </summary>
        public System.Action mComplatedMessage = () => {};

        /// <summary>
        /// Single-slot buffer reused by Play(string), so a single message goes through the array
        /// overload without a new array each call.
        /// </summary>
        private string[] mStrArray = new string[1];

        private void Awake()
        {
        }

        public void Move(Action onEnded = null)
        {
            if(mIsMoved)
            {
                onEnded.Call();
                return;
            }

            mIsMoved = true;
            mCharacterUI.iTweenValueTo((float)Common.Settings.RetirementSettings.NAVI_FROM, (float)Common.Settings.RetirementSettings.NAVI_TO, Common.Settings.RetirementSettings.NAVI_TIME, Common.Settings.RetirementSettings.NAVI_EASE_TYPE, value => {
                mCharacterUI.GameObject.SetLocalPositionX(value);
            },
            () => {
                onEnded.Call();
            });
            // The label is cleared when the slide starts, not when it ends.
            mMessageLabel.Clear();
        }

        public void MoveImmediate(Action onEnded = null)
        {
            // Jumps straight to NAVI_TO without touching mIsMoved, so a later Move still tweens in
            // from NAVI_FROM and Revert still returns at once.
            mCharacterUI.SetLocalPositionX(Common.Settings.RetirementSettings.NAVI_TO);
            onEnded.Call();
        }

        public void Revert(Action onEnded = null)
        {
            if(!mIsMoved)
            {
                onEnded.Call();
                return;
            }

            mIsMoved = false;
            mCharacterUI.iTweenValueTo((float)Common.Settings.RetirementSettings.NAVI_TO, (float)Common.Settings.RetirementSettings.NAVI_FROM, Common.Settings.RetirementSettings.NAVI_TIME, Common.Settings.RetirementSettings.NAVI_EASE_TYPE, value => {
                mCharacterUI.GameObject.SetLocalPositionX(value);
            },
            () => {
                onEnded.Call();
            });
            mMessageLabel.Clear();
        }

        public void MoveToPlay(params string[] message)
        {
            // Typing starts only after the slide-in; if the character is already in, Move calls
            // back immediately and typing starts at once.
            Move(() => Play(message));
        }

        public void Play(string message, bool isBlockLastMessage = false)
        {
            mStrArray[0] = message;
            Play(mStrArray, isBlockLastMessage);
        }

        public void Play(string[] message, bool isBlockLastMessage = false)
        {
            mMessageRoot.SetActive(true);
            mMessageLabel.Play(message, () => {
                OnComplated();
            }, isBlockLastMessage);
        }

        /// <summary>
        /// Unlike Move, the arrow tweens keep no state, so each call tweens from NEXT_FROM or
        /// NEXT_TO wherever the button currently is.
        /// </summary>
        public void ArrowMove(Action onEnded = null)
        {
            mNextButtonUI.GameObject.iTweenValueTo((float)Common.Settings.RetirementSettings.NEXT_FROM, (float)Common.Settings.RetirementSettings.NEXT_TO, Common.Settings.RetirementSettings.NEXT_TIME, Common.Settings.RetirementSettings.NEXT_EASE_TYPE, value => {
                mNextButtonUI.SetLocalPositionX(value);
            },
            () => {
                onEnded.Call();
            });
        }

        public void ArrowRevert(Action onEnded = null)
        {
            mNextButtonUI.GameObject.iTweenValueTo((float)Common.Settings.RetirementSettings.NEXT_TO, (float)Common.Settings.RetirementSettings.NEXT_FROM, Common.Settings.RetirementSettings.NEXT_TIME, Common.Settings.RetirementSettings.NEXT_EASE_TYPE, value => {
                mNextButtonUI.SetLocalPositionX(value);
            },
            () => {
                onEnded.Call();
            });
        }

        public void TypeWriterDisable()
        {
            mMessageLabel.Disable();
        }

        public void SetGrayout(bool isGrayout)
        {
            // Graying out is skipped when the sprite is already gray, but clearing the gray always
            // reaches the children.
            if( isGrayout && mCharacterUI.IsGrayout )
            {
                return;
            }
            mCharacterUI.SetGrayoutInChildren(isGrayout);
        }

        public void OnComplated()
        {
            mMessageLabel.Clear();
            mMessageRoot.SetActive(false);
            mComplatedMessage.Call();
        }
    }
}
