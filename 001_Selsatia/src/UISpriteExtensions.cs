/*
 * Checks that a UISprite's sprite name matches an entry in its atlas sprite list.
 */
using System.Collections.Generic;
using System.Linq;

using SydeRel;

/// <summary>
/// UISprite用拡張メソッド
/// </summary>
public static class UISpriteExtensions
{
	/// <summary>
	/// 設定しているスプライトが適切かチェックする
	/// </summary>
	public static bool IsValidSpriteName( this UISprite self )
	{
		string spriteName			= self.spriteName;
		List<UISpriteData> spriteList	= self.atlas.spriteList;
		// The match is by exact name. It is false for an empty list or a name not present.
		return spriteList.Any( c => c.name == spriteName );
	}
}
