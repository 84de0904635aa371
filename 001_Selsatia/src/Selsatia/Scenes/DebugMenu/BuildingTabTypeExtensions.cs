/*
 * Maps a debug-menu tab value onto the building type of the same name: LOCK, POOL and PRODUCT pass
 * through, and every other tab value falls back to BUILDING_TYPE.NONE.
 */
using LordaNia;
using Selsatia.Common;

namespace Selsatia.Scenes.DebugMenu
{
    /// <summary>
    /// 建物のタブ種類
    /// </summary>
    public static class BuildingTabTypeExtensions
    {
        /// <summary>
        /// タブの種類を建物のタイプに変換
        /// </summary>
        /// <param name="self">項目</param>
        /// <returns>建物のタイプ</returns>
        public static BUILDING_TYPE ToBuildingType(this BuildingTabType self)
        {
            switch (self)
            {
                case BuildingTabType.LOCK:
                    return BUILDING_TYPE.LOCK;

                case BuildingTabType.POOL:
                    return BUILDING_TYPE.POOL;

                case BuildingTabType.PRODUCT:
                    return BUILDING_TYPE.PRODUCT;

                // Tab values without a matching case give NONE instead of an exception.
                default:
                    return BUILDING_TYPE.NONE;
            }
        }
    }
}
