/*
 * Shows the panel's position icon and one ParamBuffUI for each parameter type, and routes each
 * call to the entry for that type in mParamBuff.
 */
using SydeRel;
using System;
using UnityEngine;
using Selsatia.Common;

namespace Selsatia.Scenes.Sugoroku.UI
{
    [Serializable]
    public sealed class PanelDetailUI
    {
        [SerializeField]
        private SpriteUI mParamUI;


        [SerializeField]
        private ParamBuffUIDictionary mParamBuff;


        public void Init()
        {
            mParamBuff.ForEach((buffUI) => buffUI.Value.Init());
        }

        public void SetType(DEF_POSITION def)
        {
            // Pitcher positions get the pitcher sprite; every other position gets the fielder
            // sprite.
            var spriteName = def.IsPitcher() ? AtlasConst.FrontUI.sugoroku_correspondence_pitcher_l : AtlasConst.FrontUI.sugoroku_correspondence_fielder_l;
            mParamUI.SetSpriteName(spriteName);
        }

        public void SetBuff(PARAM_TYPE paramType, int value)
        {
            var buffUI = mParamBuff[paramType];
            buffUI.SetValue(value);
        }

        public void SetPreview(PARAM_TYPE paramType, int value)
        {
            var buffUI = mParamBuff[paramType];
            buffUI.Preview(value);
        }

        /// <summary>
        /// Unlike SetBuff and SetPreview, this also plays the entry's slide animation and passes
        /// onComplete on to it.
        /// </summary>
        public void PlayAddBuff(PARAM_TYPE paramType, int value, Action onComplete = null)
        {
            var buffUI = mParamBuff[paramType];
            buffUI.Play(value, onComplete);
        }
    }

}
