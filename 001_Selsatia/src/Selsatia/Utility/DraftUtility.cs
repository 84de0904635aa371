/*
 * Rounds a bet to a multiple of 100, where a remainder above 50 rounds up: 1251 gives 1300, but
 * 1250 gives 1200.
 */
namespace Selsatia.Utility
{
    public static class DraftUtility
    {
        /// <summary>
        /// ベット値を十の位で切って丸める
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static long GetBetValue(int value)
        {
            var result = value / 100;
            int consideration = value % 100;
            // 校正
            if(consideration > 50)
            {
                result += 1;
            }
            return result * 100;
        }
    }
}
