/*
 * Builds building-effect topics from the player's town buildings. Each TOP-area DRAFT_POINT
 * building with a non-empty GetSelfInTarget result gets the BUILDING_EFFECT master row, formatted
 * with the building name and with its coefficient times EFFECT_VALUE_COEFFICIENT. Save and Load do
 * nothing, and Clear only clears the TOPICS_GET_POINT_NEW_ARRAIVAL cache entry.
 */
using UnityEngine;
using System.Collections;
using System.Linq;
using System.Collections.Generic;
using GameData;
using Selsatia.Scenes.Sugoroku.Data;
using SydeRel;
using LordaNia;
using Selsatia.Common;
using Selsatia.Common.Users;
using BuildingBaseData = Selsatia.Common.Users.BuildingBaseData;

namespace Selsatia.Data {
	public class TopicsBuildingEffectData : TopicsNewArrivalData {
		private string[] mBuildingUniqIdList;

		public TopicsBuildingEffectData() { }

		public string[] BuildingUniqIdList {
			get { return mBuildingUniqIdList; }
		}

		/// <summary>
		/// The query runs again each time it is enumerated. It only covers DRAFT_POINT products in the
		/// TOP area.
		/// </summary>
		public IEnumerable<TopicsData> GetTopicsData() {
			return MngMyTownData.BuildingDataList
				.Where( c => c.AreaId == (uint)AREA_TYPE.TOP ) 
				.Where( c => c.ProductType == PRODUCT_TYPE.DRAFT_POINT ) 
				.Select( c => GetBuildingEffectData( c ) )
				.Where( c => c != null );
		}

		#region private
		private TopicsData GetBuildingEffectData( BuildingBaseData data) {
			var target = data.GetSelfInTarget();
			// A building with no targets gives null, and GetTopicsData filters it out.
			if ( target.Count() == 0 ) {
				return null;
			}
			var coefficient = data.GetBuildingDraftPointCoefficient( target );
			var key = data.BuildingUniqueId.ToString();

			// The master search repeats for each building. If no BUILDING_EFFECT row has the
			// upper-cased GET_BUILDING_DRAFT_POINT param type, every building gives null.
			var topicsData = ClTopicsTable.Items.Find(
				( x ) => ( x.TopicsCategoryType == TOPICS_CATEGORY_TYPE.BUILDING_EFFECT ) &&
				( x.TopicsParamType == BUILDING_RANGE_EFFECT_TYPE.GET_BUILDING_DRAFT_POINT.toUpper() ) );
			if ( topicsData == null ) {
				return null;
			}
			
			// Keying on the building unique id gives each building's topic its own key.
			return topicsData.ToTopicsData( key, data.BuildingName, coefficient * EFFECT_VALUE_COEFFICIENT );
		}
		
		#endregion

		#region override method
		public void Save( BuildingBaseData data ) {
		}

		public void Load() {
		}

		public void Clear() {
			CacheData.Clear( CacheDataType.TOPICS_GET_POINT_NEW_ARRAIVAL );
		}
		#endregion
	}
}
