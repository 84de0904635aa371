/*
 * Keeps a sorted list of topics and three trackers that decide which topics count as new arrivals.
 * TopicsData is an immutable entry, and ToTopicsData builds one from a master row by formatting
 * its text with the given arguments. Create empties the list and sets its sort keys to Priority
 * and then Id. IsNew asks the monthly and season-off trackers only for MONTHLY topics and returns
 * false for every other category.
 */
using System;
using System.Collections.Generic;
using Selsatia.Common;
using Selsatia.Common.Users;
using Selsatia.Scenes.Sugoroku.Data;
using GameData;
using SydeRel;
using LordaNia;
using BuildingBaseData = Selsatia.Common.Users.BuildingBaseData;

namespace Selsatia.Data {
	public sealed class TopicsData {
		public readonly string Key = string.Empty; //キャッシュとった時にかぶらないように
		public readonly int Id;
		public readonly int Priority;
		public readonly TOPICS_CATEGORY_TYPE Category;
		public readonly string Text = string.Empty;

		public TopicsData(
			string key,
			int id,
			int priority,
			TOPICS_CATEGORY_TYPE category,
			string text
			) {

			Key = key;
			Id = id;
			Priority = priority;
			Category = category;
			Text = text;
		}
	}

	public static class TopicsDataExtensions {
		/// <summary>
		/// args fill the placeholders in the master Text through FormatWith.
		/// </summary>
		public static TopicsData ToTopicsData( this ClTopicsMst self, string key, params object[] args ) {
			return new TopicsData(
				key,
				self.TopicsId,
				self.Priority,
				self.TopicsCategoryType,
				self.Text.FormatWith( args ) );
		}
	}

	public static class MngTopicsInfo {

		private static readonly SortList<TopicsData> mList = new SortList<TopicsData>();
		public static SortList<TopicsData> List { get { return mList; } }

		private static TopicsMonthlyBuffData mMonthlyBuffData = new TopicsMonthlyBuffData();
		private static TopicsSeasonOffData mSeasonOffData = new TopicsSeasonOffData();
		private static TopicsBuildingEffectData mBuildingEffectData = new TopicsBuildingEffectData();


		public static void Init() {

			mList.Clear();
			mMonthlyBuffData.Clear();
			mSeasonOffData.Clear();
			mBuildingEffectData.Clear();
		}

		public static void Create() {

			mList.Clear();
			// Priority is the first key and Id breaks ties; both are added with false.
			mList.AddSort( c => c.Priority, false );
			mList.AddSort( c => c.Id, false );
			// The list has just been cleared, so this sort only sets the order for entries added
			// later.
			mList.Sort();
		}

		public static void SaveBuildingNewArrival( BuildingBaseData data ) {
			mBuildingEffectData.Save( data );
		}

		public static void SaveSesonOffNewArrival() {
			mSeasonOffData.Save();
		}

		public static void Load() {
			mMonthlyBuffData.Load();
			mSeasonOffData.Load();
			mBuildingEffectData.Load();
		}

		/// <summary>
		/// Clears only the building-effect tracker, unlike Init, which clears all three and the
		/// list.
		/// </summary>
		public static void Clear() {
			mBuildingEffectData.Clear();
		}

		public static bool IsNew( TopicsData data ) {
			switch( data.Category ) {
				case TOPICS_CATEGORY_TYPE.BUILDING_EFFECT:
					return false;
				case TOPICS_CATEGORY_TYPE.MONTHLY:
					// A MONTHLY topic is new if either tracker reports it new.
					return mMonthlyBuffData.IsNew( data ) || mSeasonOffData.IsNew( data );
			}
			return false;
		}
	}
}
