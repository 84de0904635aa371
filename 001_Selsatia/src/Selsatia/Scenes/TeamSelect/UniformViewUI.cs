/*
 * Shows the selected team logo and the two uniform character models, keeping both in step with the
 * current logo and color. CreateUI stores the pair, has TownCharaUI build the models, and only
 * then applies both sprites. Each setter updates one field and reapplies the pair to the logo and
 * to the models through SetUniform, so the models must already exist.
 */
namespace Selsatia.Scenes.TeamSelect
{
    using Selsatia.Common;
    using SydeRel;
    using LordaNia;
    using System;
    using UnityEngine;
    [DisallowMultipleComponent]
    public sealed class UniformViewUI : CachableMonoBehaviour
    {
        [SerializeField, Label("球団ロゴのUI")]
        private TeamLogoUI mTeamLogoUI;
        [SerializeField, Label("ちびキャラのUI")]
        private TownCharaUI mTownCharaUI;
        private ClTeamLogoMst mTeamLogoMst;
        private ClTeamColorMst mTeamColorMst;

        public void AddRotation(float speed)
        {
            this.mTownCharaUI.AddRotation(speed);
        }

        public void CreateUI(ClTeamColorMst colorMst, ClTeamLogoMst logoMst, Action onCompleted = null)
        {
            this.mTeamLogoMst = logoMst;
            this.mTeamColorMst = colorMst;
            // The sprites are applied only in the completion callback, after both models exist.
            this.mTownCharaUI.Create(logoMst, colorMst, delegate {
                this.SetUniformSprite(colorMst);
                this.SetLogoSprite(logoMst);
                onCompleted.Call();
            });
        }

        public void ResetEulerAngles()
        {
            this.mTownCharaUI.ResetEulerAngles();
        }

        public void SetActive(bool isActive)
        {
            this.gameObject.SetActiveIfNotNull(isActive);
            // The character UI is switched along with this object, unless its reference is unset.
            if (this.mTownCharaUI != null)
            {
                this.mTownCharaUI.SetActive(isActive);
            }
        }

        public void SetLogoSprite(ClTeamLogoMst mst)
        {
            this.mTeamLogoMst = mst;
            this.mTeamLogoUI.SetSprite(this.mTeamLogoMst, this.mTeamColorMst);
            this.mTownCharaUI.SetUniform(this.mTeamLogoMst, this.mTeamColorMst, null);
        }

        public void SetUniformSprite(ClTeamColorMst mst)
        {
            this.mTeamColorMst = mst;
            this.mTeamLogoUI.SetSprite(this.mTeamLogoMst, this.mTeamColorMst);
            this.mTownCharaUI.SetUniform(this.mTeamLogoMst, this.mTeamColorMst, null);
        }
    }
}
