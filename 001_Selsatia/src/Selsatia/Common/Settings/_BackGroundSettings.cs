/*
 * Holds the layout values for a tiled background: four seasonal sprite name lists, origin points
 * and offsets for the base grid and the right and left ground strips, their piece counts, and the
 * interval between effect steps.
 */
using SydeRel;
using UnityEngine;
namespace Selsatia.Common.Settings{public sealed class _BackGroundSettings : ScriptableObject{[Title("■共通設定", 0f, 0f, 0f, 0f, 11, 0.705f, 0.705f, 0.705f)]
public bool TITLE_COMMON;
[Label("春スプライト名リスト")]
public string[] SpringNameList;
[Label("夏スプライト名リスト")]
public string[] SummerNameList;
[Label("秋スプライト名リスト")]
public string[] AutumunNameList;
[Label("冬スプライト名リスト")]
public string[] WinterNameList;
[Label("開始点")]
public Vector2 Origin = Vector2.zero;
/// <summary>
/// Unless the asset overrides them, the defaults give a 12 by 23 base grid, which is 276 cells.
/// </summary>
[Label("下地行")]
public int Base_Row = 12;
[Label("下地列")]
public int Base_Col = 23;
[Label("下地開始点")]
public Vector2 Base_Origin = Vector2.zero;
[Label("下地オフセット")]
public Vector2 Base_Offset = Vector2.zero;
[Label("地面開始(右)")]
public Vector2 Ground_Origin_Right = Vector2.zero;
[Label("地面オフセット(右)")]
public Vector2 Ground_Offset_Right = Vector2.zero;
[Label("地面数(右)")]
public int Ground_Count_Right = 20;
[Label("地面開始(左)")]
public Vector2 Ground_Origin_Left = Vector2.zero;
[Label("地面オフセット(左)")]
public Vector2 Ground_Offset_Left = Vector2.zero;
[Label("地面数(左)")]
public int Ground_Count_Left = 11;
[Label("演出間隔")]
public float Dilay = 0.03f;
}}
