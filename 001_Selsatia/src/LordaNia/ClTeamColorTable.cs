/*
 * Holds the team color master rows in one static array and fills it from CSV text read either from
 * an asset bundle or from local resources. Both loaders hand the text, or null, to LoadFromCsv,
 * which swaps in a whole new array, and only then is onLoaded invoked, so Items and Find should be
 * used after that callback. The FindAt and FindAllAt extensions filter any list of rows by one
 * field, while Find searches the loaded array by id.
 */
using System;
using System.Linq;
using SydeRel;

namespace LordaNia
{
	public static class ClTeamColorTable
	{
		/// <summary>
		/// Null until a load finishes; each load assigns a fresh array rather than editing the old
		/// one, so a caller holding an earlier Items array keeps the old rows.
		/// </summary>
		private static ClTeamColorMst[] mTable;

		/// <summary>
		/// On a failed bundle load only onLoaded runs, so the previous table, or an empty one, is kept. A null asset
		/// still replaces it with an empty table.
		/// </summary>
		public static void LoadFromAssetBundle(Action onLoaded = null)
		{
			Loader.LoadAssetBundle<UnityEngine.TextAsset>( "Master/cl_team_color.csv",
				( text) => { LoadFromCsv( text != null ? text.text : null); onLoaded.Call(); },
				() => { if ( mTable == null) { mTable = new ClTeamColorMst[0]; } onLoaded.Call(); } );
		}

		/// <summary>
		/// Only a success callback is passed here, so there is no branch that keeps the previous
		/// table; a null asset handed to it becomes an empty table.
		/// </summary>
		public static void LoadFromLocal( Action onLoaded = null)
		{
			Loader.LoadResources<UnityEngine.TextAsset>( "LocalData/Master/cl_team_color",
				( text) => { LoadFromCsv( text != null ? text.text : null); onLoaded.Call(); } );
		}

		public static void LoadFromCsv( string csv)
		{
			// Null, empty or whitespace-only text gives a zero-length array rather than null.
			if ( csv.IsNullOrWhiteSpace())
			{
				mTable = new ClTeamColorMst[0];
			}
			else
			{
				// Each non-empty line becomes one row, in file order, and no line is skipped as a
				// header; only '\n' separates lines.
				string[] arr = csv.Split( new char[] {'\n'}, StringSplitOptions.RemoveEmptyEntries);
				mTable = new ClTeamColorMst[arr.Length];
				for ( int i = 0; i < arr.Length; i++)
				{
					// StringSplitOptions.None keeps empty fields, so an empty cell still holds its
					// column position: "7,,3" gives id 7, base sprite name "" and logo color 3.
					System.Collections.Generic.IEnumerable<string> cols = arr[ i].Split( new char[1] {','}, StringSplitOptions.None);
					// ElementAtOrDefault gives null for a column past the end of the line, so a
					// short line such as "7,a" leaves the later name columns null, and the numeric
					// columns are parsed with 0 as the fallback.
					uint _id = cols.ElementAtOrDefault( 0).ToUIntOrDefault( 0);
					string _baseSpriteName = cols.ElementAtOrDefault( 1);
					int _logoColor = cols.ElementAtOrDefault( 2).ToIntOrDefault( 0);
					string _uniformSpriteName = cols.ElementAtOrDefault( 3);
					string _helmetTextureName = cols.ElementAtOrDefault( 4);
					string _capTextureName = cols.ElementAtOrDefault( 5);
					string _homeShirtTextureName = cols.ElementAtOrDefault( 6);
					string _visitorShirtTextureName = cols.ElementAtOrDefault( 7);
					int _canSelect = cols.ElementAtOrDefault( 8).ToIntOrDefault( 0);
					mTable[i] = new ClTeamColorMst( _id, _baseSpriteName, _logoColor, _uniformSpriteName, _helmetTextureName, _capTextureName, _homeShirtTextureName, _visitorShirtTextureName, _canSelect);
				}
			}
		}
		
		/// <summary>
		/// Returns the stored array itself, not a copy, so writing into it changes the table every
		/// caller sees.
		/// </summary>
		public static ClTeamColorMst[] Items
		{
			get{ return mTable; }
		}

		/// <summary>
		/// Joins each row's own text with newlines, or gives an empty string when nothing is loaded
		/// or the table is empty.
		/// </summary>
		public static string ToString()
		{
			if ( mTable.IsNullOrEmpty())
			{
				return string.Empty;
			}
			return mTable.Select( c => c.ToString()).ConcatWith( "\n");
		}

		/// <summary>
		/// These extensions work on any list of rows, such as Items or an already filtered array,
		/// and compare one field with ==, which for the string fields compares text values.
		/// </summary>
		public static ClTeamColorMst FindAtId( this System.Collections.Generic.IList<ClTeamColorMst> self, uint id)
		{
			return self.Find( c => c.Id == id);
		}
		
		public static ClTeamColorMst FindAtBaseSpriteName( this System.Collections.Generic.IList<ClTeamColorMst> self, string base_sprite_name)
		{
			return self.Find( c => c.BaseSpriteName == base_sprite_name);
		}

		public static ClTeamColorMst FindAtLogoColor( this System.Collections.Generic.IList<ClTeamColorMst> self, int logo_color)
		{
			return self.Find( c => c.LogoColor == logo_color);
		}
		
		public static ClTeamColorMst FindAtUniformSpriteName( this System.Collections.Generic.IList<ClTeamColorMst> self, string uniform_sprite_name)
		{
			return self.Find( c => c.UniformSpriteName == uniform_sprite_name);
		}
		
		public static ClTeamColorMst FindAtHelmetTextureName( this System.Collections.Generic.IList<ClTeamColorMst> self, string helmet_texture_name)
		{
			return self.Find( c => c.HelmetTextureName == helmet_texture_name);
		}
		
		public static ClTeamColorMst FindAtCapTextureName( this System.Collections.Generic.IList<ClTeamColorMst> self, string cap_texture_name)
		{
			return self.Find( c => c.CapTextureName == cap_texture_name);
		}
		
		public static ClTeamColorMst FindAtHomeShirtTextureName( this System.Collections.Generic.IList<ClTeamColorMst> self, string home_shirt_texture_name)
		{
			return self.Find( c => c.HomeShirtTextureName == home_shirt_texture_name);
		}
		
		public static ClTeamColorMst FindAtVisitorShirtTextureName( this System.Collections.Generic.IList<ClTeamColorMst> self, string visitor_shirt_texture_name)
		{
			return self.Find( c => c.VisitorShirtTextureName == visitor_shirt_texture_name);
		}
		
		public static ClTeamColorMst FindAtCanSelect( this System.Collections.Generic.IList<ClTeamColorMst> self, int can_select)
		{
			return self.Find( c => c.CanSelect == can_select);
		}
		
		/// <summary>
		/// The FindAllAt forms pass the same predicates to FindAll and return an array.
		/// </summary>
		public static ClTeamColorMst[] FindAllAtId( this System.Collections.Generic.IList<ClTeamColorMst> self, uint id)
		{
			return self.FindAll( c => c.Id == id);
		}
		
		public static ClTeamColorMst[] FindAllAtBaseSpriteName( this System.Collections.Generic.IList<ClTeamColorMst> self, string base_sprite_name)
		{
			return self.FindAll( c => c.BaseSpriteName == base_sprite_name);
		}

		public static ClTeamColorMst[] FindAllAtLogoColor( this System.Collections.Generic.IList<ClTeamColorMst> self, int logo_color)
		{
			return self.FindAll( c => c.LogoColor == logo_color);
		}
		
		public static ClTeamColorMst[] FindAllAtUniformSpriteName( this System.Collections.Generic.IList<ClTeamColorMst> self, string uniform_sprite_name)
		{
			return self.FindAll( c => c.UniformSpriteName == uniform_sprite_name);
		}
		
		public static ClTeamColorMst[] FindAllAtHelmetTextureName( this System.Collections.Generic.IList<ClTeamColorMst> self, string helmet_texture_name)
		{
			return self.FindAll( c => c.HelmetTextureName == helmet_texture_name);
		}
		
		public static ClTeamColorMst[] FindAllAtCapTextureName( this System.Collections.Generic.IList<ClTeamColorMst> self, string cap_texture_name)
		{
			return self.FindAll( c => c.CapTextureName == cap_texture_name);
		}
		
		public static ClTeamColorMst[] FindAllAtHomeShirtTextureName( this System.Collections.Generic.IList<ClTeamColorMst> self, string home_shirt_texture_name)
		{
			return self.FindAll( c => c.HomeShirtTextureName == home_shirt_texture_name);
		}
		
		public static ClTeamColorMst[] FindAllAtVisitorShirtTextureName( this System.Collections.Generic.IList<ClTeamColorMst> self, string visitor_shirt_texture_name)
		{
			return self.FindAll( c => c.VisitorShirtTextureName == visitor_shirt_texture_name);
		}
		
		public static ClTeamColorMst[] FindAllAtCanSelect( this System.Collections.Generic.IList<ClTeamColorMst> self, int can_select)
		{
			return self.FindAll( c => c.CanSelect == can_select);
		}
		
		/// <summary>
		/// Array.Find returns the first row with this id, or null when none matches, and throws
		/// ArgumentNullException if no load has set mTable yet.
		/// </summary>
		public static ClTeamColorMst Find( uint id)
		{
			return System.Array.Find( mTable, c => c.Id == id);
		}
	}
}
