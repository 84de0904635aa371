/*
 * Maps each SOCKET_RPC value to fixed spellings of its name (UpperCamel, lowerCamel, UPPER_SNAKE
 * and lower_snake) and to a readable label, each through its own switch over the same eight cases.
 * Every method returns string.Empty for a value it does not list. A new enum member therefore gets
 * an empty name from all five methods until a case is added to each switch.
 */
namespace Selsatia.WebSocket
{
    public static class SocketRpcParseExtensions
    {
        /// <summary>
        /// Drops the underscores and capitalizes each word, so DRAFT_BET_INFO_NOTIFY gives
        /// DraftBetInfoNotify; the trailing R stays its own capitalized word, so PING_R gives
        /// PingR.
        /// </summary>
        public static string ToUpperCamel(this SOCKET_RPC self)
        {
            switch(self)
            {
				case SOCKET_RPC.PING: return "Ping";
				case SOCKET_RPC.PING_R: return "PingR";
				case SOCKET_RPC.LOGIN: return "Login";
				case SOCKET_RPC.LOGIN_R: return "LoginR";
				case SOCKET_RPC.DRAFT_BET_INFO_NOTIFY: return "DraftBetInfoNotify";
				case SOCKET_RPC.DRAFT_CHARA_INFO_NOTIFY: return "DraftCharaInfoNotify";
				case SOCKET_RPC.DRAFT_UPDATE_INFO_NOTIFY: return "DraftUpdateInfoNotify";
				case SOCKET_RPC.IS_EXIST_PREV_DRAFT_RESULT_NOTIFY: return "IsExistPrevDraftResultNotify";
                default: return string.Empty;
            }
        }
        /// <summary>
        /// Same result as ToUpperCamel with the first letter lowered, so LOGIN_R gives loginR and
        /// IS_EXIST_PREV_DRAFT_RESULT_NOTIFY gives isExistPrevDraftResultNotify.
        /// </summary>
        public static string ToLowerCamel(this SOCKET_RPC self)
        {
            switch(self)
            {
				case SOCKET_RPC.PING: return "ping";
				case SOCKET_RPC.PING_R: return "pingR";
				case SOCKET_RPC.LOGIN: return "login";
				case SOCKET_RPC.LOGIN_R: return "loginR";
				case SOCKET_RPC.DRAFT_BET_INFO_NOTIFY: return "draftBetInfoNotify";
				case SOCKET_RPC.DRAFT_CHARA_INFO_NOTIFY: return "draftCharaInfoNotify";
				case SOCKET_RPC.DRAFT_UPDATE_INFO_NOTIFY: return "draftUpdateInfoNotify";
				case SOCKET_RPC.IS_EXIST_PREV_DRAFT_RESULT_NOTIFY: return "isExistPrevDraftResultNotify";
                default: return string.Empty;
            }
        }
        /// <summary>
        /// Returns the member's own identifier spelling; unlike Enum.ToString, an unlisted value
        /// yields an empty string rather than its number.
        /// </summary>
        public static string ToUpper(this SOCKET_RPC self)
        {
            switch(self)
            {
				case SOCKET_RPC.PING: return "PING";
				case SOCKET_RPC.PING_R: return "PING_R";
				case SOCKET_RPC.LOGIN: return "LOGIN";
				case SOCKET_RPC.LOGIN_R: return "LOGIN_R";
				case SOCKET_RPC.DRAFT_BET_INFO_NOTIFY: return "DRAFT_BET_INFO_NOTIFY";
				case SOCKET_RPC.DRAFT_CHARA_INFO_NOTIFY: return "DRAFT_CHARA_INFO_NOTIFY";
				case SOCKET_RPC.DRAFT_UPDATE_INFO_NOTIFY: return "DRAFT_UPDATE_INFO_NOTIFY";
				case SOCKET_RPC.IS_EXIST_PREV_DRAFT_RESULT_NOTIFY: return "IS_EXIST_PREV_DRAFT_RESULT_NOTIFY";
                default: return string.Empty;
            }
        }
        /// <summary>
        /// Lowercases the identifier and keeps its underscores, so
        /// IS_EXIST_PREV_DRAFT_RESULT_NOTIFY gives is_exist_prev_draft_result_notify.
        /// </summary>
        public static string ToLower(this SOCKET_RPC self)
        {
            switch(self)
            {
				case SOCKET_RPC.PING: return "ping";
				case SOCKET_RPC.PING_R: return "ping_r";
				case SOCKET_RPC.LOGIN: return "login";
				case SOCKET_RPC.LOGIN_R: return "login_r";
				case SOCKET_RPC.DRAFT_BET_INFO_NOTIFY: return "draft_bet_info_notify";
				case SOCKET_RPC.DRAFT_CHARA_INFO_NOTIFY: return "draft_chara_info_notify";
				case SOCKET_RPC.DRAFT_UPDATE_INFO_NOTIFY: return "draft_update_info_notify";
				case SOCKET_RPC.IS_EXIST_PREV_DRAFT_RESULT_NOTIFY: return "is_exist_prev_draft_result_notify";
                default: return string.Empty;
            }
        }
        /// <summary>
        /// Returns a Japanese description whose bracketed prefix marks the direction: 送信 for a
        /// client send, 応答 for a response and 通知 for a notification. PING and PING_R share the text
        /// ping and differ only by that prefix.
        /// </summary>
        public static string ToComment(this SOCKET_RPC self)
        {
            switch(self)
            {
				case SOCKET_RPC.PING: return "[送信]ping";
				case SOCKET_RPC.PING_R: return "[応答]ping";
				case SOCKET_RPC.LOGIN: return "[送信]ログイン情報";
				case SOCKET_RPC.LOGIN_R: return "[応答]ログイン情報";
				case SOCKET_RPC.DRAFT_BET_INFO_NOTIFY: return "[通知]ドラフト入札状況の通知";
				case SOCKET_RPC.DRAFT_CHARA_INFO_NOTIFY: return "[通知]ドラフト選手情報の通知";
				case SOCKET_RPC.DRAFT_UPDATE_INFO_NOTIFY: return "[通知]ドラフト更新情報の通知";
				case SOCKET_RPC.IS_EXIST_PREV_DRAFT_RESULT_NOTIFY: return "[通知]前回ドラフト結果存在フラグ通知";
                default: return string.Empty;
            }
        }
	}
}
