/*
 * PING and LOGIN each pair with an _R reply one higher (1 to 2, 101 to 102), while the draft
 * notifications use codes 10001 to 10004.
 */
namespace Selsatia.WebSocket {
    public enum SOCKET_RPC {
        PING = 1,
        PING_R = 2,
        LOGIN = 101,
        LOGIN_R = 102,
        DRAFT_BET_INFO_NOTIFY = 10001, //!< ドラフトの入札情報を通知して欲しい
        DRAFT_CHARA_INFO_NOTIFY = 10002, //!< ドラフトのキャラクター情報を通知して欲しい
        DRAFT_UPDATE_INFO_NOTIFY = 10003, //!< ドラフトの更新情報を通知して欲しい
        IS_EXIST_PREV_DRAFT_RESULT_NOTIFY = 10004, //!< ドラフトの有無を取得
    }
}
