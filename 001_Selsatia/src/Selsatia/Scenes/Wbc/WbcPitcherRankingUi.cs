/*
 * Shows pitchers in three ranking columns for starter, relief and closer. SetUi keeps only members
 * whose DefPosition is NO_1_PITCHER, splits them by PitcherType, sorts each group by ascending
 * Rank and passes it to the base class's SetPlayerUi. The three public setters do no filtering or
 * sorting of their own.
 */
using System.Collections.Generic;
using System.Linq;
using SydeRel;
using UnityEngine;
using LordaNia;
namespace Selsatia.Scenes.Wbc
{
    public class WbcPitcherRankingUi : WbcPlayerRankingUi
    {
		// Inspector bind
        [SerializeField]
        private ElectedPlayerStatusUi[] mStarterCollection;

        // Inspector bind
        [SerializeField]
        private ElectedPlayerStatusUi[] mReliefCollection;

        // Inspector bind
        [SerializeField]
        private ElectedPlayerStatusUi[] mCloserCollection;

		public void SetStarterUi(ElectedMemberData[] electedPlayerCollection)
        {
            SetPlayerUi(electedPlayerCollection, mStarterCollection);
        }

        public void SetReliefUi(ElectedMemberData[] electedPlayerCollection)
        {
            SetPlayerUi(electedPlayerCollection, mReliefCollection);
        }

        public void SetCloserUi(ElectedMemberData[] electedPlayerCollection)
        {
            SetPlayerUi(electedPlayerCollection, mCloserCollection);
        }

        /// <summary>
        /// Works like the fielder version, but the grouping key is PitcherType rather than
        /// position.
        /// </summary>
        public void SetUi(ElectedMemberData[] electedPlayerCollection)
        {
            List<ElectedMemberData> starterCollection = new List<ElectedMemberData>();
            List<ElectedMemberData> reliefCollection = new List<ElectedMemberData>();
            List<ElectedMemberData> closerCollection = new List<ElectedMemberData>();
            electedPlayerCollection.ForEach(memberData =>
            {
                // Non-pitchers leave early, so the PitcherType of a fielder is never looked at.
                if (memberData.MemberData.DefPosition != DEF_POSITION.NO_1_PITCHER) return;
                // A pitcher whose PitcherType is none of the three cases joins no group and is not
                // shown.
                switch (memberData.MemberData.PitcherType)
                {
                    case PITCHER_TYPE.STARTER:
                        starterCollection.Add(memberData);
                        break;
                    case PITCHER_TYPE.RELIEF:
                        reliefCollection.Add(memberData);
                        break;
                    case PITCHER_TYPE.CLOSER:
                        closerCollection.Add(memberData);
                        break;
                }
            });
            // The stable sort keeps input order among equal Rank values. The displayed number
            // comes from the slot index, so it runs 1, 2, 3 even if the Rank values have gaps.
            SetStarterUi(starterCollection.OrderBy(data => data.Rank).ToArray());
            SetReliefUi(reliefCollection.OrderBy(data => data.Rank).ToArray());
            SetCloserUi(closerCollection.OrderBy(data => data.Rank).ToArray());
        }
    }
}
