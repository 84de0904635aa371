/*
 * Defines a serializable row that pairs an id with one integer parameter value, and a static table
 * of such rows built from a two-column CSV. The table loads like the other master tables: text
 * from an asset bundle or local resources goes through LoadFromCsv, which replaces the whole
 * array, and the optional callback runs afterwards.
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
	public sealed class ClTeamInfoRankMst
	{
		/// <summary>
		/// Private fields marked SerializeField let Unity store and restore them, while the
		/// getter-only properties keep them read-only to other code.
		/// </summary>
		[SerializeField]
		private int _id;
		[SerializeField]
		private int _paramValue;

		public ClTeamInfoRankMst()
		{
		}

		public ClTeamInfoRankMst( int id, int param_value)
		{
			_id = id;
			_paramValue = param_value;
		}

		public int Id
		{
			get{ return _id; }
		}

		public int ParamValue
		{
			get{ return _paramValue; }
		}

		public override string ToString()
		{
			return SelsatiaUtils.ToLogString( this);
		}
	}

	public static class ClTeamInfoRankTable
	{
		private static ClTeamInfoRankMst[] mTable;

		public static void LoadFromAssetBundle(Action onLoaded = null)
		{
			Loader.LoadAssetBundle<UnityEngine.TextAsset>( "Master/cl_team_info_rank.csv",
				( text) => { LoadFromCsv( text != null ? text.text : null); onLoaded.Call(); },
				() => { if ( mTable == null) { mTable = new ClTeamInfoRankMst[0]; } onLoaded.Call(); } );
		}

		public static void LoadFromLocal( Action onLoaded = null)
		{
			Loader.LoadResources<UnityEngine.TextAsset>( "LocalData/Master/cl_team_info_rank",
				( text) => { LoadFromCsv( text != null ? text.text : null); onLoaded.Call(); } );
		}

		public static void LoadFromCsv( string csv)
		{
			if ( csv.IsNullOrWhiteSpace())
			{
				mTable = new ClTeamInfoRankMst[0];
			}
			else
			{
				string[] arr = csv.Split( new char[] {'\n'}, StringSplitOptions.RemoveEmptyEntries);
				mTable = new ClTeamInfoRankMst[arr.Length];
				for ( int i = 0; i < arr.Length; i++)
				{
					System.Collections.Generic.IEnumerable<string> cols = arr[ i].Split( new char[1] {','}, StringSplitOptions.None);
					// Column 0 is the id and column 1 the parameter value: "3,150" gives Id 3 and
					// ParamValue 150, and any further columns are ignored.
					int _id = cols.ElementAtOrDefault( 0).ToIntOrDefault( 0);
					int _paramValue = cols.ElementAtOrDefault( 1).ToIntOrDefault( 0);
					mTable[i] = new ClTeamInfoRankMst( _id, _paramValue);
				}
			}
		}
		
		public static ClTeamInfoRankMst[] Items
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

		public static ClTeamInfoRankMst FindAtId( this System.Collections.Generic.IList<ClTeamInfoRankMst> self, int id)
		{
			return self.Find( c => c.Id == id);
		}
		
		public static ClTeamInfoRankMst FindAtParamValue( this System.Collections.Generic.IList<ClTeamInfoRankMst> self, int param_value)
		{
			return self.Find( c => c.ParamValue == param_value);
		}
		
		public static ClTeamInfoRankMst[] FindAllAtId( this System.Collections.Generic.IList<ClTeamInfoRankMst> self, int id)
		{
			return self.FindAll( c => c.Id == id);
		}
		
		public static ClTeamInfoRankMst[] FindAllAtParamValue( this System.Collections.Generic.IList<ClTeamInfoRankMst> self, int param_value)
		{
			return self.FindAll( c => c.ParamValue == param_value);
		}
		
		/// <summary>
		/// Ids here are int, unlike the uint ids of the color and logo tables; null comes back when
		/// no row matches, and a load must have finished first.
		/// </summary>
		public static ClTeamInfoRankMst Find( int id)
		{
			return System.Array.Find( mTable, c => c.Id == id);
		}
	}
}
