/*
 * Holds one team's rank, hit rate and home run count as a serializable value type.
 */
namespace Selsatia.Common.ScoreSheet
{
    [System.Serializable]
    public struct ScoreData
    {
        public TEAM_RANK Rank;
        public int HitRate;
        public int HomeRun;

        public ScoreData(TEAM_RANK rank, int hitRate, int homeRun)
        {
            Rank = rank;
            HitRate = hitRate;
            HomeRun = homeRun;
        }
    }
}
