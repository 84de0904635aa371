/*
 * Serves background layout values from one asset that Resources.Load fetches the first time the
 * class is used. They are an origin, per-season name lists, a base grid's row and column counts
 * with its origin and offset, left and right ground origins, offsets and counts, and a Dilay
 * value. Every property forwards to that asset on each read.
 */
namespace Selsatia.Common.Settings
{
    using UnityEngine;

    public static class BackGroundSettings
    {
        private static readonly _BackGroundSettings _instance;

        static BackGroundSettings()
        {
            // If no BackGroundSettings asset of this type is found, the field stays null and every
            // property read throws NullReferenceException.
            _instance = Resources.Load<_BackGroundSettings>("BackGroundSettings");
        }

        public static bool TITLE_COMMON => _instance.TITLE_COMMON;
        public static Vector2 Origin => _instance.Origin;
        public static string[] SpringNameList => _instance.SpringNameList;
        public static string[] SummerNameList => _instance.SummerNameList;
        public static string[] AutumunNameList => _instance.AutumunNameList;
        public static string[] WinterNameList => _instance.WinterNameList;
        public static int Base_Row => _instance.Base_Row;
        public static int Base_Col => _instance.Base_Col;
        public static Vector2 Base_Origin => _instance.Base_Origin;
        public static Vector2 Base_Offset => _instance.Base_Offset;
        public static Vector2 Ground_Origin_Right => _instance.Ground_Origin_Right;
        public static Vector2 Ground_Offset_Right => _instance.Ground_Offset_Right;
        public static int Ground_Count_Right => _instance.Ground_Count_Right;
        public static Vector2 Ground_Origin_Left => _instance.Ground_Origin_Left;
        public static Vector2 Ground_Offset_Left => _instance.Ground_Offset_Left;
        public static int Ground_Count_Left => _instance.Ground_Count_Left;
        public static float Dilay => _instance.Dilay;
    }
}
