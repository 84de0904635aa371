/*
 * Extension methods map a SEASON_DELIMITER_TYPE period to its season, background file, atlas name,
 * month icon, month text and news id, and step through the yearly cycle of periods. ToSeason is
 * the central mapping. ToSeasonBG and ToSeasonAtlas both switch on its result, so moving a period
 * to another season in ToSeason changes both of them together. The static mDelimiterList fixes the
 * order of the cycle, and ToPrevSeasonDelimiterType and ToNextSeasonDelimiterType walk that order
 * with wrap-around. OpenCutEventNews looks up the period's news id through a private helper. It
 * then either opens that news or only runs the callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SydeRel;

namespace Selsatia.Common
{
	public static class SeasonDelimiterTypeExtensions
	{
		/// <summary>
		/// Season buckets returned by ToSeason. ToSeasonBG and ToSeasonAtlas each have exactly one
		/// case per member, so a new member also needs a case in both of those methods.
		/// </summary>
		public enum SEASON
		{
			SPRING,
			SUMMER,
			AUTUMN,
			WINTER,
		}

		/// <summary>
		///  季節の巡回区切りの必要性リスト
		/// </summary>
		static readonly List<SEASON_DELIMITER_TYPE> mDelimiterList = new List<SEASON_DELIMITER_TYPE> {
			SEASON_DELIMITER_TYPE.MONTH_3_4,
			SEASON_DELIMITER_TYPE.MONTH_5,
			SEASON_DELIMITER_TYPE.MONTH_6,
			SEASON_DELIMITER_TYPE.MONTH_7,
			SEASON_DELIMITER_TYPE.MONTH_8,
			SEASON_DELIMITER_TYPE.MONTH_9,
			SEASON_DELIMITER_TYPE.CLIMAX_SERIES,
			SEASON_DELIMITER_TYPE.JAPAN_SERIES,
			SEASON_DELIMITER_TYPE.SEASON_OFF,
		};

		/// <summary>
		/// NONE counts as winter, the same as SEASON_OFF. Any value not listed falls back to spring.
		/// </summary>
		static public SEASON ToSeason(this SEASON_DELIMITER_TYPE type)
		{
			// Several periods share a season, e.g. MONTH_9, CLIMAX_SERIES and JAPAN_SERIES all
			// give AUTUMN.
			switch (type)
			{
				case SEASON_DELIMITER_TYPE.MONTH_3_4:
				case SEASON_DELIMITER_TYPE.MONTH_5:
				case SEASON_DELIMITER_TYPE.MONTH_6:
					return SEASON.SPRING;
				case SEASON_DELIMITER_TYPE.MONTH_7:
				case SEASON_DELIMITER_TYPE.MONTH_8:
					return SEASON.SUMMER;
				case SEASON_DELIMITER_TYPE.MONTH_9:
				case SEASON_DELIMITER_TYPE.CLIMAX_SERIES:
				case SEASON_DELIMITER_TYPE.JAPAN_SERIES:
					return SEASON.AUTUMN;
				case SEASON_DELIMITER_TYPE.NONE:
				case SEASON_DELIMITER_TYPE.SEASON_OFF:
					return SEASON.WINTER;
			}
			return SEASON.SPRING;
		}

		static public string ToSeasonBG(this SEASON_DELIMITER_TYPE self)
		{
			// Goes through ToSeason rather than listing periods, so JAPAN_SERIES gives AUTUMN,
			// which gives BG_AUTUMN. The final return is reached only for a SEASON outside the
			// four cases.
			switch (self.ToSeason())
			{
				case SEASON.SPRING:
					return BG_SPRING;
				case SEASON.SUMMER:
					return BG_SUMMER;
				case SEASON.AUTUMN:
					return BG_AUTUMN;
				case SEASON.WINTER:
					return BG_WINTER;
			}
			return BG_SPRING;
		}

		static public string ToSeasonAtlas(this SEASON_DELIMITER_TYPE self)
		{
			// Uses the same season lookup as ToSeasonBG. For any period, the atlas and the
			// background file therefore belong to the same season.
			switch (self.ToSeason())
			{
				case SEASON.SPRING:
					return AtlasConst.Town_BG_Spring.ATLAS_NAME;
				case SEASON.SUMMER:
					return AtlasConst.Town_BG_Summer.ATLAS_NAME;
				case SEASON.AUTUMN:
					return AtlasConst.Town_BG_Autumn.ATLAS_NAME;
				case SEASON.WINTER:
					return AtlasConst.Town_BG_Winter.ATLAS_NAME;
			}
			return AtlasConst.Town_BG_Spring.ATLAS_NAME;
		}

		/// <summary>
		/// NONE and SEASON_OFF share the season-off icon. Any other unlisted value returns an empty
		/// name.
		/// </summary>
		static public string ToIconName(this SEASON_DELIMITER_TYPE self)
		{
			// Unlike ToSeason, this switches on the period itself, so each month period has its
			// own icon. CLIMAX_SERIES and JAPAN_SERIES use two different October icons.
			switch (self)
			{
				case SEASON_DELIMITER_TYPE.NONE:
					return AtlasConst.CommonUI.month_imgtext_seasonoff;
				case SEASON_DELIMITER_TYPE.MONTH_3_4:
					return AtlasConst.CommonUI.month_imgtext_april;
				case SEASON_DELIMITER_TYPE.MONTH_5:
					return AtlasConst.CommonUI.month_imgtext_may;
				case SEASON_DELIMITER_TYPE.MONTH_6:
					return AtlasConst.CommonUI.month_imgtext_june;
				case SEASON_DELIMITER_TYPE.MONTH_7:
					return AtlasConst.CommonUI.month_imgtext_july;
				case SEASON_DELIMITER_TYPE.MONTH_8:
					return AtlasConst.CommonUI.month_imgtext_august;
				case SEASON_DELIMITER_TYPE.MONTH_9:
					return AtlasConst.CommonUI.month_imgtext_september;
				case SEASON_DELIMITER_TYPE.CLIMAX_SERIES:
					return AtlasConst.CommonUI.month_imgtext_october_firsthalf;
				case SEASON_DELIMITER_TYPE.JAPAN_SERIES:
					return AtlasConst.CommonUI.month_imgtext_october_latterhalf;
				case SEASON_DELIMITER_TYPE.SEASON_OFF:
					return AtlasConst.CommonUI.month_imgtext_seasonoff;
			}
			return string.Empty;
		}

		/// <summary>
		/// SEASON_OFF and NONE have no month text and return an empty string.
		/// </summary>
		static public string ToMonthText(this SEASON_DELIMITER_TYPE self)
		{
			// Each case returns the text that ToText resolves for its SYSTEM_TEXT_ID. The switch
			// only picks which id to use.
			switch (self)
			{
				case SEASON_DELIMITER_TYPE.MONTH_3_4:
					return SYSTEM_TEXT_ID.MyPage_DialogMatching_Text_Month_3_4.ToText();
				case SEASON_DELIMITER_TYPE.MONTH_5:
					return SYSTEM_TEXT_ID.MyPage_DialogMatching_Text_Month_5.ToText();
				case SEASON_DELIMITER_TYPE.MONTH_6:
					return SYSTEM_TEXT_ID.MyPage_DialogMatching_Text_Month_6.ToText();
				case SEASON_DELIMITER_TYPE.MONTH_7:
					return SYSTEM_TEXT_ID.MyPage_DialogMatching_Text_Month_7.ToText();
				case SEASON_DELIMITER_TYPE.MONTH_8:
					return SYSTEM_TEXT_ID.MyPage_DialogMatching_Text_Month_8.ToText();
				case SEASON_DELIMITER_TYPE.MONTH_9:
					return SYSTEM_TEXT_ID.MyPage_DialogMatching_Text_Month_9.ToText();
				case SEASON_DELIMITER_TYPE.CLIMAX_SERIES:
					return SYSTEM_TEXT_ID.MyPage_DialogMatching_Text_Month_CS.ToText();
				case SEASON_DELIMITER_TYPE.JAPAN_SERIES:
					return SYSTEM_TEXT_ID.MyPage_DialogMatching_Text_Month_JS.ToText();
			}
			return string.Empty;
		}

		/// <summary>
		/// 切り替わりイベントのニュースIDを取得する
		/// </summary>
		private static string ToCutEventNewsId(this SEASON_DELIMITER_TYPE self)
		{
			// JAPAN_SERIES has no news id, so opening the event for it only runs the callback.
			switch (self)
			{
				case SEASON_DELIMITER_TYPE.MONTH_3_4:
					return "Monthly04";
				case SEASON_DELIMITER_TYPE.MONTH_5:
					return "Monthly05";
				case SEASON_DELIMITER_TYPE.MONTH_6:
					return "Monthly06";
				case SEASON_DELIMITER_TYPE.MONTH_7:
					return "Monthly07";
				case SEASON_DELIMITER_TYPE.MONTH_8:
					return "Monthly08";
				case SEASON_DELIMITER_TYPE.MONTH_9:
					return "Monthly09";
				case SEASON_DELIMITER_TYPE.CLIMAX_SERIES:
					return "Monthly10";
				case SEASON_DELIMITER_TYPE.SEASON_OFF:
					return "10001";
			}
			// NONE also ends here, because it has no case. Like JAPAN_SERIES, it makes
			// OpenCutEventNews skip the news.
			return string.Empty;
		}

		/// <summary>
		/// 切り替わりイベントを開く
		/// </summary>
		static public void OpenCutEventNews(this SEASON_DELIMITER_TYPE self, Action onCompleted = null)
		{
			// An empty id means there is no news for this period. The check below uses that to
			// pick the branch.
			var newsId = self.ToCutEventNewsId();
			if (newsId.IsNullOrWhiteSpace())
			{
				// The callback runs here instead of being passed on. On this path it is the only
				// thing the method does.
				onCompleted.Call();
				return;
			}
			// The callback is handed to CutEventNewsManager.Open and is not called by this method
			// on this path.
			Selsatia.Common.CutEvent.CutEventNewsManager.Open(newsId, onCompleted);
		}

		/// <summary>
		/// 前回の季節を取得する
		/// </summary>
		public static SEASON_DELIMITER_TYPE ToPrevSeasonDelimiterType(this SEASON_DELIMITER_TYPE self)
		{
			// A value not in mDelimiterList, such as NONE, gives index -1 and the method returns
			// NONE.
			var index = mDelimiterList.FindIndex(c => c == self);
			if (index == -1)
				return SEASON_DELIMITER_TYPE.NONE;

			// The cycle wraps: the period before MONTH_3_4 is SEASON_OFF.
			if (index == 0)
				return mDelimiterList.LastOrDefault();

			// Example: MONTH_6 is at index 2, so index 1 gives MONTH_5.
			return mDelimiterList[index - 1];
		}

		/// <summary>
		/// 次回の季節を取得する
		/// </summary>
		public static SEASON_DELIMITER_TYPE ToNextSeasonDelimiterType(this SEASON_DELIMITER_TYPE self)
		{
			// Uses the same lookup as ToPrevSeasonDelimiterType. A value outside the list returns
			// NONE, not the first entry.
			var index = mDelimiterList.FindIndex(c => c == self);
			if (index == -1)
				return SEASON_DELIMITER_TYPE.NONE;

			// The cycle wraps: the period after SEASON_OFF is MONTH_3_4.
			if (index == mDelimiterList.Count - 1)
				return mDelimiterList.FirstOrDefault();

			// Example: MONTH_9 is at index 5, so index 6 gives CLIMAX_SERIES.
			return mDelimiterList[index + 1];
		}

		/// <summary>
		/// File names returned by ToSeasonBG, one per SEASON member.
		/// </summary>
		const string BG_SPRING = "bg_common_03_spring.png";        // 季節背景：春
		const string BG_SUMMER = "bg_common_03_summer.png";        // 季節背景：夏
		const string BG_AUTUMN = "bg_common_03_autumn.png";        // 季節背景：秋
		const string BG_WINTER = "bg_common_03_winter.png";        // 季節背景：冬
	}
}
