/*
 * Wraps one league team record with the logo, color and prefecture master rows found by its ids,
 * and works out its two display names once, in the constructor. The remaining members read the
 * record's fields or return the stored master rows.
 */
using LordaNia;
using UnityEngine;
namespace Selsatia.Common
{
    public sealed class NewTeamDataWithMst
    {
        private readonly NewTeamData mData;
        private readonly ClTeamLogoMst mLogoMst;
        private readonly ClTeamColorMst mColorMst;
        private readonly ClPrefectureMst mPrefectureMst;

        public NewTeamDataWithMst(NewTeamData data)
        {
            // Assigned first, because the id properties used in the lookups below read mData.
            mData = data;
            mLogoMst = ClTeamLogoTable.FindAtId(ClTeamLogoTable.Items, TeamLogoId);
            mColorMst = ClTeamColorTable.FindAtId(ClTeamColorTable.Items, TeamColorId);
            mPrefectureMst = ClPrefectureTable.FindAtId(ClPrefectureTable.Items, PrefectureId);

            // The prefecture master row builds the name that includes the prefecture from the raw
            // team name.
            TeamName = mPrefectureMst.GetTeamName(mData.team_name);

            // A user team keeps its own raw name; a CPU team takes the abbreviation from the
            // real-team master row found by team id, or an empty string when no row matches.
            if (mData.is_user == 1)
            {
                TeamNameWithoutPrefecture = mData.team_name;
            }
            else
            {
                var mst = ClRealTeamTable.Find(mData.team_id);
                TeamNameWithoutPrefecture = (mst != null) ? mst.TeamNameAbbreviation : string.Empty;
            }

            // The warning is raised only for user teams whose prefecture id has no master row.
            if (mData.is_user == 1 && mPrefectureMst == null)
            {
                DebugUtility.LogWarningEditorOnly("ClPrefectureMst.csv に " + PrefectureId + " は見つかりませんでした！");
            }
        }

        /// <summary>
        /// チーム地域名付きのチーム名を返す
        /// </summary>
        public string TeamName
        {
            get;
            private set;
        }
        /// <summary>
        /// チーム地域名抜きのチーム名を返す
        /// </summary>
        public string TeamNameWithoutPrefecture
        {
            get;
            private set;
        }
        /// <summary>
        /// グループID
        /// </summary>
        public byte GroupIndex
        {
            get
            {
                // This index is one byte wide, so lookups that start from a uint index narrow it
                // to this width before they compare.
                return mData.idx;
            }
        }
        /// <summary>
        /// チームid
        /// </summary>
        public uint TeamId
        {
            get
            {
                return mData.team_id;
            }
        }
        /// <summary>
        /// プレイヤーがを使用しているかどうか
        /// </summary>
        public bool IsUser
        {
            get
            {
                // Only the value 1 marks a user team; any other value, such as 0 or 2, counts as
                // CPU through IsCom.
                return mData.is_user == 1;
            }
        }
        /// <summary>
        /// CPUを使用しているかどうか
        /// </summary>
        public bool IsCom { get { return !IsUser; } }
        /// <summary>
        /// ユーザーid
        /// </summary>
        public uint UserId
        {
            get
            {
                return mData.user_id;
            }
        }

        /// <summary>
        /// リーグ種別
        /// </summary>
        public LEAGUE_TYPE LeagueType
        {
            get
            {
                return (LEAGUE_TYPE)mData.league_type;
            }
        }
        /// <summary>
        /// プラットフォームid
        /// </summary>
        public string PlatformId
        {
            get
            {
                return mData.platform_id;
            }
        }
        /// <summary>
        /// チームパワー
        /// </summary>
        public uint TeamPower
        {
            get
            {
                return mData.team_power;
            }
        }
        /// <summary>
        /// チームカラーid
        /// </summary>
        public uint TeamColorId
        {
            get
            {
                return mData.team_color_id;
            }
        }
        /// <summary>
        /// チーム表示画像id
        /// </summary>
        public uint TeamLogoId
        {
            get
            {
                return mData.team_logo_id;
            }
        }
        /// <summary>
        /// チーム都道府県id
        /// </summary>
        public uint PrefectureId
        {
            get
            {
                return mData.team_prefecture_id;
            }
        }
        public ClTeamLogoMst TeamLogoMst
        {
            get
            {
                return mLogoMst;
            }
        }
        public ClTeamColorMst TeamColorMst
        {
            get
            {
                return mColorMst;
            }
        }
    }
}
