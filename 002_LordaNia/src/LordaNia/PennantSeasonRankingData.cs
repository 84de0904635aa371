/*
 * Holds one user's ranking entry and a list of match records against other users. It can be
 * deep-copied or written out as JSON text. The copy constructor allocates a new match array and
 * clones each entry. The field-setting constructor keeps the caller's array reference as given.
 */
using SydeRel;

namespace LordaNia {
  public sealed class PennantSeasonRankingData {
    // ユーザーのidx
    public uint idx;
    // 現在のランキング順位
    public uint rank;
    // PennantSeasonMatchData配列index
    public PennantSeasonMatchData[] pennant_season_match_data = new PennantSeasonMatchData[0];
    /// <summary>
    /// defaultメソッドです。
    /// </summary>
    public PennantSeasonRankingData() {
    }
    /// <summary>
    /// 全セッターを一括で設定するコンストラクタメソッドです。
    /// </summary>
    /// <param name="idx">設定するidx</param>
    /// <param name="rank">設定するrank</param>
    /// <param name="pennant_season_match_data">設定するPennantSeasonMatchData配列</param>
    public PennantSeasonRankingData(uint idx, uint rank, PennantSeasonMatchData[] pennant_season_match_data) {
      // idxを設定
      this.idx = idx;
      // rankを設定
      this.rank = rank;
      // PennantSeasonMatchData配列を設定
      this.pennant_season_match_data = pennant_season_match_data;
    }
    /// <summary>
    /// 全セッターを一括で設定するコピーコンストラクタメソッドです。
    /// </summary>
    /// <param name="n">コピーするオブジェクト</param>
    public PennantSeasonRankingData(PennantSeasonRankingData n) {
      // idxを設定
      idx = n.idx;
      // rankを設定
      rank = n.rank;
      // PennantSeasonMatchData配列を設定
      pennant_season_match_data = new PennantSeasonMatchData[n.pennant_season_match_data.Length];
      // The default empty array has Length 0, so this loop runs zero times. A null source array
      // throws one line earlier, when its Length is read.
      for(int i=0;i<pennant_season_match_data.Length;i++){
        // Each entry is cloned, so changing win_num on the copy leaves the source unchanged. A
        // null element throws, because the element copy constructor reads its fields.
        pennant_season_match_data[i] = new PennantSeasonMatchData(n.pennant_season_match_data[i]);
      }

    }
    /// <summary>
    /// 全データの取得をJSON文字列で行います。
    /// </summary>
    public override string ToString() {
      // Serializes this object with CJSONDataManager.ToJson, then passes the text through
      // StringExtensions.Unescape and ToShiftJis, in that order.
      return StringExtensions.ToShiftJis(StringExtensions.Unescape(CJSONDataManager.ToJson(this, 4)));
    }
  }
} // namespace LordaNia
