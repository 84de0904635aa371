/*
 * Holds the skill master as a static array of ClSugorokuSkillMst rows, each an id, a type number,
 * a name and an explanation. LoadFromAssetBundle or LoadFromLocal fetches the CSV asset and passes
 * its text to LoadFromCsv, which builds a fresh array of rows. Items returns that array. The
 * extension helpers filter any list of rows on one field, and Find looks up a skill id in the
 * loaded array directly.
 */
using SydeRel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace LordaNia
{
    [Serializable]
    public sealed class ClSugorokuSkillMst
    {
/// <summary>
/// Private fields marked for Unity serialization, so values come either from the constructor or
/// from Unity's serializer; code only reads them through the get-only properties.
/// </summary>
[UnityEngine.SerializeField] private int      _skillId;
[UnityEngine.SerializeField] private int  _skillType;
[UnityEngine.SerializeField] private string   _skillName;
[UnityEngine.SerializeField] private string   _skillExplain;
        /// <summary>
        /// Leaves every field at its default: zero for the numbers and null for the strings.
        /// </summary>
        public ClSugorokuSkillMst() {}
        public ClSugorokuSkillMst(int skill_id, int skill_type, string skill_name, string skill_explain)
        {
            _skillId = skill_id;
            _skillType = skill_type;
            _skillName = skill_name;
            _skillExplain = skill_explain;
        }
        public int SkillId { get { return _skillId; } }
        public int SkillType { get { return _skillType; } }
        public string SkillName { get { return _skillName; } }
        public string SkillExplain { get { return _skillExplain; } }
        public override string ToString()
        {
            return Selsatia.Common.SelsatiaUtils.ToLogString(this); 
        }
    }

    public static class ClSugorokuSkillTable
    {
        private static ClSugorokuSkillMst[] mTable;




        /// <summary>
        /// On a failed bundle load onLoaded is still called, but mTable is left as it was, or empty if null. The
        /// callback alone does not tell success from failure.
        /// </summary>
        public static void LoadFromAssetBundle(Action onLoaded = null)
        {
            Loader.LoadAssetBundle<UnityEngine.TextAsset>("Master/cl_sugoroku_skill.csv", text => {
                LoadFromCsv(text != null ? text.text : null);
                onLoaded.Call();
            }
            , () => {
                if (mTable == null) { mTable = new ClSugorokuSkillMst[0]; }
                onLoaded.Call();
            }
);
        }

        public static void LoadFromLocal(Action onLoaded = null)
        {
            Loader.LoadResources<UnityEngine.TextAsset>("LocalData/Master/cl_sugoroku_skill",                 text => {
                LoadFromCsv(text != null ? text.text : null);
                onLoaded.Call();
            }
                );
        }

        public static void LoadFromCsv(string csv)
        {
            if (csv.IsNullOrWhiteSpace())
            {
                mTable = new ClSugorokuSkillMst[0];
                return;
            }
            var tableRows = csv.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            mTable = new ClSugorokuSkillMst[tableRows.Length];
            for (int i = 0; i < tableRows.Length; i++)
            {
                // Columns are split on every comma with no quoting, so an explanation like "Hits
                // twice, then rests" arrives as two columns and only "Hits twice" is kept; columns
                // past the fourth are ignored.
                var cols = tableRows[i].Split(',');
                var skillId = cols.ElementAtOrDefault(0).ToIntOrDefault();
                var skillType = cols.ElementAtOrDefault(1).ToIntOrDefault();
                // Name and explanation are stored as raw strings, null when the row has too few
                // columns, and the explanation keeps any trailing '\r' when it is the row's last
                // column.
                var skillName = cols.ElementAtOrDefault(2);
                var skillExplain = cols.ElementAtOrDefault(3);
                var newItem = new ClSugorokuSkillMst(skillId, skillType, skillName, skillExplain);
                mTable[i] = newItem;
            }
        }

        public static string ToString()
        {
            if (mTable.IsNullOrEmpty())
                return string.Empty;
            return mTable.Select(c => c.ToString()).ConcatWith("\n");
        }
        /// <summary>
        /// Hands out the array itself, not a copy; writing into a slot changes what Find and later
        /// readers see.
        /// </summary>
        public static ClSugorokuSkillMst[]  Items{ get { return mTable; } }
        



        public static ClSugorokuSkillMst FindAtSkillId(this IList<ClSugorokuSkillMst> self, int skill_id)
        {
            return self.Find(c => c.SkillId == skill_id);
        }

        public static ClSugorokuSkillMst FindAtSkillType(this IList<ClSugorokuSkillMst> self, int skill_type)
        {
            return self.Find(c => c.SkillType == skill_type);
        }

        public static ClSugorokuSkillMst FindAtSkillName(this IList<ClSugorokuSkillMst> self, string skill_name)
        {
            // Plain string equality, so passing null matches a row whose name column was missing.
            return self.Find(c => c.SkillName == skill_name);
        }

        public static ClSugorokuSkillMst FindAtSkillExplain(this IList<ClSugorokuSkillMst> self, string skill_explain)
        {
            return self.Find(c => c.SkillExplain == skill_explain);
        }






        public static ClSugorokuSkillMst[] FindAllAtSkillId(this IList<ClSugorokuSkillMst> self, int skill_id)
        {
            return self.FindAll(c => c.SkillId == skill_id);
        }

        public static ClSugorokuSkillMst[] FindAllAtSkillType(this IList<ClSugorokuSkillMst> self, int skill_type)
        {
            return self.FindAll(c => c.SkillType == skill_type);
        }

        public static ClSugorokuSkillMst[] FindAllAtSkillName(this IList<ClSugorokuSkillMst> self, string skill_name)
        {
            return self.FindAll(c => c.SkillName == skill_name);
        }

        public static ClSugorokuSkillMst[] FindAllAtSkillExplain(this IList<ClSugorokuSkillMst> self, string skill_explain)
        {
            return self.FindAll(c => c.SkillExplain == skill_explain);
        }




        /// <summary>
        /// Array.Find gives the first row with this id in file order, or null when none matches;
        /// before any load mTable is null and Array.Find throws ArgumentNullException.
        /// </summary>
        public static ClSugorokuSkillMst Find(int skill_id)
        {
            return Array.Find(mTable, c => c.SkillId == skill_id);
        }
    }
}
