/*
 * Defines a serializable team logo row holding an id, a white and a black sprite name and two
 * integer flags, plus a static table that loads such rows from a five-column CSV. A row chooses
 * which of its two sprite names to show by asking a team color row whether it calls for a white
 * logo, so the sprite picked depends on the color row passed in. The table follows the same load
 * cycle as the color table: text arrives from an asset bundle or local resources, LoadFromCsv
 * replaces the whole array, and the optional callback then runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Selsatia.Common;
using SydeRel;

namespace LordaNia
{
	[System.Serializable]
	public sealed class ClTeamLogoMst
	{
		[SerializeField]
		private uint _id;
		[SerializeField]
		private string _whiteSpriteName;
		[SerializeField]
		private string _blackSpriteName;
		/// <summary>
		/// Both flags stay as the raw integers read from the CSV; nothing here turns them into
		/// bools.
		/// </summary>
		[SerializeField]
		private int _canSelect;
		[SerializeField]
		private int _isSmall;

		/// <summary>
		/// Leaves every field at its default, 0 or null, so such a row matches only id 0.
		/// </summary>
		public ClTeamLogoMst()
		{
		}

		public ClTeamLogoMst( uint id, string white_sprite_name, string black_sprite_name, int can_select, int is_small)
		{
			_id = id;
			_whiteSpriteName = white_sprite_name;
			_blackSpriteName = black_sprite_name;
			_canSelect = can_select;
			_isSmall = is_small;
		}

		public uint Id
		{
			get{ return _id; }
		}

		public string WhiteSpriteName
		{
			get{ return _whiteSpriteName; }
		}

		public string BlackSpriteName
		{
			get{ return _blackSpriteName; }
		}

		public int CanSelect
		{
			get{ return _canSelect; }
		}

		public int IsSmall
		{
			get{ return _isSmall; }
		}

		public override string ToString()
		{
			return SelsatiaUtils.ToLogString( this);
		}

		/// <summary>
		/// Ignores this row's own data and asks only the given color row, so every logo gives the
		/// same answer for the same color row.
		/// </summary>
		public bool IsWhiteColor(ClTeamColorMst mst)
		{
			return mst.IsWhiteColorLogo();
		}

		/// <summary>
		/// Gives WhiteSpriteName when the color row asks for a white logo and BlackSpriteName
		/// otherwise; either may be null or empty when that CSV cell was missing or blank.
		/// </summary>
		public string ToSpriteName(ClTeamColorMst mst) {
			return IsWhiteColor(mst) ? WhiteSpriteName : BlackSpriteName;
		}
	}

	public static class ClTeamLogoTable
	{
		private static ClTeamLogoMst[] mTable;

		public static void LoadFromAssetBundle(Action onLoaded = null)
		{
			// On a failed bundle load the previous table, or an empty one, is kept.
			Loader.LoadAssetBundle<UnityEngine.TextAsset>( "Master/cl_team_logo.csv",
				( text) => { LoadFromCsv( text != null ? text.text : null); onLoaded.Call(); },
				() => { if ( mTable == null) { mTable = new ClTeamLogoMst[0]; } onLoaded.Call(); } );
		}

		public static void LoadFromLocal( Action onLoaded = null)
		{
			Loader.LoadResources<UnityEngine.TextAsset>( "LocalData/Master/cl_team_logo",
				( text) => { LoadFromCsv( text != null ? text.text : null); onLoaded.Call(); } );
		}

		public static void LoadFromCsv( string csv)
		{
			if ( csv.IsNullOrWhiteSpace())
			{
				mTable = new ClTeamLogoMst[0];
			}
			else
			{
				string[] arr = csv.Split( new char[] {'\n'}, StringSplitOptions.RemoveEmptyEntries);
				mTable = new ClTeamLogoMst[arr.Length];
				for ( int i = 0; i < arr.Length; i++)
				{
					System.Collections.Generic.IEnumerable<string> cols = arr[ i].Split( new char[1] {','}, StringSplitOptions.None);
					// Columns run id, white sprite, black sprite, can-select, is-small:
					// "12,w_a,b_a,1" gives id 12, sprite names "w_a" and "b_a", CanSelect 1, and
					// IsSmall parsed from the absent fifth column with 0 as the fallback.
					uint _id = cols.ElementAtOrDefault( 0).ToUIntOrDefault( 0);
					string _whiteSpriteName = cols.ElementAtOrDefault( 1);
					string _blackSpriteName = cols.ElementAtOrDefault( 2);
					int _canSelect = cols.ElementAtOrDefault( 3).ToIntOrDefault( 0);
					int _isSmall = cols.ElementAtOrDefault( 4).ToIntOrDefault( 0);
					mTable[i] = new ClTeamLogoMst( _id, _whiteSpriteName, _blackSpriteName, _canSelect, _isSmall);
				}
			}
		}
		
		public static ClTeamLogoMst[] Items
		{
			get{ return mTable; }
		}

		public static string ToString()
		{
			if ( mTable.IsNullOrEmpty())
			{
				return string.Empty;
			}
			return mTable.Select( c => c.ToString()).ConcatWith( "\n");
		}

		public static ClTeamLogoMst FindAtId( this System.Collections.Generic.IList<ClTeamLogoMst> self, uint id)
		{
			return self.Find( c => c.Id == id);
		}
		
		public static ClTeamLogoMst FindAtWhiteSpriteName( this System.Collections.Generic.IList<ClTeamLogoMst> self, string white_sprite_name)
		{
			return self.Find( c => c.WhiteSpriteName == white_sprite_name);
		}
		
		public static ClTeamLogoMst FindAtBlackSpriteName( this System.Collections.Generic.IList<ClTeamLogoMst> self, string black_sprite_name)
		{
			return self.Find( c => c.BlackSpriteName == black_sprite_name);
		}
		
		public static ClTeamLogoMst FindAtCanSelect( this System.Collections.Generic.IList<ClTeamLogoMst> self, int can_select)
		{
			return self.Find( c => c.CanSelect == can_select);
		}
		
		public static ClTeamLogoMst FindAtIsSmall( this System.Collections.Generic.IList<ClTeamLogoMst> self, int is_small)
		{
			return self.Find( c => c.IsSmall == is_small);
		}
		
		public static ClTeamLogoMst[] FindAllAtId( this System.Collections.Generic.IList<ClTeamLogoMst> self, uint id)
		{
			return self.FindAll( c => c.Id == id);
		}
		
		public static ClTeamLogoMst[] FindAllAtWhiteSpriteName( this System.Collections.Generic.IList<ClTeamLogoMst> self, string white_sprite_name)
		{
			return self.FindAll( c => c.WhiteSpriteName == white_sprite_name);
		}
		
		public static ClTeamLogoMst[] FindAllAtBlackSpriteName( this System.Collections.Generic.IList<ClTeamLogoMst> self, string black_sprite_name)
		{
			return self.FindAll( c => c.BlackSpriteName == black_sprite_name);
		}
		
		public static ClTeamLogoMst[] FindAllAtCanSelect( this System.Collections.Generic.IList<ClTeamLogoMst> self, int can_select)
		{
			return self.FindAll( c => c.CanSelect == can_select);
		}
		
		public static ClTeamLogoMst[] FindAllAtIsSmall( this System.Collections.Generic.IList<ClTeamLogoMst> self, int is_small)
		{
			return self.FindAll( c => c.IsSmall == is_small);
		}
		
		/// <summary>
		/// Searches only the loaded array by uint id, returning null when no row matches; a load
		/// must have finished first, since Array.Find rejects a null array.
		/// </summary>
		public static ClTeamLogoMst Find( uint id)
		{
			return System.Array.Find( mTable, c => c.Id == id);
		}
	}
}
