/*
 * Tallies wins, losses and draws over every match of a list of opponent records, flattening each
 * opponent's match array into one sequence of results.
 */
namespace Selsatia.Data
{
    using Selsatia.Common.Users;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class MonthResultData
    {
        public int Win;
        public int Lose;
        public int Draw;

        public MonthResultData()
        {
        }

        public void Init()
        {
            this.Win = 0;
            this.Lose = 0;
            this.Draw = 0;
        }

        public void Set(List<OpponentInfoData> list)
        {
            // Zeroes the counts first, so if the list or a match array is null and the query
            // throws, the fields stay zero.
            this.Init();
            // Lazy query: each of the three counts below walks all opponents again. Results other
            // than WIN, LOSE or DRAW go into no count.
            IEnumerable<MATCH_RESULT> source = Enumerable.SelectMany<OpponentInfoData, MATCH_RESULT>(list, c => (from x in c.mMatchInfoArray select x.mMatchResult));
            this.Win = Enumerable.Count<MATCH_RESULT>(source, c => (c == MATCH_RESULT.WIN));
            this.Lose = Enumerable.Count<MATCH_RESULT>(source, c => (c == MATCH_RESULT.LOSE));
            this.Draw = Enumerable.Count<MATCH_RESULT>(source, c => (c == MATCH_RESULT.DRAW));
        }
    }
}
