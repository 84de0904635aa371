/*
 * Fills the member detail panel from a ClNewCharacterMst: plate, portrait, defense, default
 * skills, position and either pitcher or fielder stats. SetUi first hides both stat panels.
 * SetPitcherUi and SetFielderUi then each re-show one panel based on the same IsPitcher test, so
 * exactly one ends up visible. The portrait shows mLoadingTexture until the texture load calls
 * back with the real image.
 */
using LordaNia;
using Selsatia.Common;
using Selsatia.Scenes.Order;
using Selsatia.Utility;

using UnityEngine;
using System;
using System.Linq;
using Selsatia.Manager;
using Talvorix;
using SydeRel;

namespace Selsatia.Scenes.BuyItNow
{
    /// <summary>
    /// Buy it now member detail UI.
    /// </summary>
    public class BuyItNowMemberDetailUi : CachableMonoBehaviour
    {
        #region -- Field --
        [SerializeField] private LabelUI[] mSkillNameLabel = new LabelUI[] { };
        [SerializeField] private TextureUI mImageUi;
        [SerializeField] private Texture mLoadingTexture;
        [SerializeField] private MemberPlateUI mMemberPlateUi;
        [SerializeField] private PositionUI mPostionUI;
        [SerializeField] private BuyItNowMemberDetailPositionStatusUi mFielderStatusUi;
        [SerializeField] private BuyItNowMemberDetailPositionStatusUi mPitcherStatusUi;
        [SerializeField] private BuyItNowMemberDetailStatusUi mDefStatusUi;
        #endregion

        #region -- Public Method --

        /// <summary>
        /// Uis the set.
        /// </summary>
        public void SetUi(ClNewCharacterMst mst)
        {
            mPitcherStatusUi.SetActive(false);
            mFielderStatusUi.SetActive(false);

            mMemberPlateUi.SetDisp(mst);
            // The placeholder is set before the load starts, so the previous member's image isn't
            // left showing while the new one arrives.
            mImageUi.SetTexture(mLoadingTexture);
            CharacterInfoUtility.GetTexture(mst, loaded: (Texture tex) => { mImageUi.SetTexture(tex); });
            // Every stat on this panel uses the master's minimum values (DefenseMin, ThrowPowerMin
            // and so on).
            mDefStatusUi.SetUi(mst.DefenseMin);
            SetSkillUi(mst);
            SetPitcherUi(mst);
            SetFielderUi(mst);
            mPostionUI.UpdateUI(mst);
        }

        #endregion

        #region -- Private Method --
        private void SetSkillUi(ClNewCharacterMst mst)
        {
            var skillIdCollection = new int[] {
                mst.DefaultSkill1,
                mst.DefaultSkill2,
                mst.DefaultSkill3,
                mst.DefaultSkill4,
                mst.DefaultSkill5,
                mst.DefaultSkill6,
            };
            // The six default slots are ordered with the Sort extension. Zero ids are then dropped
            // as empty slots, so skill names fill the labels from the first one with no gaps.
            skillIdCollection.Sort();
            skillIdCollection = skillIdCollection
                .Where(id => id != 0)
                .ToArray();

            mSkillNameLabel.ForEach((label, index) =>
            {
                // Labels past the number of real skills show the "no skill" text. For example, two
                // non-zero ids and four labels give two names followed by two "none" labels.
                if(skillIdCollection.Length <= index)
                {
                    label.SetText(SYSTEM_TEXT_ID.Common_SkillNone.ToText());
                    return;
                }

                var skillId = skillIdCollection[index];
                label.SetText(ClSkillTable.Find(skillId).SkillName);
            });
        }

        private void SetPitcherUi(ClNewCharacterMst mst)
        {
            //投手いないよ
            if(!mst.Position.IsPitcher())
            {
                return;
            }

            mPitcherStatusUi.SetActive(true);
            mPitcherStatusUi.SetUi(mst.ThrowPowerMin, mst.ThrowTechMin, mst.ThrowChangeBallMin);
        }

        private void SetFielderUi(ClNewCharacterMst mst)
        {
            //野手じゃないよ
            if(mst.Position.IsPitcher())
            {
                return;
            }

            mFielderStatusUi.SetActive(true);
            mFielderStatusUi.SetUi(mst.HitPowerMin, mst.HitTechMin, mst.SpeedMin);
        }
        #endregion
    }
}
