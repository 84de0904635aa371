/*
 * Activates a GameObject at once but defers deactivation to the end of the frame through
 * CoroutineUtils.
 */
using UnityEngine;

namespace Selsatia.Common
{
    public static class GameObjectExtensionsWithCoroutine
    {
        public static void SetActiveSafe(this GameObject self, bool isActive)
        {
            if (isActive)
            {
                self.SetActive(isActive);
            }
            else
            {
                CoroutineUtils.CallWaitForEndOfFrame(() => self.SetActive(isActive));
            }
        }
    }
}
