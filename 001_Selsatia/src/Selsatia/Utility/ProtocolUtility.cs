/*
 * Picks the session cookie entry out of a raw cookie string. It splits on semicolons, drops blank
 * or too-short pieces, and returns the first piece whose start matches the cookie name, ignoring
 * case. Null, blank or unmatched input gives an empty string.
 */
using SydeRel;
using System.Linq;

namespace Selsatia.Utility
{
    /// <summary>
    /// プロトコルのユーティリティ
    /// </summary>
    public static class ProtocolUtility
    {
        /// <summary>
        /// 認証IDを格納しているクッキーの名前
        /// </summary>
        private static readonly string COOKIE_NAME = "connect.sid";

        /// <summary>
        /// クッキー切り分け用キー
        /// </summary>
        private static readonly char[] COOKIE_SPLIT = { ';' };

        /// <summary>
        /// セッションIDをクッキーから取得する
        /// </summary>
        /// <param name="cookie"></param>
        /// <returns></returns>
        public static string GetSessionId(string cookie)
        {
            if (cookie.IsNullOrWhiteSpace())
                return string.Empty;

            var length = COOKIE_NAME.Length;
            // クッキーをセパレートして切る
            var split = cookie.Split(COOKIE_SPLIT).Where(c => c.IsNotNullOrWhiteSpace() &&
                                                              c.Length >= length);
            // 文頭が認証に必要なキーかどうかで払う
            var result = split.FirstOrDefault(c => c.Substring(0, length).ToLower().Equals(COOKIE_NAME));

            return result ?? string.Empty;
        }
    }
}
