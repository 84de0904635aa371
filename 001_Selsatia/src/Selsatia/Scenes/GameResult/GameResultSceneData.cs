/*
 * Immutable bundle of the inputs the game result scene needs: game counts, match results, digests,
 * whether to show draft point details, season delimiter, match type and digest category.
 */
using LordaNia;
using Selsatia.Common;

namespace Selsatia.Scenes.GameResult
{
	public sealed class GameResultSceneData
	{
		/// <summary>
		/// The three arrays are kept as passed in and are read as parallel entries. The
		/// single-match constructor builds each one with exactly one element.
		/// </summary>
		public readonly int[] mGameCountList;
		public readonly OneMatchResultDataWithMst[] mResultList;
		public readonly DigestData[] mDigestList;
		public readonly bool mIsDraftPointDetail;
		public readonly SEASON_DELIMITER_TYPE mDelimiterType;
		public readonly MATCH_TYPE mMatchType;
		public readonly DIGEST_IF_CATEGORY mDigestIfCategory;

		public GameResultSceneData(
			int[] gameCountList,
			OneMatchResultDataWithMst[] resultList,
			DigestData[] digestList,
			bool isDraftPointDetail,
			SEASON_DELIMITER_TYPE delimiterType,
			MATCH_TYPE matchType,
			DIGEST_IF_CATEGORY digestIfCategory
		)
		{
			mGameCountList = gameCountList;
			mResultList = resultList;
			mDigestList = digestList;
			mIsDraftPointDetail = isDraftPointDetail;
			mDelimiterType = delimiterType;
			mMatchType = matchType;
			mDigestIfCategory = digestIfCategory;
		}

		/// <summary>
		/// Wraps the single values in one-element arrays so a single match uses the same
		/// array-based fields as several matches.
		/// </summary>
		public GameResultSceneData(
			int gameCount,
			OneMatchResultDataWithMst resultData,
			DigestData digestData,
			bool isDraftPointDetail,
			SEASON_DELIMITER_TYPE delimiterType,
			MATCH_TYPE matchType,
			DIGEST_IF_CATEGORY digestIfCategory
		) : this(new int[] { gameCount }, new OneMatchResultDataWithMst[] { resultData }, new DigestData[] { digestData },
			isDraftPointDetail, delimiterType, matchType, digestIfCategory)
		{
		}
	}
}
