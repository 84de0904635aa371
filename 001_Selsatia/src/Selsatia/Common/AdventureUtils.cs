/*
 * Replaces placeholder keywords in adventure text with values from game data and returns the
 * result. The draft-pick names and the Royal TV month and ranks are only looked up when a search
 * keyword appears in the text. The user name, home municipality name and team name are replaced
 * every time. Replacements run in sequence, so text inserted by an earlier step is searched again
 * by the later ones.
 */
using UnityEngine;
using System;
using Selsatia.Common;

namespace Selsatia.Common
{
	/// <summary>
	/// アドベンチャー共通関数群
	/// </summary>
	public static class AdventureUtils
	{
		#region 公開メソッド

		/// <summary>
		/// キーワードの置き換え
		/// </summary>
		/// <param name="text">置き換え前の文言</param>
		/// <returns>置き換え後の文言</returns>
		public static string ReplaceKeyword(string text)
		{
			// The text is trimmed before any search, so every keyword check and the returned
			// string work on the trimmed form.
			text = text.TrimDoubleQuote();

			// ドラフト指名選手
			if (text.IndexOf(Settings.AdventureSettings.Keyword_SearchDraftDesignatedName) >= 0)
			{
				// ID1
				if (text.IndexOf(Settings.AdventureSettings.Keyword_DraftDesignatedName1) >= 0)
				{
					// If no member data exists for this tutorial ID, the keyword is replaced with
					// an empty string rather than left in the text.
					var draftDesignatedMemberData = MngTutorialInfo.GetDraftDesignatedMemberData(TUTORIAL_ID.DESIGNATED_DRAFT_1);
					var fullName = draftDesignatedMemberData != null ? 
						draftDesignatedMemberData.FullName :
						string.Empty;

					// String.Replace replaces every occurrence, so a keyword used several times
					// gets the same name each time.
					text = text.Replace(Settings.AdventureSettings.Keyword_DraftDesignatedName1, fullName);
				}

				// ID2
				if (text.IndexOf(Settings.AdventureSettings.Keyword_DraftDesignatedName2) >= 0)
				{
					// Same pattern as ID1 with the second tutorial ID; each ID is checked on its
					// own, so any mix of the three keywords works.
					var draftDesignatedMemberData = MngTutorialInfo.GetDraftDesignatedMemberData(TUTORIAL_ID.DESIGNATED_DRAFT_2);
					var fullName = draftDesignatedMemberData != null ?
						draftDesignatedMemberData.FullName :
						string.Empty;

					text = text.Replace(Settings.AdventureSettings.Keyword_DraftDesignatedName2, fullName);
				}

				// ID3
				if (text.IndexOf(Settings.AdventureSettings.Keyword_DraftDesignatedName3) >= 0)
				{
					var draftDesignatedMemberData = MngTutorialInfo.GetDraftDesignatedMemberData(TUTORIAL_ID.DESIGNATED_DRAFT_3);
					var fullName = draftDesignatedMemberData != null ?
						draftDesignatedMemberData.FullName :
						string.Empty;

					text = text.Replace(Settings.AdventureSettings.Keyword_DraftDesignatedName3, fullName);
				}
			}

			// ロイヤルTV情報
			if (text.IndexOf(Settings.AdventureSettings.Keyword_SearchRoyalTVName) >= 0)
			{
				// The month text is derived from the current season delimiter.
				if (text.IndexOf(Settings.AdventureSettings.Keyword_RoyalTVMonth) >= 0)
				{
					text = 
						text.Replace(
							Settings.AdventureSettings.Keyword_RoyalTVMonth,
							MngRoyalTvInfo.SeasonDelimiter.ToMonthText());
				}

				if (text.IndexOf(Settings.AdventureSettings.Keyword_RoyalTVRank) >= 0)
				{
					// Prefixing string.Empty turns the rank value into its string form for
					// Replace.
					text =
						text.Replace(
							Settings.AdventureSettings.Keyword_RoyalTVRank,
							string.Empty + MngRoyalTvInfo.SeasonData.GetPennantRank());
				}

				if (text.IndexOf(Settings.AdventureSettings.Keyword_RoyalTVPrevRank) >= 0)
				{
					// The previous rank comes from the previous season's data, not the current
					// one.
					text =
						text.Replace(
							Settings.AdventureSettings.Keyword_RoyalTVPrevRank,
							string.Empty + MngRoyalTvInfo.PrevSeasonData.GetPrevPennantRank());
				}
			}

			// ユーザ名
			text = text.Replace(
				Settings.AdventureSettings.Keyword_UserName,
				Users.MngPlayerInfo.UserName);

			// 本拠地名
			text = text.Replace(
				Settings.AdventureSettings.Keyword_HomeName,
				Users.MngPlayerInfo.MunicipalityMst.Name);

			// 自チーム名
			text = text.Replace(
				Settings.AdventureSettings.Keyword_MyTeamName,
				Users.MngPlayerInfo.TeamName);

			return text;
		}
		#endregion
	}
}
