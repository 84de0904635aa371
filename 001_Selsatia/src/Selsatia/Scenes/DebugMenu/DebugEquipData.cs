/*
 * Builds a shared static list of debug equipment entries. It makes one entry for each equipment
 * type in CEnumEquipmentType.ListWithoutNone at each grade from 1 to 5. Each entry resolves its
 * equipment master, id, display name and grade master from the lookup tables when it is
 * constructed. UpdateList clears and refills the list, so callers run it before reading List.
 */
using System.Collections.Generic;
using System.Linq;
using Selsatia.Common;
using SydeRel;
using LordaNia;

namespace Selsatia.Scenes.DebugMenu
{
    public sealed class DebugEquipData
    {
        public readonly EQUIPMENT_TYPE    mType;
        public readonly int               mGrade;
        public readonly ClEquipMst        mEquipMst;
        public readonly int               mEquipId;
        public readonly string            mName;
        public readonly ClEquipGradeMst   mGradeMst;
        public readonly int               mAverageParam;

        public DebugEquipData(EQUIPMENT_TYPE type, int grade)
        {
            mType         = type;
            mGrade        = grade;
            mEquipMst     = ClEquipTable.FindAtEquipmentType(ClEquipTable.Items, type);
            mEquipId      = mEquipMst.EquipId;
            mName         = type.ToName();
            mGradeMst     = ClEquipGradeTable.FindAtId(ClEquipGradeTable.Items, grade);
            var pointMax  = mGradeMst.PointMax;
            // Integer division by four: a PointMax of 10 gives 2, and 3 gives 0.
            mAverageParam = pointMax / 4;
        }
    }

    public static class MngDebugEquipData
    {
        public static readonly List<DebugEquipData> mList = new List<DebugEquipData>();

        public static IList<DebugEquipData> List => mList;

        public static void UpdateList()
        {
            mList.Clear();

            // Grades 1 to 5 inclusive, grouped by grade first, so with N types the list holds 5×N
            // entries.
            for (var i = 1; i <= 5; i++)
            {
                var array = CEnumEquipmentType.ListWithoutNone
                    .Select(c => new DebugEquipData(c, i)).ToArray();

                mList.AddRange(array);
            }
        }
    }
}
