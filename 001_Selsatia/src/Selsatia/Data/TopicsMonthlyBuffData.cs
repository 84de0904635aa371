/*
 * Tracks the year and month last seen for monthly-buff topics, kept in a cache entry. Load first
 * reads the previous values and then saves the current world year and season delimiter. IsNew
 * therefore compares a topic's key with what was stored before this load, and it is false during
 * season off.
 */
using UnityEngine;
using System.Linq;
using SydeRel;
using GameData;
using Selsatia.Common;
using Selsatia.Common.Users;

namespace Selsatia.Data {
	public class TopicsMonthlyBuffData : TopicsNewArrivalData {

		private uint mYear = 0;
		private string mMonth = string.Empty;

		public TopicsMonthlyBuffData() { }

		#region override method
		public bool IsNew( TopicsData data) {
			uint year = 0;
			string month = string.Empty;
			// Example: a key that splits into "3", "A", "x" gives year 3 and month "A". A key with
			// two or fewer parts gives 0 and an empty month.
			Parse( data.Key.Split( COMMA ), out year, out month );
			return MngSeasonTimer.IsSeasonOff==false&&
				( year != mYear || month != mMonth );
		}

		private void Parse( string[] key, out uint year, out string month ) {
			year = 0;
			month = string.Empty;

			if ( key.Count() > 2 ) {
				year = key[0].ToUInt();
				month = key[1];
			}
		}

		public void Load() {
			var array = LoadToSplit( CacheDataType.TOPICS_MONTHLY_BUFF );

			Parse( array, out mYear, out mMonth );

			// Written after parsing, so mYear and mMonth keep the earlier values for this session.
			CacheData.Save( CacheDataType.TOPICS_MONTHLY_BUFF,
				ConcatConnma( MngWorldInfo.Year.ToString(),
				MngSeasonTimer.SeasonDelimiter.toUpper() ) );
		}

		public void Clear() {

			// Leaves the same values Parse gives for a short key.
			mYear = 0;
			mMonth = string.Empty;
		}
		#endregion
	}
}
