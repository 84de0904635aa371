/*
 * Holds the starting position, the base and added Y sizes, and the spacing for stadium info UI;
 * every value defaults to zero until the asset sets it.
 */
using UnityEngine;

namespace Selsatia.Common.Settings
{
	public sealed class _StadiumInfoSettings : ScriptableObject
	{
		[SydeRel.Title("■基本設定")]
		public bool TITLE_BASE;

		[Label("■初期位置")]
		public Vector2 BasePos = new Vector2(0f, 0f);

		[Label("■初期サイズ")]
		public float DefaultSizeY;

		[Label("■追加サイズ")]
		public float AddSizeY;

		[Label("■UI同士の間隔")]
		public Vector2 Interval = new Vector2(0f, 0f);
	}
}
