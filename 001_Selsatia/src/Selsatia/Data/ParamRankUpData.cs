/*
 * Carries the outcome of one parameter's rank update: which parameter changed, its rank before and
 * after, and whether it reached the level cap. SetData fills all values together.
 */
namespace Selsatia.Data
{
    /// <summary>
    /// ランクアップに関する情報
    /// </summary>
    public class ParamRankUpData
    {
        public ParamRankUpData()
        {
        }

        public PARAM_TYPE ParamType { get; private set; }

        public PARAM_RANK OldParamRank { get; private set; }

        public PARAM_RANK NextParamRank { get; private set; }

        public bool IsRankChange { get; private set; }

        public bool IsLevelMax { get; private set; }

        public void SetData(PARAM_TYPE type, PARAM_RANK oldRank, PARAM_RANK nextRank, bool isLevelMax)
        {
            ParamType = type;
            OldParamRank = oldRank;
            NextParamRank = nextRank;
            // True only when the two ranks differ, so a gain that stays inside one rank reports no
            // change.
            IsRankChange = (nextRank != oldRank) ? true : false;
            IsLevelMax = isLevelMax;
        }
    }
}
