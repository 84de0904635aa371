/*
 * Defines one row of the building town status master and the static table that loads and searches
 * those rows. A row holds a building id, a level and three point values. The table parses CSV text
 * into an array of rows and replaces the previous array on each load. The single-column extension
 * searches work on any row list, and FindHash looks up the loaded table by the building id and
 * level pair.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using SydeRel;

namespace LordaNia
{
    /// <summary>
    /// Serializable so Unity can store the private SerializeField fields; only getters are public,
    /// so a row cannot be changed through its public members after it is built.
    /// </summary>
    [Serializable]
    public sealed class ClBuildingTownStatusMst
    {
		[SerializeField] private uint _buildingId;
		[SerializeField] private uint _lv;
		[SerializeField] private int _entertainmentPoint;
		[SerializeField] private int _lifePoint;
		[SerializeField] private int _sportsPoint;

        /// <summary>
        /// Leaves every field at zero.
        /// </summary>
        public ClBuildingTownStatusMst () {}
		public ClBuildingTownStatusMst ( uint building_id , uint lv , int entertainment_point , int life_point , int sports_point )
		{
			_buildingId = building_id;
			_lv = lv;
			_entertainmentPoint = entertainment_point;
			_lifePoint = life_point;
			_sportsPoint = sports_point;
		}

        public uint BuildingId { get { return _buildingId; } }
        public uint Lv { get { return _lv; } }
        public int EntertainmentPoint { get { return _entertainmentPoint; } }
        public int LifePoint { get { return _lifePoint; } }
        public int SportsPoint { get { return _sportsPoint; } }
        
        /// <summary>
        /// Produces the text for one row, which the table's ToString joins with newlines.
        /// </summary>
        public override string ToString()
        {   return Selsatia.Common.SelsatiaUtils.ToLogString(this);  }
    }

    public static class ClBuildingTownStatusTable
    {
        /// <summary>
        /// Stays null until a load runs, and each load swaps in a new array.
        /// </summary>
        static ClBuildingTownStatusMst[] mTable;

		/// <summary>
		/// If the bundle load fails, onLoaded still runs and the previous table, possibly empty, is
		/// kept.
		/// </summary>
		public static void LoadFromAssetBundle( Action onLoaded = null )
		{
			Loader.LoadAssetBundle<TextAsset>("Master/cl_building_town_status.csv" , 
			text => { LoadFromCsv(text != null ? text.text : null); onLoaded.Call(); }, 
			() => { if(mTable == null) { mTable = new ClBuildingTownStatusMst[0]; } onLoaded.Call(); });
		}

        public static void LoadFromLocal( Action onLoaded = null )
        {
            Loader.LoadResources<TextAsset>( "LocalData/Master/cl_building_town_status" , 
            text => { LoadFromCsv(text != null ? text.text : null); onLoaded.Call(); });
        }                             

        public static void LoadFromCsv(string csv)
        {
            if(csv.IsNullOrWhiteSpace())
            {
                mTable = new ClBuildingTownStatusMst[0];
                return;
            }

            var lines = csv.Split(new [] {'\n'} , StringSplitOptions.RemoveEmptyEntries);
			mTable = new ClBuildingTownStatusMst[lines.Length];
            for(int i=0; i<lines.Length; ++i)
            {
				// No quoting is handled. A line with fewer than five fields gets null for the
				// missing ones from ElementAtOrDefault, and those nulls reach the parse helpers
				// with 0 as the default.
				var values = lines[i].Split(',');
				{
					var buildingId = ((values.ElementAtOrDefault(0)).ToUIntOrDefault(0));
					var lv = ((values.ElementAtOrDefault(1)).ToUIntOrDefault(0));
					var entertainmentPoint = ((values.ElementAtOrDefault(2)).ToIntOrDefault(0));
					var lifePoint = ((values.ElementAtOrDefault(3)).ToIntOrDefault(0));
					var sportsPoint = ((values.ElementAtOrDefault(4)).ToIntOrDefault(0));
					mTable[i] = new ClBuildingTownStatusMst( buildingId, lv , entertainmentPoint , lifePoint , sportsPoint );
				}
            }
        }

        /// <summary>
        /// Returns the live array, not a copy.
        /// </summary>
        public static ClBuildingTownStatusMst[] Items { get{ return mTable; } }

        public static string ToString()
        {
            if( mTable.IsNullOrEmpty() ) return string.Empty;
            return mTable.Select(c => c.ToString()).ConcatWith("\n");
        }

        /// <summary>
        /// Each FindAt method returns the list's Find result for one column's equality test, and
        /// each FindAllAt method returns the FindAll array for the same test.
        /// </summary>
        public static ClBuildingTownStatusMst FindAtBuildingId( this IList<ClBuildingTownStatusMst> self, uint building_id )
        {   return self.Find(c => c.BuildingId == building_id);   }
        public static ClBuildingTownStatusMst FindAtLv( this IList<ClBuildingTownStatusMst> self, uint lv )
        {   return self.Find(c => c.Lv == lv);   }
        public static ClBuildingTownStatusMst FindAtEntertainmentPoint( this IList<ClBuildingTownStatusMst> self, int entertainment_point )
        {   return self.Find(c => c.EntertainmentPoint == entertainment_point);   }
        public static ClBuildingTownStatusMst FindAtLifePoint( this IList<ClBuildingTownStatusMst> self, int life_point )
        {   return self.Find(c => c.LifePoint == life_point);   }
        public static ClBuildingTownStatusMst FindAtSportsPoint( this IList<ClBuildingTownStatusMst> self, int sports_point )
        {   return self.Find(c => c.SportsPoint == sports_point);   }

        public static ClBuildingTownStatusMst[] FindAllAtBuildingId( this IList<ClBuildingTownStatusMst> self, uint building_id )
        {   return self.FindAll(c => c.BuildingId == building_id);   }
        public static ClBuildingTownStatusMst[] FindAllAtLv( this IList<ClBuildingTownStatusMst> self, uint lv )
        {   return self.FindAll(c => c.Lv == lv);   }
        public static ClBuildingTownStatusMst[] FindAllAtEntertainmentPoint( this IList<ClBuildingTownStatusMst> self, int entertainment_point )
        {   return self.FindAll(c => c.EntertainmentPoint == entertainment_point);   }
        public static ClBuildingTownStatusMst[] FindAllAtLifePoint( this IList<ClBuildingTownStatusMst> self, int life_point )
        {   return self.FindAll(c => c.LifePoint == life_point);   }
        public static ClBuildingTownStatusMst[] FindAllAtSportsPoint( this IList<ClBuildingTownStatusMst> self, int sports_point )
        {   return self.FindAll(c => c.SportsPoint == sports_point);   }


        /// <summary>
        /// Matches on the pair of building id and level at once; FindHash(12, 3) returns the first
        /// row with BuildingId 12 and Lv 3, or null. If no load has run yet, mTable is null and
        /// Array.Find throws.
        /// </summary>
        public static ClBuildingTownStatusMst FindHash( uint building_id , uint lv )
        {   return Array.Find( mTable, c => c.BuildingId == building_id && c.Lv == lv ); }
    }
}
