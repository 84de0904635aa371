/*
 * Describes one series pairing between a top and a bot entry, with its match list, an element
 * count and a league type stored as int. setLeagueType and getLeagueType cast between LEAGUE_TYPE
 * and that stored int.
 */
using SydeRel;

namespace LordaNia {
  public sealed class SeriesSeasonRankingData {
    // SeasonInfoDataの配列index(上)
    public uint top_idx;
    // SeasonInfoDataの配列index(下)
    public uint bot_idx;
    // SeriesSeasonMatchDataの要素数
    public uint num;
    // どの対戦に所属するかを表すenum変数(LEAGUE_TYPE)
    public int league_type;
    // SeriesSeasonMatchData配列
    public SeriesSeasonMatchData[] series_season_match_data = new SeriesSeasonMatchData[0];
    /// <summary>
    /// defaultメソッドです。
    /// </summary>
    public SeriesSeasonRankingData() {
    }
    /// <summary>
    /// 全セッターを一括で設定するコンストラクタメソッドです。
    /// </summary>
    /// <param name="top_idx">設定するtop_idx</param>
    /// <param name="bot_idx">設定するbot_idx</param>
    /// <param name="series_season_match_data">設定するSeriesSeasonMatchData配列</param>
    /// <param name="num">設定するnum</param>
    /// <param name="league_type">設定するleague_type</param>
    public SeriesSeasonRankingData(uint top_idx, uint bot_idx, SeriesSeasonMatchData[] series_season_match_data, uint num, int league_type) {
      // top_idxを設定
      this.top_idx = top_idx;
      // bot_idxを設定
      this.bot_idx = bot_idx;
      // SeriesSeasonMatchData配列を設定
      this.series_season_match_data = series_season_match_data;
      // numを設定
      this.num = num;
      // league_typeを設定
      this.league_type = league_type;
    }
    /// <summary>
    /// 全セッターを一括で設定するコピーコンストラクタメソッドです。
    /// </summary>
    /// <param name="n">コピーするオブジェクト</param>
    public SeriesSeasonRankingData(SeriesSeasonRankingData n) {
      // top_idxを設定
      top_idx = n.top_idx;
      // bot_idxを設定
      bot_idx = n.bot_idx;
      // SeriesSeasonMatchData配列を設定
      series_season_match_data = new SeriesSeasonMatchData[n.series_season_match_data.Length];
      // The new array's length comes from the source array, not from num. num is copied separately
      // below and never checked against the array. So a source with num 5 and 3 matches keeps both
      // values unchanged.
      for(int i=0;i<series_season_match_data.Length;i++){
        // Each match is cloned through SeriesSeasonMatchData's copy constructor, so scores edited
        // on the copy stay local to it.
        series_season_match_data[i] = new SeriesSeasonMatchData(n.series_season_match_data[i]);
      }
      // numを設定
      num = n.num;
      // league_typeを設定
      league_type = n.league_type;

    }
    /// <summary>
    /// 全データの取得をJSON文字列で行います。
    /// </summary>
    public override string ToString() {
      // Serializes with ToJson, then applies Unescape and ToShiftJis to the result.
      return StringExtensions.ToShiftJis(StringExtensions.Unescape(CJSONDataManager.ToJson(this, 4)));
    }
    // LEAGUE_TYPE設定メソッド
    public void setLeagueType(LEAGUE_TYPE _league_type) {
      // Stores the enum's underlying int value in league_type.
      league_type = (int)_league_type;
    }
    // LEAGUE_TYPE取得メソッド
    public LEAGUE_TYPE getLeagueType() {
      // The cast back does no range check. An int with no matching LEAGUE_TYPE member is returned
      // as that raw value.
      return (LEAGUE_TYPE)league_type;
    }
  }
} // namespace LordaNia
