/*
 * Read-only snapshot of one retired town character event. It copies the id, skills, parameter type
 * and effect amount from the server record and builds member data from its card id.
 */
using Selsatia.Common.Users;
using LordaNia;

namespace Selsatia.Common
{
    public class OBCharaEventData
    {
        public readonly ulong TownCharaUniqueId;
        public readonly MemberDataWithMst MemberData;
        public readonly uint[] SkillID;
        public readonly PARAM_TYPE ParamType;
        public readonly int ParamValue;

        public OBCharaEventData(TownRetireCharaData data)
        {
            TownCharaUniqueId = data.town_chara_unique_id;
            MemberData = new MemberDataWithMst((int)data.card_id);
            SkillID = data.skill_id;
            ParamType = data.getParamType();
            ParamValue = data.effect_num;
        }
    }
}
