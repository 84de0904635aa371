/*
 * Holds a static loaded flag that any code can set but only this class can read; WaitForLoad hands
 * it to CoroutineUtils as onLoaded's wait condition, and Init clears it.
 */
using System;

namespace Selsatia.Common
{
    public static class BootChecker
    {
        public static bool IsLoaded
        {
            private get;
            set;
        }

        public static void WaitForLoad(Action onLoaded)
        {
            CoroutineUtils.CallWaitForCondition(
                () => IsLoaded,
                onLoaded
            );
        }

        public static void Init()
        {
            IsLoaded = false;
        }
    }
}
