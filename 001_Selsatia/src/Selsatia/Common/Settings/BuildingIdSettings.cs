/*
 * Maps scout, training, mansion and park buildings, plus a LockBuilding_TV value, to int IDs held
 * in one asset loaded from Resources on first access. Every property forwards to that asset on
 * each read.
 */
namespace Selsatia.Common.Settings
{
    using UnityEngine;

    public static class BuildingIdSettings
    {
        private static readonly _BuildingIdSettings _instance;

        static BuildingIdSettings()
        {
            _instance = Resources.Load<_BuildingIdSettings>("BuildingIdSettings");
        }

        public static bool BUILDING_ID => _instance.BUILDING_ID;
        public static int BuildingId_Scout => _instance.BuildingId_Scout;
        public static int BuildingId_Training => _instance.BuildingId_Training;
        public static int BuildingId_Mansion => _instance.BuildingId_Mansion;
        public static int BuildingId_Park => _instance.BuildingId_Park;
        public static int LockBuilding_TV => _instance.LockBuilding_TV;
    }
}
