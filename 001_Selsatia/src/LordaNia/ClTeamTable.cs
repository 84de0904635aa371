/*
 * Keeps the team master as a static array of ClTeamMst rows, each an id, a full name, an
 * abbreviation and two sprite names. A loader fetches the CSV text from an asset bundle or from
 * local resources and passes it to LoadFromCsv, which builds a new array on each call. Items
 * exposes the array. The extension helpers filter any list of rows on one field, and Find looks up
 * a team id in the loaded array, so a load has to run before Find.
 */
using SydeRel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace LordaNia
{
    [Serializable]
    public sealed class ClTeamMst
    {
/// <summary>
/// Serialized private fields behind get-only properties, so after construction only Unity's
/// serializer can change them.
/// </summary>
[UnityEngine.SerializeField] private int      _teamId;
[UnityEngine.SerializeField] private string   _teamName;
[UnityEngine.SerializeField] private string   _teamNameAbbreviation;
[UnityEngine.SerializeField] private string   _spriteNameWithBg;
[UnityEngine.SerializeField] private string   _spriteName;
        public ClTeamMst() {}
        public ClTeamMst(int team_id, string team_name, string team_name_abbreviation, string sprite_name_with_bg, string sprite_name)
        {
            _teamId = team_id;
            _teamName = team_name;
            _teamNameAbbreviation = team_name_abbreviation;
            _spriteNameWithBg = sprite_name_with_bg;
            _spriteName = sprite_name;
        }
        public int TeamId { get { return _teamId; } }
        public string TeamName { get { return _teamName; } }
        public string TeamNameAbbreviation { get { return _teamNameAbbreviation; } }
        public string SpriteNameWithBg { get { return _spriteNameWithBg; } }
        public string SpriteName { get { return _spriteName; } }
        public override string ToString()
        {
            return Selsatia.Common.SelsatiaUtils.ToLogString(this); 
        }
    }

    public static class ClTeamTable
    {
        private static ClTeamMst[] mTable;




        /// <summary>
        /// On the failure path onLoaded runs without touching the table unless null. Callers that need to know
        /// the outcome must check Items afterwards.
        /// </summary>
        public static void LoadFromAssetBundle(Action onLoaded = null)
        {
            Loader.LoadAssetBundle<UnityEngine.TextAsset>("Master/cl_team.csv", text => {
                LoadFromCsv(text != null ? text.text : null);
                onLoaded.Call();
            }
            , () => {
                if (mTable == null) { mTable = new ClTeamMst[0]; }
                onLoaded.Call();
            }
);
        }

        public static void LoadFromLocal(Action onLoaded = null)
        {
            // Only a success callback is given, so this method itself never fills in an empty
            // table on failure.
            Loader.LoadResources<UnityEngine.TextAsset>("LocalData/Master/cl_team",                 text => {
                LoadFromCsv(text != null ? text.text : null);
                onLoaded.Call();
            }
                );
        }

        public static void LoadFromCsv(string csv)
        {
            // Null or whitespace text yields an empty array, so Find returns null rather than
            // throwing after an empty load.
            if (csv.IsNullOrWhiteSpace())
            {
                mTable = new ClTeamMst[0];
                return;
            }
            // Every non-empty line becomes a row, including a header line if the file has one;
            // splitting is on '\n' only, so "1,Red Team,RT,bg_a,a\r\n" stores the sprite name as
            // "a\r".
            var tableRows = csv.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            mTable = new ClTeamMst[tableRows.Length];
            for (int i = 0; i < tableRows.Length; i++)
            {
                var cols = tableRows[i].Split(',');
                // A non-numeric or missing id goes through ToIntOrDefault, and a row with fewer
                // than five columns gets null from ElementAtOrDefault for each missing string
                // column.
                var teamId = cols.ElementAtOrDefault(0).ToIntOrDefault();
                var teamName = cols.ElementAtOrDefault(1);
                var teamNameAbbreviation = cols.ElementAtOrDefault(2);
                var spriteNameWithBg = cols.ElementAtOrDefault(3);
                var spriteName = cols.ElementAtOrDefault(4);
                var newItem = new ClTeamMst(teamId, teamName, teamNameAbbreviation, spriteNameWithBg, spriteName);
                mTable[i] = newItem;
            }
        }

        public static string ToString()
        {
            if (mTable.IsNullOrEmpty())
                return string.Empty;
            return mTable.Select(c => c.ToString()).ConcatWith("\n");
        }
        public static ClTeamMst[]  Items{ get { return mTable; } }
        



        public static ClTeamMst FindAtTeamId(this IList<ClTeamMst> self, int team_id)
        {
            return self.Find(c => c.TeamId == team_id);
        }

        /// <summary>
        /// Exact, case-sensitive string match on the full name.
        /// </summary>
        public static ClTeamMst FindAtTeamName(this IList<ClTeamMst> self, string team_name)
        {
            return self.Find(c => c.TeamName == team_name);
        }

        public static ClTeamMst FindAtTeamNameAbbreviation(this IList<ClTeamMst> self, string team_name_abbreviation)
        {
            return self.Find(c => c.TeamNameAbbreviation == team_name_abbreviation);
        }

        public static ClTeamMst FindAtSpriteNameWithBg(this IList<ClTeamMst> self, string sprite_name_with_bg)
        {
            return self.Find(c => c.SpriteNameWithBg == sprite_name_with_bg);
        }

        public static ClTeamMst FindAtSpriteName(this IList<ClTeamMst> self, string sprite_name)
        {
            return self.Find(c => c.SpriteName == sprite_name);
        }






        /// <summary>
        /// Shows every row with a duplicated id, which Find would hide by returning only the first.
        /// </summary>
        public static ClTeamMst[] FindAllAtTeamId(this IList<ClTeamMst> self, int team_id)
        {
            return self.FindAll(c => c.TeamId == team_id);
        }

        public static ClTeamMst[] FindAllAtTeamName(this IList<ClTeamMst> self, string team_name)
        {
            return self.FindAll(c => c.TeamName == team_name);
        }

        public static ClTeamMst[] FindAllAtTeamNameAbbreviation(this IList<ClTeamMst> self, string team_name_abbreviation)
        {
            return self.FindAll(c => c.TeamNameAbbreviation == team_name_abbreviation);
        }

        public static ClTeamMst[] FindAllAtSpriteNameWithBg(this IList<ClTeamMst> self, string sprite_name_with_bg)
        {
            return self.FindAll(c => c.SpriteNameWithBg == sprite_name_with_bg);
        }

        public static ClTeamMst[] FindAllAtSpriteName(this IList<ClTeamMst> self, string sprite_name)
        {
            return self.FindAll(c => c.SpriteName == sprite_name);
        }




        /// <summary>
        /// Array.Find scans in file order and returns the first matching row or null; it throws
        /// ArgumentNullException while mTable is still null.
        /// </summary>
        public static ClTeamMst Find(int team_id)
        {
            return Array.Find(mTable, c => c.TeamId == team_id);
        }
    }
}
