/*
 * Splits a set of elected members by defensive position into eight lists, each sorted by ascending
 * Rank, and hands each list to the base class's SetPlayerUi with the matching array of status
 * widgets bound in the inspector. SetUi is the entry point that does the sorting. The public
 * per-position setters pass their array through unchanged, so callers using them directly must
 * order the data themselves. Members whose position is not one of the eight handled here, such as
 * pitchers, are dropped. Widgets beyond the number of members in a position are not touched by the
 * call.
 */
using System.Collections.Generic;
using System.Linq;
using SydeRel;
using UnityEngine;
using LordaNia;
namespace Selsatia.Scenes.Wbc
{
    public class WbcFielderRankingUi : WbcPlayerRankingUi
    {
       
		// Inspector bind
        [SerializeField]
        private ElectedPlayerStatusUi[] mCatcherCollection;

        // Inspector bind
        [SerializeField]
        private ElectedPlayerStatusUi[] mFistBasemanCollection;

        // Inspector bind
        [SerializeField]
        private ElectedPlayerStatusUi[] mSecondBasemanCollection;

        // Inspector bind
        [SerializeField]
        private ElectedPlayerStatusUi[] mThirdBasemanCollection;

        // Inspector bind
        [SerializeField]
        private ElectedPlayerStatusUi[] mShortStopCollection;

        // Inspector bind
        [SerializeField]
        private ElectedPlayerStatusUi[] mLeftFielderCollection;

        // Inspector bind
        [SerializeField]
        private ElectedPlayerStatusUi[] mCenterFielderCollection;

        // Inspector bind
        [SerializeField]
        private ElectedPlayerStatusUi[] mRightFielderCollection;

		/// <summary>
		/// Builds one list per position in a single pass, then sorts and displays each list.
		/// Calling it again rewrites the widgets from index zero.
		/// </summary>
		public void SetUi(ElectedMemberData[] electedPlayerCollection)
        {
            List<ElectedMemberData> catcherMemberCollection = new List<ElectedMemberData>();
            List<ElectedMemberData> firstBasemanCollection = new List<ElectedMemberData>();
            List<ElectedMemberData> secondBasemanCollection = new List<ElectedMemberData>();
            List<ElectedMemberData> thirdBasemanCollection = new List<ElectedMemberData>();
            List<ElectedMemberData> shortStopCollection = new List<ElectedMemberData>();
            List<ElectedMemberData> leftFielderCollection = new List<ElectedMemberData>();
            List<ElectedMemberData> centerFielderCollection = new List<ElectedMemberData>();
            List<ElectedMemberData> rightFielderCollection = new List<ElectedMemberData>();
            electedPlayerCollection.ForEach(memberData =>
            {
                // The switch has no default, so a member with any other DefPosition (for example
                // NO_1_PITCHER) lands in no list and is not shown on this screen.
                switch (memberData.MemberData.DefPosition)
                {
                    case DEF_POSITION.NO_2_CATCHER:
                        catcherMemberCollection.Add(memberData);
                        break;
                    case DEF_POSITION.NO_3_FIRST:
                        firstBasemanCollection.Add(memberData);
                        break;
                    case DEF_POSITION.NO_4_SECOND:
                        secondBasemanCollection.Add(memberData);
                        break;
                    case DEF_POSITION.NO_5_THIRD:
                        thirdBasemanCollection.Add(memberData);
                        break;
                    case DEF_POSITION.NO_6_SHORT:
                        shortStopCollection.Add(memberData);
                        break;
                    case DEF_POSITION.NO_7_LEFT:
                        leftFielderCollection.Add(memberData);
                        break;
                    case DEF_POSITION.NO_8_CENTER:
                        centerFielderCollection.Add(memberData);
                        break;
                    case DEF_POSITION.NO_9_RIGHT:
                        rightFielderCollection.Add(memberData);
                        break;
                }
            });
            // OrderBy is stable, so members with equal Rank keep their input order. The number
            // shown is the slot index plus one, not Rank itself: ranks 3, 1, 2 become 1, 2, 3 and
            // fill widgets 0 to 2 with numbers 1 to 3.
            SetCatcherUi(catcherMemberCollection.OrderBy(data => data.Rank).ToArray());
            SetFirstBasemanUi(firstBasemanCollection.OrderBy(data => data.Rank).ToArray());
            SetSecondBasemanUi(secondBasemanCollection.OrderBy(data => data.Rank).ToArray());
            SetThirdBasemanUi(thirdBasemanCollection.OrderBy(data => data.Rank).ToArray());
            SetShortStopUi(shortStopCollection.OrderBy(data => data.Rank).ToArray());
            SetLeftFielderUi(leftFielderCollection.OrderBy(data => data.Rank).ToArray());
            SetCenterFielderUi(centerFielderCollection.OrderBy(data => data.Rank).ToArray());
            SetRightFielderUi(rightFielderCollection.OrderBy(data => data.Rank).ToArray());
        }

        /// <summary>
        /// Performs no sorting and no position filtering. Element i goes to widget i.
        /// </summary>
        public void SetCatcherUi(ElectedMemberData[] electedPlayerCollection)
        {
            SetPlayerUi(electedPlayerCollection, mCatcherCollection);
        }

        public void SetFirstBasemanUi(ElectedMemberData[] electedPlayerCollection)
        {
            // Uses the first baseman widgets bound to mFistBasemanCollection.
            SetPlayerUi(electedPlayerCollection, mFistBasemanCollection);
        }

        public void SetSecondBasemanUi(ElectedMemberData[] electedPlayerCollection)
        {
            SetPlayerUi(electedPlayerCollection, mSecondBasemanCollection);
        }

        public void SetThirdBasemanUi(ElectedMemberData[] electedPlayerCollection)
        {
            SetPlayerUi(electedPlayerCollection, mThirdBasemanCollection);
        }

        public void SetShortStopUi(ElectedMemberData[] electedPlayerCollection)
        {
            SetPlayerUi(electedPlayerCollection, mShortStopCollection);
        }

        public void SetLeftFielderUi(ElectedMemberData[] electedPlayerCollection)
        {
            SetPlayerUi(electedPlayerCollection, mLeftFielderCollection);
        }

        public void SetCenterFielderUi(ElectedMemberData[] electedPlayerCollection)
        {
            SetPlayerUi(electedPlayerCollection, mCenterFielderCollection);
        }

        public void SetRightFielderUi(ElectedMemberData[] electedPlayerCollection)
        {
            SetPlayerUi(electedPlayerCollection, mRightFielderCollection);
        }
    }
}
