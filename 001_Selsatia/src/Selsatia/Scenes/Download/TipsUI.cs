/*
 * A serializable tip view that presents each tip as a character dialogue. Up to two character
 * portraits are loaded through TextureManager; the speaker is tinted with the speaker color and
 * the other character with the listener color. The text is played by a TutorialMessageUI.
 * mMessageCompleted passes straight through to the message UI's completion callback, which
 * DownloadScene uses to start its tip timer.
 */
using Selsatia.Common;
using System;
using UnityEngine;
using SydeRel;
using Selsatia.Common.Settings;
using Selsatia.Manager;

namespace Selsatia.Scenes.Download
{
    [Serializable]
    public class TipsUI
    {
        [SerializeField]
        private TextureUI mTipsTexture;

        // -------------------------------------
        // お助けキャラver
        //-------------------------------------
        [SerializeField]
        private TutorialMessageUI mMessageUI;

        [SerializeField]
        private TextureUI mLeftChara = null;
        [SerializeField]
        private UISlideMove mLeftMove = null;
        [SerializeField]
        private TextureUI mRightChara = null;
        [SerializeField]
        private UISlideMove mRightMove = null;

        /// <summary>
        /// Holds the types from the latest tip; NONE means that side's portrait is hidden.
        /// </summary>
        private ADV_CHARACTER_TYPE mLeftCharaType = ADV_CHARACTER_TYPE.NONE;
        private ADV_CHARACTER_TYPE mRightCharaType = ADV_CHARACTER_TYPE.NONE;

        public Action mMessageCompleted
        {
            get { return mMessageUI.mCompletedDisp; }
            set { mMessageUI.mCompletedDisp = value; }
        }

        void Awake()
        {
            mMessageUI.Init();
            mLeftMove.Ready();
            mRightMove.Ready();
        }

        public void Disable()
        {
            mTipsTexture.SetActiveIfNotNull(false);
        }

        void SetSpeacker(TextureUI textureUI, ADV_CHARACTER_TYPE type, ADV_CHARACTER_TYPE speacker)
        {
            // A side whose type differs from the speaker type gets the listener color. A NONE side
            // is already hidden by SetCharaUI.
            textureUI.Color = (type != speacker) ? AdventureSettings.ListenerColor : AdventureSettings.SpeakerColor;
        }

        void SetCharaUI(TextureUI textureUI, ADV_CHARACTER_TYPE type, Action<Action<Texture>> onLoaded)
        {
            // NONE hides the portrait and skips the texture load entirely.
            bool isVisible = (type != ADV_CHARACTER_TYPE.NONE);
            textureUI.SetActiveIfNotNull(isVisible);
            if (isVisible == false) { return; }
            // onLoaded receives a setter that applies and snaps the texture once it is loaded.
            onLoaded.Call((texture) =>
            {
                textureUI.SetTextureAndSnap(texture);
            });
        }

        /// <summary>
        /// Shows a tip as the helper characters' talk: both characters, the speaker lit, and the
        /// text typed out; onTap runs when the finished message is tapped.
        /// </summary>
        public void UpdateUI(LordaNia.ClLocalTipsMst tips, Action onTap)
        {
            // A null tip leaves the previous characters and message as they are.
            if (tips == null) { return; }
            mLeftCharaType = tips.LeftCharaType;
            mRightCharaType = tips.RightCharaType;
            // Each texture path is this format filled with the character's texture name followed
            // by its face texture suffix.
            string format = AdventureSettings.CharaTexturePathFormat;
            SetCharaUI(mLeftChara, mLeftCharaType, set => TextureManager.Load(format.FormatWith(mLeftCharaType.ToTextureName() + tips.LeftCharaFaceType.ToTexture()), set));
            SetCharaUI(mRightChara, mRightCharaType, set => TextureManager.Load(format.FormatWith(mRightCharaType.ToTextureName() + tips.RightCharaFaceType.ToTexture()), set));
            SetSpeacker(mLeftChara, mLeftCharaType, tips.SpeakerType);
            SetSpeacker(mRightChara, mRightCharaType, tips.SpeakerType);
            mMessageUI.PlayMessage(tips.SpeakerType.ToName(), tips.Text, true, onTap);
        }

        void OnLoaded(Texture tips)
        {
            mTipsTexture.SetTexture(tips);
        }
    }

}
