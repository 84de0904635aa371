/*
 * Shows one skill name row for the member info panel and hides the row when its index is beyond
 * the member's skill slot count.
 */
using System.Linq;
using Selsatia.Common;
using Selsatia.Common.Users;
using UnityEngine;

namespace Selsatia.Scenes.MemberList
{
    public sealed class SkillNameUI : ScrollItemBehaviour
    {
        [SerializeField]
        LabelUI mNameLabelUI;

        public void SetDisp(int index, MemberDataWithMst memberData)
        {
			// Null member data gives no skills and zero slots, so the row is hidden.
			var skillList = memberData != null ? memberData.SkillList : new System.Collections.Generic.List<SkillDataWithMst>();
			var slotNum = memberData != null ? memberData.SkillSlotNum : 0;
            var skillData = skillList.ElementAtOrDefault(index);
			var skillName = skillData != null ? skillData.Name : SYSTEM_TEXT_ID.Common_NameNone.ToText();

			// For example, with 3 slots and 1 skill, index 0 shows its name, 1 and 2 show the none
			// text, and 3 onward are hidden.
			gameObject.SetActive((index < slotNum));
			mNameLabelUI.SetText(skillName);
        }

        public void SetColor(Color color)
        {
            mNameLabelUI.SetColor(color);
        }
    }
}
