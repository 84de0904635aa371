/*
 * Keeps the mission trigger master as rows parsed from CSV text and offers lookups over them.
 * ClMissionTriggerMst is one read-only row of eight columns. ClMissionTriggerTable keeps all
 * parsed rows in one static array that every caller shares. Both loaders fetch a TextAsset and
 * pass its text to LoadFromCsv, which replaces the whole array, so Items is null until a load has
 * run. The FindAt and FindAllAt extension methods filter any list of rows, Items included, by one
 * column compared for equality.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Linq;
using SydeRel;

namespace LordaNia
{
	/// <summary>
	/// Unity serializes the private SerializeField fields while callers only get read-only
	/// properties. The parameterless constructor leaves every field at its default: numbers are 0,
	/// enums are their zero value and the three conditions are null.
	/// </summary>
	[Serializable]
	public sealed class ClMissionTriggerMst
	{
		public ClMissionTriggerMst(){}
		
		/// <summary>
		/// Copies the values as given, without checks, in the same order as the CSV columns that
		/// LoadFromCsv reads.
		/// </summary>
		public ClMissionTriggerMst(
			uint mission_id,
			MISSION_TRIGGER_TYPE mission_trigger_type,
			MISSION_ADVENT_TRIGGER_TYPE mission_advent_trigger_type,
			MISSION_COUNT_TRIGGER_TYPE mission_success_trigger_type,
			string condition_1,
			string condition_2,
			string condition_3,
			uint count_num
		)
		{
			_missionId = mission_id;
			_missionTriggerType = mission_trigger_type;
			_missionAdventTriggerType = mission_advent_trigger_type;
			_missionSuccessTriggerType = mission_success_trigger_type;
			_condition1 = condition_1;
			_condition2 = condition_2;
			_condition3 = condition_3;
			_countNum = count_num;
		}

		[SerializeField]
		private uint _missionId;
		public uint MissionId{ get{ return _missionId;} }
		
		[SerializeField]
		private MISSION_TRIGGER_TYPE _missionTriggerType;
		public MISSION_TRIGGER_TYPE MissionTriggerType{ get{ return _missionTriggerType;} }
		
		[SerializeField]
		private MISSION_ADVENT_TRIGGER_TYPE _missionAdventTriggerType;
		public MISSION_ADVENT_TRIGGER_TYPE MissionAdventTriggerType{ get{ return _missionAdventTriggerType;} }
		
		[SerializeField]
		private MISSION_COUNT_TRIGGER_TYPE _missionSuccessTriggerType;
		public MISSION_COUNT_TRIGGER_TYPE MissionSuccessTriggerType{ get{ return _missionSuccessTriggerType;} }
		
		[SerializeField]
		private string _condition1;
		public string Condition1{ get{ return _condition1;} }
		
		[SerializeField]
		private string _condition2;
		public string Condition2{ get{ return _condition2;} }
		
		[SerializeField]
		private string _condition3;
		public string Condition3{ get{ return _condition3;} }
		
		[SerializeField]
		private uint _countNum;
		public uint CountNum{ get{ return _countNum;} }
		

		public override string ToString()
		{
			return Selsatia.Common.SelsatiaUtils.ToLogString(this);
		}
	}
	
	public static class ClMissionTriggerTable
	{

		/// <summary>
		/// Null until the first load. Each parse swaps in a new array rather than adding to the old
		/// one.
		/// </summary>
		private static ClMissionTriggerMst[] mTable;

		/// <summary>
		/// onLoaded runs on both success and failure; on failure the table keeps what it held
		/// before, which may be empty.
		/// </summary>
		public static void LoadFromAssetBundle(Action onLoaded = null)
		{
			Loader.LoadAssetBundle<TextAsset>(
				"Master/cl_mission_trigger.csv",
				onLoad: text => {
						// A null asset sends null text, which LoadFromCsv turns into an empty
						// table instead of failing.
						LoadFromCsv(text != null ? text.text : null);
					onLoaded.Call();
				},
				onError: () => {
					// Only a null table is replaced here, so Items is not null by the time
					// onLoaded runs on this path.
					if( mTable == null ) { mTable = new ClMissionTriggerMst[]{}; }
					onLoaded.Call();
				}
			);
		}

		/// <summary>
		/// No onError is passed, so nothing in this method fills mTable when loading fails.
		/// </summary>
		public static void LoadFromLocal(Action onLoaded = null)
		{
			Loader.LoadResources<TextAsset>(
				"LocalData/Master/cl_mission_trigger",
				onLoad: text => {
						LoadFromCsv(text != null ? text.text : null);
					onLoaded.Call();
				}
			);
		}

		/// <summary>
		/// Each non-empty line becomes one row, in file order. No line is skipped, so a header line
		/// would be parsed as data too.
		/// </summary>
		public static void LoadFromCsv( string csv )
		{
			if( csv.IsNullOrWhiteSpace() )
			{
				mTable = new ClMissionTriggerMst[]{};
				return;
			}
			// RemoveEmptyEntries drops blank lines, so the array length is the number of non-empty
			// lines. For example, "1,...\n\n2,...\n" gives two rows.
			var datas = csv.Split( new char[]{'\n'}, StringSplitOptions.RemoveEmptyEntries );

			mTable = new ClMissionTriggerMst[datas.Length];
			for( int i = 0; i < datas.Length; i++ )
			{
				// StringSplitOptions.None keeps empty cells so columns stay in place.
				// "7,1,,2,a,,,3" gives eight cells, and conditions 2 and 3 come out as empty
				// strings.
				var cells = datas[i].Split( new char[]{','}, StringSplitOptions.None );

				// ElementAtOrDefault returns null for a column past the end of a short line. "7,1"
				// sends null to the converters for columns 2, 3 and 7 and leaves all three
				// conditions null. Each numeric and enum conversion gets 0 as its fallback.
				var mission_id = cells.ElementAtOrDefault(0).ToUIntOrDefault(0);
				var mission_trigger_type = cells.ElementAtOrDefault(1).ToEnumOrDefault<MISSION_TRIGGER_TYPE>(0);
				var mission_advent_trigger_type = cells.ElementAtOrDefault(2).ToEnumOrDefault<MISSION_ADVENT_TRIGGER_TYPE>(0);
				var mission_success_trigger_type = cells.ElementAtOrDefault(3).ToEnumOrDefault<MISSION_COUNT_TRIGGER_TYPE>(0);
				var condition_1 = cells.ElementAtOrDefault(4);
				var condition_2 = cells.ElementAtOrDefault(5);
				var condition_3 = cells.ElementAtOrDefault(6);
				var count_num = cells.ElementAtOrDefault(7).ToUIntOrDefault(0);

				mTable[i] = new ClMissionTriggerMst(
					mission_id,
					mission_trigger_type,
					mission_advent_trigger_type,
					mission_success_trigger_type,
					condition_1,
					condition_2,
					condition_3,
					count_num
				);
			}
		}
		
		/// <summary>
		/// Returns the stored array itself, not a copy, so a write into it changes what every
		/// caller sees.
		/// </summary>
		public static ClMissionTriggerMst[] Items
		{
			get{ return mTable; }
		}

		public static string ToString()
		{
			return mTable.IsNullOrEmpty() ? string.Empty : string.Join( "\n", mTable.Select( c => c.ToString() ).ToArray() );
		}

		
		/// <summary>
		/// Each FindAt method hands a one-column equality predicate to the Find extension on IList
		/// and returns a single row.
		/// </summary>
		public static ClMissionTriggerMst FindAtMissionId( this IList<ClMissionTriggerMst> self, uint mission_id )
		{
			return self.Find( c => c.MissionId == mission_id );
		}

		public static ClMissionTriggerMst FindAtMissionTriggerType( this IList<ClMissionTriggerMst> self, MISSION_TRIGGER_TYPE mission_trigger_type )
		{
			return self.Find( c => c.MissionTriggerType == mission_trigger_type );
		}

		public static ClMissionTriggerMst FindAtMissionAdventTriggerType( this IList<ClMissionTriggerMst> self, MISSION_ADVENT_TRIGGER_TYPE mission_advent_trigger_type )
		{
			return self.Find( c => c.MissionAdventTriggerType == mission_advent_trigger_type );
		}

		public static ClMissionTriggerMst FindAtMissionSuccessTriggerType( this IList<ClMissionTriggerMst> self, MISSION_COUNT_TRIGGER_TYPE mission_success_trigger_type )
		{
			return self.Find( c => c.MissionSuccessTriggerType == mission_success_trigger_type );
		}

		/// <summary>
		/// Strings compare with ==, which is exact and case-sensitive. A null argument matches rows
		/// whose condition is null, such as rows from short lines.
		/// </summary>
		public static ClMissionTriggerMst FindAtCondition1( this IList<ClMissionTriggerMst> self, string condition_1 )
		{
			return self.Find( c => c.Condition1 == condition_1 );
		}

		public static ClMissionTriggerMst FindAtCondition2( this IList<ClMissionTriggerMst> self, string condition_2 )
		{
			return self.Find( c => c.Condition2 == condition_2 );
		}

		public static ClMissionTriggerMst FindAtCondition3( this IList<ClMissionTriggerMst> self, string condition_3 )
		{
			return self.Find( c => c.Condition3 == condition_3 );
		}

		public static ClMissionTriggerMst FindAtCountNum( this IList<ClMissionTriggerMst> self, uint count_num )
		{
			return self.Find( c => c.CountNum == count_num );
		}

		
		/// <summary>
		/// The FindAllAt methods use the same predicates with FindAll and return every matching row
		/// as an array.
		/// </summary>
		public static ClMissionTriggerMst[] FindAllAtMissionId( this IList<ClMissionTriggerMst> self, uint mission_id )
		{
			return self.FindAll( c => c.MissionId == mission_id );
		}

		public static ClMissionTriggerMst[] FindAllAtMissionTriggerType( this IList<ClMissionTriggerMst> self, MISSION_TRIGGER_TYPE mission_trigger_type )
		{
			return self.FindAll( c => c.MissionTriggerType == mission_trigger_type );
		}

		public static ClMissionTriggerMst[] FindAllAtMissionAdventTriggerType( this IList<ClMissionTriggerMst> self, MISSION_ADVENT_TRIGGER_TYPE mission_advent_trigger_type )
		{
			return self.FindAll( c => c.MissionAdventTriggerType == mission_advent_trigger_type );
		}

		public static ClMissionTriggerMst[] FindAllAtMissionSuccessTriggerType( this IList<ClMissionTriggerMst> self, MISSION_COUNT_TRIGGER_TYPE mission_success_trigger_type )
		{
			return self.FindAll( c => c.MissionSuccessTriggerType == mission_success_trigger_type );
		}

		public static ClMissionTriggerMst[] FindAllAtCondition1( this IList<ClMissionTriggerMst> self, string condition_1 )
		{
			return self.FindAll( c => c.Condition1 == condition_1 );
		}

		public static ClMissionTriggerMst[] FindAllAtCondition2( this IList<ClMissionTriggerMst> self, string condition_2 )
		{
			return self.FindAll( c => c.Condition2 == condition_2 );
		}

		public static ClMissionTriggerMst[] FindAllAtCondition3( this IList<ClMissionTriggerMst> self, string condition_3 )
		{
			return self.FindAll( c => c.Condition3 == condition_3 );
		}

		public static ClMissionTriggerMst[] FindAllAtCountNum( this IList<ClMissionTriggerMst> self, uint count_num )
		{
			return self.FindAll( c => c.CountNum == count_num );
		}
	}
}
