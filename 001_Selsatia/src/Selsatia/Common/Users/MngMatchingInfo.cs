/*
 * Holds whether the player may play their own match as an int set from a server notify; only 1
 * counts as valid, and Init resets it to 0.
 */
using LordaNia;

namespace Selsatia.Common.Users
{
    public static class MngMatchingInfo
    {
        private static int mIsValid = 0;
        public static bool IsValid { get { return mIsValid == 1; } }

        public static void Init()
        {
            mIsValid = 0;
        }

        public static void OnRecvIsValidPlayOwnMatch(RecvIsValidPlayOwnMatchNotify param)
        {
            mIsValid = param.is_valid;
        }
    }
}
