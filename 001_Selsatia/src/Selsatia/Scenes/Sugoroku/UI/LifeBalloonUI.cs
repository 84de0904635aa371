/*
 * Shows a numeric balloon that scales open and closed, and records in IsOpen whether it is
 * logically open. Modify chooses open or closed by comparing the value with a limit. Open and
 * Close play the scale animation only when the state changes, and Close deactivates the root once
 * its animation ends.
 */
using System;
using System.Linq;
using UnityEngine;
using SydeRel;
using Selsatia.Common;

namespace Selsatia.Scenes.Sugoroku.UI
{
    [Serializable]
    public sealed class LifeBalloonUI
    {
        private const string VALUE_SPRITE_NAME = "exp_number_down_{0}";

        [SerializeField]
        private GameObject mRoot;

        [SerializeField]
        private SpriteUI mValueSprite;

        [SerializeField]
        private ScaleAnimation mScale;


        private bool IsOpen { get; set; }


        public void Init()
        {
            SetActive(false);
            SetValue(0);
            Close();
        }

        public void Modify(int value, int limit)
        {
            // Negative input is clamped to zero before display. A value equal to the limit still
            // opens the balloon, e.g. value 3 with limit 3.
            value = Mathf.Max(value, 0);
            if (value <= limit) { Open(); }
            if (value > limit) { Close(); }
            SetValue(value);
        }

        public void Open()
        {
            SetActive(true);
            // The root is activated even when the balloon is already open, so this also re-shows a
            // balloon that SetDisp hid.
            if (IsOpen) { return; }
            IsOpen = true;

            mScale.Play(Vector2.zero, Vector2.one, Common.Settings.SugorokuSettings.Physical_BalloonAnim_Time, 0f, Common.Settings.SugorokuSettings.Physical_BalloonAnim_EaseType, () =>
            {
            });
        }

        public void Close()
        {
            if (!IsOpen) { return; }
            IsOpen = false;
            mScale.Play(Vector2.one, Vector2.zero, Common.Settings.SugorokuSettings.Physical_BalloonAnim_Time, 0f, Common.Settings.SugorokuSettings.Physical_BalloonAnim_EaseType, () =>
            {
                SetActive(false);
            });
        }

        private void SetValue(int value)
        {
            var spriteName = VALUE_SPRITE_NAME.FormatWith(value);
            mValueSprite.SetSpriteName(spriteName);
        }

        public void SetPosision(Vector2 screenPos)
        {
            mRoot.SetLocalPosition(screenPos);
        }

        public void SetActive(bool isActive)
        {
            mRoot.SetActive(isActive);
        }

        public void SetDisp(bool isDisp)
        {
            // The root is shown only while the balloon is logically open, so SetDisp(true) cannot
            // reveal a closed balloon.
            SetActive(IsOpen && isDisp);
        }
    }
}
