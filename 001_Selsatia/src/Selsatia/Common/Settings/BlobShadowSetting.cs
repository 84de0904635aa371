/*
 * Gives character height, far clip and field-of-view values, read through to one asset that
 * Resources.Load fetches when the class is first used.
 */
namespace Selsatia.Common.Settings
{
    using UnityEngine;

    public static class BlobShadowSetting
    {
        private static readonly _BlobShadowSetting _instance;

        static BlobShadowSetting()
        {
            _instance = Resources.Load<_BlobShadowSetting>("BlobShadowSetting");
        }

        public static float Character_Height => _instance.Character_Height;
        public static float Character_FarClip => _instance.Character_FarClip;
        public static float Character_Fov => _instance.Character_Fov;
    }
}
