/*
 * Holds the scroll grid layout for the sugoroku dialog: how many player and item UIs sit side by
 * side, the start position, the spacing, and the target position and size of the item info panel.
 */
using SydeRel;
using UnityEngine;
namespace Selsatia.Common.Settings{public sealed class _DialogSugorokuSettings : ScriptableObject{[Title("■スクロール関連の設定", 0f, 0f, 0f, 0f, 11, 0.705f, 0.705f, 0.705f)]
public bool TITLE_BASE;
[Label("・横に並べるUIの数(選手)")]
public int MemberHorizontal = 2;
[Label("・横に並べるUIの数(アイテム)")]
public int ItemHorizontal = 1;
[Label("・初期位置")]
public Vector2 BasePos = new Vector2(0f, 0f);
[Label("・UI同士の間隔")]
public Vector2 Interval = new Vector2(0f, 0f);
[Label("・アイテム情報のUIの移動先座標")]
public Vector2 ItemInfoUI_Pos = new Vector2(-207f, 56f);
[Label("・アイテム情報のUIのサイズ")]
public Vector2 ItemInfoUI_Size = new Vector2(286f, 367f);
}}
