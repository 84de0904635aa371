/*
 * Holds three values for character blob shadows, which the labels set as shadow height, darkness
 * and size.
 */
using UnityEngine;
namespace Selsatia.Common.Settings{public sealed class _BlobShadowSetting : ScriptableObject{[Label("キャラクターの影の高さ")]
public float Character_Height;
[Label("キャラクターの影の濃さ")]
public float Character_FarClip;
[Label("キャラクターの影のサイズ")]
public float Character_Fov;
}}
