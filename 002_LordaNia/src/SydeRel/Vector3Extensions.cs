/*
 * Treats a vector as uniform when y and z each approximately equal x, as with a scale of (2, 2,
 * 2).
 */
using UnityEngine;

namespace SydeRel
{
    public static class Vector3Extensions
    {
        public static bool IsUniform(this Vector3 self)
        {
            return Mathf.Approximately(self.x, self.y) && Mathf.Approximately(self.x, self.z);
        }
    }
}
