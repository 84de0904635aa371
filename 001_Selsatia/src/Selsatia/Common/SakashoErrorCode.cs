/*
 * Pins each error code to an explicit int: UNDEFINED is -1, four reuse HTTP status numbers, the
 * rest span 600 to 607.
 */
namespace Selsatia.Common
{
public enum SakashoErrorCode {
    UNDEFINED = -1,
    SESSION_NOT_FOUND = 401,
    ACTIVE_GAME_NOT_FOUND = 404,
    PLAYER_ALREADY_CREATED = 409,
    INTERNAL_SERVER_ERROR = 500,
    INTERNAL_CLIENT_ERROR = 600,
    ILLEGAL_ARGUMENT = 602,
    NETWORK_ERROR = 603,  // 通信エラー
    UNSUPPORTED_API_CALLED = 604,
    ANOTHER_PROCESS_IN_PROGRESS = 607,
}
}
