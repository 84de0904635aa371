/*
 * Resolves the asset and object side of a CHARACTER_MODEL_TYPE: a texture folder built from the
 * lowered enum name, full skin and body texture paths that join that folder with a color's file
 * names, material names, and the concrete TownCharacterBase class to build. The material lookups
 * fall back to BLUE's entry and CreateModel falls back to the base class, so a type without
 * entries of its own still gets a model.
 */
using System.Collections.Generic;
using SydeRel;

namespace Selsatia.Common
{
	public static class CharacterModelTypeExtensions
	{
		private const string TEXTURE_FOLDER_PATH_FORMAT = "3D/Models/chara/chara_textures/{0}/";

		/// <summary>
		/// All five listed types share one skin material, while the body table below tells them
		/// apart; the three scout types share the coat material.
		/// </summary>
		private static readonly Dictionary<CHARACTER_MODEL_TYPE, string> mSkinMaterialNameTable = new Dictionary<CHARACTER_MODEL_TYPE, string>()
		{
			{CHARACTER_MODEL_TYPE.BLUE,                     "ch_cmn_hada_00"},
			{CHARACTER_MODEL_TYPE.YANKEE,                 "ch_cmn_hada_00"},
			{CHARACTER_MODEL_TYPE.ROOKIE_SCOUT,         "ch_cmn_hada_00"},
			{CHARACTER_MODEL_TYPE.TOPRANKING_SCOUT,     "ch_cmn_hada_00"},
			{CHARACTER_MODEL_TYPE.TOPNOTCH_SCOUT,     "ch_cmn_hada_00"},
		};
		private static readonly Dictionary<CHARACTER_MODEL_TYPE, string> mBodyMaterialNameTable = new Dictionary<CHARACTER_MODEL_TYPE, string>()
		{
			{CHARACTER_MODEL_TYPE.BLUE,                     "ch_cmn_suit_00"},
			{CHARACTER_MODEL_TYPE.YANKEE,                 "ch_cmn_Schooluniform_00"},
			{CHARACTER_MODEL_TYPE.ROOKIE_SCOUT,         "ch_cmn_coat_00"},
			{CHARACTER_MODEL_TYPE.TOPRANKING_SCOUT,     "ch_cmn_coat_00"},
			{CHARACTER_MODEL_TYPE.TOPNOTCH_SCOUT,     "ch_cmn_coat_00"},
		};

		public static string ToTextureFolderPath(this CHARACTER_MODEL_TYPE self)
		{
			string name = CEnumCharacterModelType.toLower(self);
			// The format ends in a slash, so the path helpers below can append a file name
			// directly: a lowered name n gives "3D/Models/chara/chara_textures/n/".
			return TEXTURE_FOLDER_PATH_FORMAT.FormatWith(name);
		}
		public static string ToSkinTexturePath(this CHARACTER_MODEL_TYPE self, CHARACTER_MODEL_COLOR_TYPE colorType)
		{
			return self.ToTextureFolderPath() + colorType.ToSkinTextureName();
		}
		public static string ToBodyTexturePath(this CHARACTER_MODEL_TYPE self, CHARACTER_MODEL_COLOR_TYPE colorType)
		{
			return self.ToTextureFolderPath() + colorType.ToBodyTextureName();
		}

		public static string ToSkinMaterialName(this CHARACTER_MODEL_TYPE self)
		{
			// The fallback argument is itself a table lookup, so it is evaluated on every call,
			// even when self is present.
			return mSkinMaterialNameTable.GetOrDefault(self, mSkinMaterialNameTable.GetOrDefault(CHARACTER_MODEL_TYPE.BLUE));
		}

		public static string ToBodyMaterialName(this CHARACTER_MODEL_TYPE self)
		{
			return mBodyMaterialNameTable.GetOrDefault(self, mBodyMaterialNameTable.GetOrDefault(CHARACTER_MODEL_TYPE.BLUE));
		}

		public static TownCharacterBase CreateModel(this CHARACTER_MODEL_TYPE self, CHARACTER_MODEL_COLOR_TYPE colorType)
		{
			switch( self )
			{
				case CHARACTER_MODEL_TYPE.YANKEE:           return new YankeeModel(colorType);
				case CHARACTER_MODEL_TYPE.ROOKIE_SCOUT:     return new RookieScoutModel(colorType);
				case CHARACTER_MODEL_TYPE.TOPRANKING_SCOUT: return new TopScounModel(colorType);
				case CHARACTER_MODEL_TYPE.TOPNOTCH_SCOUT: return new TopnotchScoutModel(colorType);
				// BLUE and any unlisted type get a plain TownCharacterBase that is passed its own
				// type, while the four listed types use subclasses that take only the color.
				default:                                    return new TownCharacterBase(self, colorType);
			}
		}
	}
}
