/*
 * Exposes the sprite count, sprite width and period for the member image loop. They come from the
 * asset named "MemberImageSettings", loaded once by the static constructor on first access.
 */
using UnityEngine;

/// <summary>
/// メンバー表示のアニメーションの調整を保持する静的クラス
/// </summary>
namespace Selsatia.Common.Settings
{
	public static class MemberImageSettings 
	{
		static readonly _MemberImageSettings _instance; 		/// プロパティの実態

		/// コンストラクト
		static MemberImageSettings()
		{
			_instance = Resources.Load<_MemberImageSettings>("MemberImageSettings");
		}
			
		public static int SpriteCount{ get{ return _instance.SpriteCount; } }		/// ループ時、コマがいくつ通り過ぎていくか
		public static float SpriteWidth{ get{ return _instance.SpriteWidth; } }		/// 画像一つの横幅
		public static float Duration{ get{ return _instance.Duration; } }			/// 周期
	}
}
