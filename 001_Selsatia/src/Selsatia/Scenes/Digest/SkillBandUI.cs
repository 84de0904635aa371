/*
 * Shows a sliding band with a skill name: UpdateUI sets the name and arms the band, and Play
 * slides the band in once for each arming.
 */
using UnityEngine;
using SydeRel;
using Selsatia.Common;

namespace Selsatia.Scenes.Digest
{
    /// <summary>
    /// スキル演出のUI
    /// </summary>
    [System.Serializable]
    public class SkillBandUI
    {
        [SerializeField]
        private GameObject mRoot;

        [SerializeField]
        private LabelUI mSkillName;

        [SerializeField]
        private UISlideMove mUISlideMove;

        /// <summary>
        /// True between a valid UpdateUI and the next Play; Play does nothing while it is false.
        /// </summary>
        bool mIsUpdate;

        public void Init(DigestScene digestScene)
        {
            mRoot.SetActive(true);
            // mUISlideMove.Ready is put off to the end of the frame, after mRoot has been
            // activated.
            digestScene.CallWaitForEndOfFrame(() => mUISlideMove.Ready());
        }

        /// <summary>
        /// スキル演出UIのスキル名を更新する
        /// </summary>
        /// <param name="skillData">スキルデータ</param>
        public void UpdateUI(SkillDataWithMst skillData)
        {
            // Invalid skill data leaves both the name and the flag unchanged, so a band armed
            // earlier can still play.
            if (!skillData.IsValid)
            {
                return;
            }
            this.mSkillName.SetText(skillData.Name);
            mIsUpdate = true;
        }

        /// <summary>
        /// スキル演出UIを再生
        /// </summary>
        public void Play()
        {
            if (!mIsUpdate)
            {
                return ;
            }
            SoundManager.PlaySe(SE_TYPE.COMMON_SLIDE);
            this.mUISlideMove.Play();
            mIsUpdate = false;
        }

        public void SetActive(bool isActive)
        {
            mRoot.SetActive(isActive);
        }
    }
}
