/*
 * Loads the ModelSettings asset once through Resources.Load in the static constructor. Every
 * property forwards to the matching member of that object, so callers get texture path formats,
 * material paths and catcher values without holding a reference to the asset. Nothing is cached or
 * checked here.
 */
using UnityEngine;


namespace Selsatia.Common.Settings
{
    public static class ModelSettings
    {
        private static readonly _ModelSettings _instance;

        static ModelSettings()
        {
            // Resources.Load returns null when no _ModelSettings asset exists at this Resources
            // path, and then every getter below throws a NullReferenceException on first read.
            _instance = Resources.Load<_ModelSettings>("ModelSettings");
        }

        public static bool TITLE_TETURE_PATH
        { get { return _instance.TITLE_TETURE_PATH; } }

        public static string HelmetTexturePathFormat
        { get { return _instance.HelmetTexturePathFormat; } }
        public static string CapTexturePathFormat
        { get { return _instance.CapTexturePathFormat; } }
        public static string ShirtTexturePathFormat
        { get { return _instance.ShirtTexturePathFormat; } }

        public static bool TITLE_MATERIAL_PATH
        { get { return _instance.TITLE_MATERIAL_PATH; } }

        public static string HelmetMaterialPath
        { get { return _instance.HelmetMaterialPath; } }
        public static string CapMaterialPath
        { get { return _instance.CapMaterialPath; } }
        public static string CapLogoMaterialPath
        { get { return _instance.CapLogoMaterialPath; } }
        public static string ShirtMaterialPath
        { get { return _instance.ShirtMaterialPath; } }

        public static bool TITLE_CATCHER
        { get { return _instance.TITLE_CATCHER; } }

        public static string CatcherShirtGameObjectName
        { get { return _instance.CatcherShirtGameObjectName; } }

        public static Vector3 CatcherCapEulerAngles
        { get { return _instance.CatcherCapEulerAngles; } }
    }
}
