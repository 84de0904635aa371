/*
 * Holds the numeric ids that pick out specific facilities: the scout office, practice field,
 * mansion and park, plus the TV station entry kept as a locked building.
 */
using SydeRel;
using UnityEngine;
namespace Selsatia.Common.Settings{public sealed class _BuildingIdSettings : ScriptableObject{[Title("■施設のID", 0f, 0f, 0f, 0f, 11, 0.705f, 0.705f, 0.705f)]
public bool BUILDING_ID;
[Label(" -スカウト事務所")]
public int BuildingId_Scout = 2011;
[Label(" -練習場")]
public int BuildingId_Training = 2012;
[Label(" -マンション")]
public int BuildingId_Mansion = 1011;
[Label(" -公園")]
public int BuildingId_Park = 1012;
[Label(" -TV局")]
public int LockBuilding_TV = 9001;
}}
