/*
 * Derives per-color assets for character models: a team logo sprite from a fixed table, and skin
 * and body texture file names built by putting the color's lowered enum name into a format string.
 * CharacterModelTypeExtensions appends these two file names to a model's texture folder to form
 * full texture paths.
 */
using System.Collections.Generic;
using SydeRel;

namespace Selsatia.Common
{
	public static class CharacterModelColorTypeExtensions
	{
		private const string SKIN_TEXTURE_NAME_FORMAT = "skin_{0}.png";
		private const string BODY_TEXTURE_NAME_FORMAT = "body_{0}.png";

		/// <summary>
		/// Twelve colors have a logo, and the logo numbers do not follow enum order (c1_yankees
		/// gets _0003, c10_yakult gets _0001), so entries must be matched one by one.
		/// </summary>
		private static readonly Dictionary<CHARACTER_MODEL_COLOR_TYPE, string> mTeamLogoSpriteNameTable =
			new Dictionary<CHARACTER_MODEL_COLOR_TYPE, string>()
		{
			{CHARACTER_MODEL_COLOR_TYPE.c10_yakult,   AtlasConst.TeamLogo._0001},
			{CHARACTER_MODEL_COLOR_TYPE.c13_yellow,   AtlasConst.TeamLogo._0002},
			{CHARACTER_MODEL_COLOR_TYPE.c1_yankees,   AtlasConst.TeamLogo._0003},
			{CHARACTER_MODEL_COLOR_TYPE.c2_dodgers,   AtlasConst.TeamLogo._0007},
			{CHARACTER_MODEL_COLOR_TYPE.c3_redsox,    AtlasConst.TeamLogo._0006},
			{CHARACTER_MODEL_COLOR_TYPE.c4_rangers,   AtlasConst.TeamLogo._0004},
			{CHARACTER_MODEL_COLOR_TYPE.c5_giants,    AtlasConst.TeamLogo._0012},
			{CHARACTER_MODEL_COLOR_TYPE.c6_braves,    AtlasConst.TeamLogo._0009},
			{CHARACTER_MODEL_COLOR_TYPE.c7_cardinals, AtlasConst.TeamLogo._0008},
			{CHARACTER_MODEL_COLOR_TYPE.c8_cubs,      AtlasConst.TeamLogo._0011},
			{CHARACTER_MODEL_COLOR_TYPE.c9_royals,    AtlasConst.TeamLogo._0010},
			{CHARACTER_MODEL_COLOR_TYPE.c14_boys,     AtlasConst.TeamLogo._0005},
		};

		public static string ToTeamLogoSpriteName(this CHARACTER_MODEL_COLOR_TYPE self)
		{
			// Colors missing from the table get whatever GetOrDefault returns when no explicit
			// fallback is supplied.
			return mTeamLogoSpriteNameTable.GetOrDefault(self);
		}

		public static string ToSkinTextureName(this CHARACTER_MODEL_COLOR_TYPE self)
		{
			return SKIN_TEXTURE_NAME_FORMAT.FormatWith(CEnumCharacterModelColorType.toLower(self));
		}

		public static string ToBodyTextureName(this CHARACTER_MODEL_COLOR_TYPE self)
		{
			return BODY_TEXTURE_NAME_FORMAT.FormatWith(CEnumCharacterModelColorType.toLower(self));
		}
	}
}
