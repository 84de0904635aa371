/*
 * Holds the building sprite settings master as one static array of ClBuildingSpriteSettingsMst
 * rows built from CSV text. Both loaders fetch the text, hand it to LoadFromCsv to replace the
 * whole array, and then run the caller's callback. After that, Items, ToString and Find read the
 * array. The IList extension searches each test one column and work on any list of rows, so they
 * apply to Items or to a subset taken from it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using SydeRel;

namespace LordaNia
{
    public static class ClBuildingSpriteSettingsTable
    {
        /// <summary>
        /// Stays null until a load runs. Each load assigns a fresh array instead of editing the old
        /// one, so an array already taken from Items keeps its old rows.
        /// </summary>
        static ClBuildingSpriteSettingsMst[] mTable;

		/// <summary>
		/// Reads the downloaded CSV. If the bundle load fails, onLoaded still runs but mTable keeps
		/// whatever it held before, possibly empty.
		/// </summary>
		public static void LoadFromAssetBundle( Action onLoaded = null )
		{
			Loader.LoadAssetBundle<TextAsset>("Master/cl_building_sprite_settings.csv" , 
			text => { LoadFromCsv(text != null ? text.text : null); onLoaded.Call(); }, 
			() => { if(mTable == null) { mTable = new ClBuildingSpriteSettingsMst[0]; } onLoaded.Call(); });
		}

        /// <summary>
        /// Reads the copy under Resources rather than the asset bundle. The text goes through the
        /// same LoadFromCsv parse, and a null asset passes null on to it.
        /// </summary>
        public static void LoadFromLocal( Action onLoaded = null )
        {
            Loader.LoadResources<TextAsset>( "LocalData/Master/cl_building_sprite_settings" , 
            text => { LoadFromCsv(text != null ? text.text : null); onLoaded.Call(); });
        }                             

        public static void LoadFromCsv(string csv)
        {
            // Blank or whitespace-only input gives an empty array rather than null, so Items and
            // the searches see zero rows.
            if(csv.IsNullOrWhiteSpace())
            {
                mTable = new ClBuildingSpriteSettingsMst[0];
                return;
            }

            // Splits on '\n' only and drops empty lines, so every non-empty line becomes a row, a
            // header line included; three data lines plus a trailing newline give three rows.
            var lines = csv.Split(new [] {'\n'} , StringSplitOptions.RemoveEmptyEntries);
			mTable = new ClBuildingSpriteSettingsMst[lines.Length];
            for(int i=0; i<lines.Length; ++i)
            {
				// Fields are split at every comma with no quoting, and position alone picks the
				// field: 0 is the building id, 1 the atlas, 2 the sprite, 3 the icon sprite, 4 and
				// 5 the X and Y offsets, and 6 and 7 the place atlas and sprite.
				var values = lines[i].Split(',');
				{
					// ElementAtOrDefault yields null for a column the line lacks, so a short line
					// still builds a row, with missing string columns left null.
					var buildingId = ((values.ElementAtOrDefault(0)).ToUIntOrDefault(0));
					var atlasName = ((values.ElementAtOrDefault(1)));
					var spriteName = ((values.ElementAtOrDefault(2)));
					var iconSpriteName = ((values.ElementAtOrDefault(3)));
					var ofsXpos = ((values.ElementAtOrDefault(4)).ToFloatOrDefault(0f));
					var ofsYpos = ((values.ElementAtOrDefault(5)).ToFloatOrDefault(0f));
					var placeAtlasName = ((values.ElementAtOrDefault(6)));
					var placeSpriteName = ((values.ElementAtOrDefault(7)));
					mTable[i] = new ClBuildingSpriteSettingsMst( buildingId, atlasName , spriteName , iconSpriteName , ofsXpos , ofsYpos , placeAtlasName , placeSpriteName );
				}
            }
        }

        /// <summary>
        /// Returns the live array itself, not a copy.
        /// </summary>
        public static ClBuildingSpriteSettingsMst[] Items { get{ return mTable; } }

        /// <summary>
        /// Joins each row's own ToString with newlines; a null or empty table gives an empty
        /// string.
        /// </summary>
        public static string ToString()
        {
            if( mTable.IsNullOrEmpty() ) return string.Empty;
            return mTable.Select(c => c.ToString()).ConcatWith("\n");
        }

        public static ClBuildingSpriteSettingsMst FindAtBuildingId( this IList<ClBuildingSpriteSettingsMst> self, uint building_id )
        {   return self.Find(c => c.BuildingId == building_id);   }
        public static ClBuildingSpriteSettingsMst FindAtAtlasName( this IList<ClBuildingSpriteSettingsMst> self, string atlas_name )
        {   return self.Find(c => c.AtlasName == atlas_name);   }
        public static ClBuildingSpriteSettingsMst FindAtSpriteName( this IList<ClBuildingSpriteSettingsMst> self, string sprite_name )
        {   return self.Find(c => c.SpriteName == sprite_name);   }
        public static ClBuildingSpriteSettingsMst FindAtIconSpriteName( this IList<ClBuildingSpriteSettingsMst> self, string icon_sprite_name )
        {   return self.Find(c => c.IconSpriteName == icon_sprite_name);   }
        /// <summary>
        /// The offset is compared with float ==, so only a value exactly equal to the parsed one
        /// matches.
        /// </summary>
        public static ClBuildingSpriteSettingsMst FindAtOfsXpos( this IList<ClBuildingSpriteSettingsMst> self, float ofs_xpos )
        {   return self.Find(c => c.OfsXpos == ofs_xpos);   }
        public static ClBuildingSpriteSettingsMst FindAtOfsYpos( this IList<ClBuildingSpriteSettingsMst> self, float ofs_ypos )
        {   return self.Find(c => c.OfsYpos == ofs_ypos);   }
        public static ClBuildingSpriteSettingsMst FindAtPlaceAtlasName( this IList<ClBuildingSpriteSettingsMst> self, string place_atlas_name )
        {   return self.Find(c => c.PlaceAtlasName == place_atlas_name);   }
        public static ClBuildingSpriteSettingsMst FindAtPlaceSpriteName( this IList<ClBuildingSpriteSettingsMst> self, string place_sprite_name )
        {   return self.Find(c => c.PlaceSpriteName == place_sprite_name);   }

        public static ClBuildingSpriteSettingsMst[] FindAllAtBuildingId( this IList<ClBuildingSpriteSettingsMst> self, uint building_id )
        {   return self.FindAll(c => c.BuildingId == building_id);   }
        public static ClBuildingSpriteSettingsMst[] FindAllAtAtlasName( this IList<ClBuildingSpriteSettingsMst> self, string atlas_name )
        {   return self.FindAll(c => c.AtlasName == atlas_name);   }
        public static ClBuildingSpriteSettingsMst[] FindAllAtSpriteName( this IList<ClBuildingSpriteSettingsMst> self, string sprite_name )
        {   return self.FindAll(c => c.SpriteName == sprite_name);   }
        public static ClBuildingSpriteSettingsMst[] FindAllAtIconSpriteName( this IList<ClBuildingSpriteSettingsMst> self, string icon_sprite_name )
        {   return self.FindAll(c => c.IconSpriteName == icon_sprite_name);   }
        public static ClBuildingSpriteSettingsMst[] FindAllAtOfsXpos( this IList<ClBuildingSpriteSettingsMst> self, float ofs_xpos )
        {   return self.FindAll(c => c.OfsXpos == ofs_xpos);   }
        public static ClBuildingSpriteSettingsMst[] FindAllAtOfsYpos( this IList<ClBuildingSpriteSettingsMst> self, float ofs_ypos )
        {   return self.FindAll(c => c.OfsYpos == ofs_ypos);   }
        public static ClBuildingSpriteSettingsMst[] FindAllAtPlaceAtlasName( this IList<ClBuildingSpriteSettingsMst> self, string place_atlas_name )
        {   return self.FindAll(c => c.PlaceAtlasName == place_atlas_name);   }
        public static ClBuildingSpriteSettingsMst[] FindAllAtPlaceSpriteName( this IList<ClBuildingSpriteSettingsMst> self, string place_sprite_name )
        {   return self.FindAll(c => c.PlaceSpriteName == place_sprite_name);   }


        /// <summary>
        /// Searches the loaded table with Array.Find and returns the first row with that building
        /// id, or null if there is none. If no load has run yet, mTable is null and Array.Find
        /// throws ArgumentNullException.
        /// </summary>
        public static ClBuildingSpriteSettingsMst Find( uint building_id )
        {   return Array.Find( mTable, c => c.BuildingId == building_id );   }
    }

}
