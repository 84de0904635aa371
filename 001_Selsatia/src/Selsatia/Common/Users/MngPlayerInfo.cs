/*
 * Caches the player's profile and team settings from the server and exposes them through static
 * properties. RegisterNotify subscribes OnRecvPlayerInfoNotify. That handler stores the raw player
 * data, looks up the logo, color, prefecture, municipality and real team masters, builds the home
 * name, and brings draft points and money in line with the server. Most properties read PlayerData
 * or those masters directly, so that notification must arrive first; IsExistPlayerData tells
 * whether it has. SendSyncNew requests player info and routes the team, result and world
 * notifications to other managers.
 */
using SydeRel;
using LordaNia;
using System;

namespace Selsatia.Common.Users
{
    /// <summary>
    /// プレイヤー用
    /// </summary>
    public static class MngPlayerInfo
    {
        /// <summary>
        /// チームの順番
        /// </summary>
        public static byte Idx { get; private set; }
        /// <summary>
        /// プレイヤーデータ
        /// </summary>
        private static PlayerData PlayerData { get; set; }
        /// <summary>
        /// プレイヤーデータがデータを持っているかどうか
        /// </summary>
        public static bool IsExistPlayerData { get { return PlayerData != null; } }
        /// <summary>
        /// 名前
        /// </summary>
        public static string UserName { get { return PlayerData.user_name; } }
        /// <summary>
        /// チーム名
        /// </summary>
        public static string TeamName { get { return GetTeamName(); } }
        /// <summary>
        /// ホーム名
        /// </summary>
        public static string HomeName { get; private set; }
        /// <summary>
        /// ホーム短縮版
        /// </summary>
        public static string HomeNameAbbreviation { get; private set; }
        /// <summary>
        /// 都道府県ID
        /// </summary>
        public static uint PrefectureId { get { return PlayerData.team_home_id; } }
        /// <summary>
        /// 市町村id
        /// </summary>
        public static uint MunicipalityId { get { return PlayerData.team_home_id_2; } }
        /// <summary>
        /// チームロゴId
        /// </summary>
        public static uint TeamLogoId { get { return PlayerData.team_logo_id; } }
        /// <summary>
        /// チームカラーId
        /// </summary>
        public static uint TeamColorId { get { return PlayerData.team_color_id; } }
        /// <summary>
        /// チームロゴマスター
        /// </summary>
        public static ClTeamLogoMst TeamLogoMst { get; private set; }
        /// <summary>
        /// チームカラーマスター
        /// </summary>
        public static ClTeamColorMst TeamColorMst { get; private set; }
        /// <summary>
        /// 選択したチームデータ
        /// </summary>
        public static ClRealTeamMst TargetRealTeamMst { get; private set; }
        /// <summary>
        /// 都道府県マスタ
        /// </summary>
        public static ClPrefectureMst PrefectureMst { get; private set; }
        /// <summary>
        /// 市町村マスタ
        /// </summary>
        public static ClMunicipalityMst MunicipalityMst { get; private set; }
        /// <summary>
        /// 選択したチームリーグタイプ
        /// </summary>
        public static LEAGUE_TYPE TargetRealTeamLeagueType { get { return TargetRealTeamMst.LeagueType; } }
        /// <summary>
        /// 対戦相手がセリーグかどうか
        /// </summary>
        public static bool IsTargetRealTeamCentral { get { return TargetRealTeamLeagueType == LEAGUE_TYPE.CENTRAL; } }
        /// <summary>
        /// 対戦相手がパリーグかどうか
        /// </summary>
        public static bool IsTargetRealTeamPacific { get { return TargetRealTeamLeagueType == LEAGUE_TYPE.PACIFIC; } }
        /// <summary>
        /// 選択したチームID
        /// </summary>
        public static int TargetRealTeamId { get { return TargetRealTeamMst.TeamId; } }
        /// <summary>
        /// プレイヤーID
        /// </summary>
        public static uint UserID { get { return PlayerData.user_id; } }
        /// <summary>
        /// チームID
        /// </summary>
        public static byte TeamID { get { return MngLoadInfo.TeamID; } }
        /// <summary>
        /// レベル
        /// </summary>
        public static uint TeamLevel { get { return MngLoadInfo.TeamLevel; } }
        /// <summary>
        /// 年
        /// </summary>
        public static uint Year { get { return MngLoadInfo.Year; } set { MngLoadInfo.Year = value; } }
        /// <summary>
        /// 最終アクセス時刻
        /// </summary>
        public static uint ActiveTimeUt { get { return MngLoadInfo.ActiveTimeUt; } }
        /// <summary>
        ///     チーム名(都道府県自動選択無し)
        /// </summary>
        public static String TeamNameWithoutPrefecture { get { return PlayerData.team_name; } }

        /// <summary>
        /// 通知を受け取る場所の登録
        /// </summary>
        public static void RegisterNotify() {
             // Without this guard, a second call would add the handler again and each notification
             // would be processed twice.
             if( mIsRegisterEvent ) {
                return;
            }

            mIsRegisterEvent = true;
            Protocol.Recv_get_player_info_notify_completed += OnRecvPlayerInfoNotify;
        }

        /// <summary>
        /// 初期化
        /// </summary>
        public static void Init() {
            // Resets only the team order index. The cached player data and masters are kept.
            Idx = 0;
        }

        /// <summary>
        /// Both overloads go through SendSyncNew with isSync set to true.
        /// </summary>
        public static void SendNew() {
            SendSyncNew( true );
        }

        public static void SendNew( System.Action act ) {
            SendSyncNew( true, act );
        }

        public static void SendSyncNew( bool isSync = true, System.Action act = null ) {
            var protocol = isSync ? Protocol.Sync : Protocol.Sync;

            // Handlers are attached before the request is sent. The three notifications update
            // group and world data, and act runs on the final response.
            protocol.Recv_new_get_team_info_notify_completed_once += ( param ) => {
                OnRecvTeamInfoNotify( param );
            };

            protocol.Recv_new_get_team_result_info_notify_completed_once += ( param ) => {
                OnRecvTeamResultInfoNotify( param );
            };

            protocol.Recv_new_get_world_info_notify_completed_once += ( param ) => {
                OnRecvWorldInfoNotify( param );
            };

            protocol.Recv_new_get_player_info_r_completed_once += ( param ) => {
                act.Call();
            };

            protocol.send_new_get_player_info();
        }

        /// <summary>
        /// プレイヤーデータに値をセットする
        /// </summary>
        /// <param name="param">受け取ったデータ</param>
        private static void OnRecvPlayerInfoNotify( RecvGetPlayerInfoNotify param ) {
            // PlayerData must be assigned first, because PrefectureId and MunicipalityId below
            // read from it.
            PlayerData = param.player_data;

            TeamLogoMst = ClTeamLogoTable.FindAtId( ClTeamLogoTable.Items, PlayerData.team_logo_id );
            TeamColorMst = ClTeamColorTable.FindAtId( ClTeamColorTable.Items, PlayerData.team_color_id );
            PrefectureMst = ClPrefectureTable.FindAtId( ClPrefectureTable.Items, PrefectureId );
            MunicipalityMst = ClMunicipalityTable.FindAtId( ClMunicipalityTable.Items, MunicipalityId );
            TargetRealTeamMst = ClRealTeamTable.FindAtTeamId( ClRealTeamTable.Items, PlayerData.team_id );

            MngLoadInfo.Year = param.player_data.year;
            // Depends on both masters found above: the home name is formatted from the prefecture
            // name and the municipality name.
            HomeName = SYSTEM_TEXT_ID.Common_HomeNameFormat.FormatWith( new object[] { PrefectureMst.Name, MunicipalityMst.Name } );
            HomeNameAbbreviation = PrefectureMst.NameAbbreviation;
            Idx = PlayerData.idx;
            // Applies only the difference, so the local value ends equal to the server's. For
            // example, server 120 and local 100 gives Modify(20).
            long draftPointDiff = (int)PlayerData.draft_point - MngDraftPoint.Value;
            MngDraftPoint.Modify( draftPointDiff );
            // Money is brought in line with the server the same way.
            long moneyDiff = PlayerData.money - MngGameMoney.Value;
            MngGameMoney.Modify( moneyDiff );
        }

        /// <summary>
        /// チームデータを設定
        /// </summary>
        /// <param name="param">;データ</param>
        public static void OnRecvTeamInfoNotify( RecvNewGetTeamInfoNotify param ) {
            // Passes the team data and the matching year to the group manager.
            MngGroupInfo.SetTeamData( param.team_data );
            MngGroupInfo.SetMatchingYear( param.matching_year );
        }

        public static void OnRecvTeamResultInfoNotify( RecvNewGetTeamResultInfoNotify param ) {
            MngGroupInfo.SetInfo( param.team_result_data );
        }

        public static void OnRecvWorldInfoNotify( RecvNewGetWorldInfoNotify param ) {
            MngWorldInfo.SetInfo( param.world_data );
        }

        /// <summary>
        /// 都道府県によってチーム名を決める
        /// </summary>
        /// <returns></returns>
        static string GetTeamName() {
            // The displayed team name comes from the prefecture master applied to the raw name.
            // TeamNameWithoutPrefecture returns the raw name instead.
            return PrefectureMst.GetTeamName( PlayerData.team_name );
        }

        /// <summary>
        /// Set by RegisterNotify and never cleared in this class.
        /// </summary>
        private static bool mIsRegisterEvent;

        public static void OnApplicationPause() {

        }
    } // class MngPlayerInfo
} // module Selsatia.Common.Users
