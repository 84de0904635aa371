/*
 * Holds one real-team master row per CSV line, plus a static table that loads, stores and searches
 * those rows. LoadFromAssetBundle or LoadFromLocal fetches the text asset, and LoadFromCsv turns
 * each non-empty line into a ClRealTeamMst and replaces the shared static array. Items exposes
 * that array for the FindAt and FindAll extension searches. A row resolves its logo and colour
 * records lazily through ClTeamLogoTable and ClTeamColorTable, so those tables must be loaded
 * before any sprite or texture name is read.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using UnityEngine;
using SydeRel;
using Selsatia.Common;

namespace LordaNia
{
    /// <summary>
    /// Fields are written only by the constructors or by Unity serialization, and are read through
    /// get-only properties.
    /// </summary>
    [Serializable]
    public sealed class ClRealTeamMst
    {
        [SerializeField] private int _teamId;
        [SerializeField] private string _teamName;
        [SerializeField] private string _teamNameAbbreviation;
        [SerializeField] private uint _teamLogoId;
        [SerializeField] private uint _teamColorId;
        [SerializeField] private string _description;
        [SerializeField] private uint _teamHomeId;
        /// <summary>
        /// _canTargetSelect and _viewPriority stay raw ints; here they are only compared for
        /// equality in the table searches.
        /// </summary>
        [SerializeField] private int _canTargetSelect;
        [SerializeField] private int _viewPriority;
        [SerializeField] private LEAGUE_TYPE _leagueType;


        public ClRealTeamMst(){}

        public ClRealTeamMst(int team_id, string team_name, string team_name_abbreviation, uint team_logo_id, uint team_color_id, string description, uint team_home_id, int can_target_select, int view_priority, LEAGUE_TYPE league_type)
        {
            _teamId = team_id;
            _teamName = team_name;
            _teamNameAbbreviation = team_name_abbreviation;
            _teamLogoId = team_logo_id;
            _teamColorId = team_color_id;
            _description = description;
            _teamHomeId = team_home_id;
            _canTargetSelect = can_target_select;
            _viewPriority = view_priority;
            _leagueType = league_type;
        }

        public int TeamId { get { return _teamId; } }
        public string TeamName { get { return _teamName; } }
        public string TeamNameAbbreviation { get { return _teamNameAbbreviation; } }
        public uint TeamLogoId { get { return _teamLogoId; } }
        public uint TeamColorId { get { return _teamColorId; } }
        public string Description { get { return _description; } }
        public uint TeamHomeId { get { return _teamHomeId; } }
        public int CanTargetSelect { get { return _canTargetSelect; } }
        public int ViewPriority { get { return _viewPriority; } }
        public LEAGUE_TYPE LeagueType { get { return _leagueType; } }


        /// <summary>
        /// Row formatting is delegated to SelsatiaUtils, and the table's static ToString joins
        /// these per-row strings.
        /// </summary>
        public override string ToString()
        {
            return SelsatiaUtils.ToLogString(this);
        }

        /// <summary>
        /// Each sprite or texture name below reads a member of the lazily resolved TeamLogoMst or
        /// TeamColorMst, so that table must already hold a row for this team's id; a null lookup
        /// result makes the member access throw NullReferenceException.
        /// </summary>
        public string ToTeamLogoSpriteName()
        {
            return TeamLogoMst.BlackSpriteName;

        }

        public string ToTeamColorSpriteName()
        {
            return TeamColorMst.BaseSpriteName;
        }


        public string ToCapTextureName()
        {
            return TeamColorMst.CapTextureName;
        }


        public string ToHelmetTextureName()
        {
            return TeamColorMst.HelmetTextureName;
        }


        public string ToHomeShirtTextureName()
        {
            return TeamColorMst.HomeShirtTextureName;
        }


        public string ToVisitorShirtTextureName()
        {
            return TeamColorMst.VisitorShirtTextureName;
        }



        /// <summary>
        /// Cache for the logo row; as a private field without SerializeField, Unity does not
        /// serialize it.
        /// </summary>
        private ClTeamLogoMst mTeamLogoMst;

        public ClTeamLogoMst TeamLogoMst
        {
            get
            {
                // The ?? assignment stores only a non-null result, so a failed lookup is retried
                // on every access. A found row is kept for the life of this object even if
                // ClTeamLogoTable.Items is later replaced.
                return mTeamLogoMst ?? (mTeamLogoMst = ClTeamLogoTable.FindAtId(ClTeamLogoTable.Items, TeamLogoId));
            }
        }



        private ClTeamColorMst mTeamColorMst;

        public ClTeamColorMst TeamColorMst
        {
            get
            {
                // Same caching rule as TeamLogoMst, keyed by TeamColorId against
                // ClTeamColorTable.Items.
                return mTeamColorMst ?? (mTeamColorMst = ClTeamColorTable.FindAtId(ClTeamColorTable.Items, TeamColorId));
            }
        }

    }


    /// <summary>
    /// mTable is null until a load or LoadFromCsv runs; each parse replaces the whole array rather
    /// than merging into it.
    /// </summary>
    public static class ClRealTeamTable
    {
        private static ClRealTeamMst[] mTable;


        /// <summary>
        /// onLoaded runs on both the success and the failure callback. On failure LoadFromCsv is
        /// not called, so mTable keeps its previous rows, or becomes empty if nothing has loaded yet.
        /// </summary>
        public static void LoadFromAssetBundle(Action onLoaded = null)
        {
            Loader.LoadAssetBundle<TextAsset>("Master/cl_real_team.csv",text => {
                LoadFromCsv(text != null ? text.text : null);
                onLoaded.Call();
            },() => {
                if(mTable == null) { mTable = new ClRealTeamMst[]{}; }
                onLoaded.Call();
            });

        }

        /// <summary>
        /// Resources paths carry no file extension. onLoaded is called only from the success
        /// callback, and a null asset yields an empty table.
        /// </summary>
        public static void LoadFromLocal(Action onLoaded = null)
        {
            Loader.LoadResources<TextAsset>("LocalData/Master/cl_real_team",text => {
                LoadFromCsv(text != null ? text.text : null);
                onLoaded.Call();
            });
        }

        /// <summary>
        /// No header line is skipped, so every non-empty line becomes a row. Example:
        /// 3,Foo,F,10,20,Desc,5,1,100,X gives TeamId 3, TeamLogoId 10, TeamColorId 20, TeamHomeId
        /// 5, CanTargetSelect 1 and ViewPriority 100, with X passed to ToEnumOrDefault.
        /// </summary>
        public static void LoadFromCsv(string csv)
        {
            // Null or whitespace-only input gives an empty array, never null, so Items is non-null
            // after any call here.
            if(csv.IsNullOrWhiteSpace())
            {
                mTable = new ClRealTeamMst[]{};
                return;
            }

            // RemoveEmptyEntries drops blank lines, including the one after a trailing newline, so
            // the array length equals the number of non-empty lines. Only '\n' separates lines, so
            // a '\r' from CRLF text stays at the end of the last column.
            var records = csv.Split(new char[]{'\n'},StringSplitOptions.RemoveEmptyEntries);
            mTable = new ClRealTeamMst[records.Length];

            for(var i=0;i<records.Length;++i)
            {
                // StringSplitOptions.None keeps empty fields so column indexes stay fixed; a comma
                // inside a value is not escaped and shifts every later column.
                var columns = records[i].Split(new char[]{','},StringSplitOptions.None);
                // ElementAtOrDefault returns null for a missing column, so a short line still
                // builds a row, with the absent fields passed as null.
                var teamId = columns.ElementAtOrDefault(0).ToIntOrDefault();
                var teamName = columns.ElementAtOrDefault(1);
                var teamNameAbbreviation = columns.ElementAtOrDefault(2);
                var teamLogoId = columns.ElementAtOrDefault(3).ToUIntOrDefault();
                var teamColorId = columns.ElementAtOrDefault(4).ToUIntOrDefault();
                var description = columns.ElementAtOrDefault(5);
                var teamHomeId = columns.ElementAtOrDefault(6).ToUIntOrDefault();
                var canTargetSelect = columns.ElementAtOrDefault(7).ToIntOrDefault();
                var viewPriority = columns.ElementAtOrDefault(8).ToIntOrDefault();
                var leagueType = columns.ElementAtOrDefault(9).ToEnumOrDefault<LEAGUE_TYPE>();
                
                mTable[i] = new ClRealTeamMst(teamId,teamName,teamNameAbbreviation,teamLogoId,teamColorId,description,teamHomeId,canTargetSelect,viewPriority,leagueType);
            }

        }

        /// <summary>
        /// Returns the live array rather than a copy; it is null before the first load.
        /// </summary>
        public static ClRealTeamMst[] Items { get { return mTable; } }


        public static string ToString()
        {
            if(mTable.IsNullOrEmpty())
            {
                return string.Empty;
            }
            else
            {
                return mTable.Select(c => c.ToString()).ConcatWith("\n");
            }
        }

        /// <summary>
        /// Each FindAt extension applies an equality test on one field to the list it is called on.
        /// String fields use ==, which is ordinal and case-sensitive, so "ABC" does not match
        /// "abc".
        /// </summary>
        public static ClRealTeamMst FindAtTeamId(this IList<ClRealTeamMst> self, int team_id)
        {
            return self.Find(c => c.TeamId == team_id);
        }

        public static ClRealTeamMst FindAtTeamName(this IList<ClRealTeamMst> self, string team_name)
        {
            return self.Find(c => c.TeamName == team_name);
        }

        public static ClRealTeamMst FindAtTeamNameAbbreviation(this IList<ClRealTeamMst> self, string team_name_abbreviation)
        {
            return self.Find(c => c.TeamNameAbbreviation == team_name_abbreviation);
        }

        public static ClRealTeamMst FindAtTeamLogoId(this IList<ClRealTeamMst> self, uint team_logo_id)
        {
            return self.Find(c => c.TeamLogoId == team_logo_id);
        }

        public static ClRealTeamMst FindAtTeamColorId(this IList<ClRealTeamMst> self, uint team_color_id)
        {
            return self.Find(c => c.TeamColorId == team_color_id);
        }

        public static ClRealTeamMst FindAtDescription(this IList<ClRealTeamMst> self, string description)
        {
            return self.Find(c => c.Description == description);
        }

        public static ClRealTeamMst FindAtTeamHomeId(this IList<ClRealTeamMst> self, uint team_home_id)
        {
            return self.Find(c => c.TeamHomeId == team_home_id);
        }

        public static ClRealTeamMst FindAtCanTargetSelect(this IList<ClRealTeamMst> self, int can_target_select)
        {
            return self.Find(c => c.CanTargetSelect == can_target_select);
        }

        public static ClRealTeamMst FindAtViewPriority(this IList<ClRealTeamMst> self, int view_priority)
        {
            return self.Find(c => c.ViewPriority == view_priority);
        }

        public static ClRealTeamMst FindAtLeagueType(this IList<ClRealTeamMst> self, LEAGUE_TYPE league_type)
        {
            return self.Find(c => c.LeagueType == league_type);
        }


        /// <summary>
        /// The FindAll variants return every row that passes the same test, as an array.
        /// </summary>
        public static ClRealTeamMst[] FindAllAtTeamId(this IList<ClRealTeamMst> self, int team_id)
        {
            return self.FindAll(c => c.TeamId == team_id);
        }

        public static ClRealTeamMst[] FindAllAtTeamName(this IList<ClRealTeamMst> self, string team_name)
        {
            return self.FindAll(c => c.TeamName == team_name);
        }

        public static ClRealTeamMst[] FindAllAtTeamNameAbbreviation(this IList<ClRealTeamMst> self, string team_name_abbreviation)
        {
            return self.FindAll(c => c.TeamNameAbbreviation == team_name_abbreviation);
        }

        public static ClRealTeamMst[] FindAllAtTeamLogoId(this IList<ClRealTeamMst> self, uint team_logo_id)
        {
            return self.FindAll(c => c.TeamLogoId == team_logo_id);
        }

        public static ClRealTeamMst[] FindAllAtTeamColorId(this IList<ClRealTeamMst> self, uint team_color_id)
        {
            return self.FindAll(c => c.TeamColorId == team_color_id);
        }

        public static ClRealTeamMst[] FindAllAtDescription(this IList<ClRealTeamMst> self, string description)
        {
            return self.FindAll(c => c.Description == description);
        }

        public static ClRealTeamMst[] FindAllAtTeamHomeId(this IList<ClRealTeamMst> self, uint team_home_id)
        {
            return self.FindAll(c => c.TeamHomeId == team_home_id);
        }

        public static ClRealTeamMst[] FindAllAtCanTargetSelect(this IList<ClRealTeamMst> self, int can_target_select)
        {
            return self.FindAll(c => c.CanTargetSelect == can_target_select);
        }

        public static ClRealTeamMst[] FindAllAtViewPriority(this IList<ClRealTeamMst> self, int view_priority)
        {
            return self.FindAll(c => c.ViewPriority == view_priority);
        }

        public static ClRealTeamMst[] FindAllAtLeagueType(this IList<ClRealTeamMst> self, LEAGUE_TYPE league_type)
        {
            return self.FindAll(c => c.LeagueType == league_type);
        }


        /// <summary>
        /// Searches mTable directly with Array.Find, which returns the first match in CSV order, or
        /// null when none matches, and throws ArgumentNullException if no table has been loaded
        /// yet.
        /// </summary>
        public static ClRealTeamMst Find(int team_id)
        {
            return Array.Find(mTable, c => c.TeamId == team_id);
        }
    }
}
