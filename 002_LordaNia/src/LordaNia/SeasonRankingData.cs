/*
 * Groups four ranking lists: two of pennant rankings and two of series rankings. The copy
 * constructor rebuilds them in order: league, inter_league, climax_series, japan_series. Every
 * element is cloned with its own type's copy constructor, so the copy shares no ranking or match
 * objects with the source.
 */
using SydeRel;

namespace LordaNia {
  public sealed class SeasonRankingData {
    // リーグ戦の順位リスト
    public PennantSeasonRankingData[] league = new PennantSeasonRankingData[0];
    // インターリーグ戦の順位リスト
    public PennantSeasonRankingData[] inter_league = new PennantSeasonRankingData[0];
    // クライマックスシリーズの順位リスト
    public SeriesSeasonRankingData[] climax_series = new SeriesSeasonRankingData[0];
    // 日本シリーズの順位リスト
    public SeriesSeasonRankingData[] japan_series = new SeriesSeasonRankingData[0];
    /// <summary>
    /// defaultメソッドです。
    /// </summary>
    public SeasonRankingData() {
    }
    /// <summary>
    /// 全セッターを一括で設定するコンストラクタメソッドです。
    /// </summary>
    /// <param name="league">設定するリーグ戦の順位リスト</param>
    /// <param name="inter_league">設定するインターリーグ戦の順位リスト</param>
    /// <param name="climax_series">設定するクライマックスシリーズの順位リスト</param>
    /// <param name="japan_series">設定する日本シリーズの順位リスト</param>
    public SeasonRankingData(PennantSeasonRankingData[] league, PennantSeasonRankingData[] inter_league, SeriesSeasonRankingData[] climax_series, SeriesSeasonRankingData[] japan_series) {
      // リーグ戦の順位リストを設定
      this.league = league;
      // インターリーグ戦の順位リストを設定
      this.inter_league = inter_league;
      // クライマックスシリーズの順位リストを設定
      this.climax_series = climax_series;
      // 日本シリーズの順位リストを設定
      this.japan_series = japan_series;
    }
    /// <summary>
    /// 全セッターを一括で設定するコピーコンストラクタメソッドです。
    /// </summary>
    /// <param name="n">コピーするオブジェクト</param>
    public SeasonRankingData(SeasonRankingData n) {
      // リーグ戦の順位リストを設定
      league = new PennantSeasonRankingData[n.league.Length];
      // All four lists follow the same pattern: allocate at the source length, then clone element
      // by element. For example, 2 rankings with 3 matches each become 2 new rankings and 6 new
      // match objects.
      for(int i=0;i<league.Length;i++){
        league[i] = new PennantSeasonRankingData(n.league[i]);
      }
      // インターリーグ戦の順位リストを設定
      inter_league = new PennantSeasonRankingData[n.inter_league.Length];
      // inter_league is cloned separately from league. An object referenced by both lists on the
      // source becomes two distinct objects in the copy.
      for(int i=0;i<inter_league.Length;i++){
        inter_league[i] = new PennantSeasonRankingData(n.inter_league[i]);
      }
      // クライマックスシリーズの順位リストを設定
      climax_series = new SeriesSeasonRankingData[n.climax_series.Length];
      // Series rankings are cloned through SeriesSeasonRankingData. That also clones their match
      // arrays and copies num exactly as stored.
      for(int i=0;i<climax_series.Length;i++){
        climax_series[i] = new SeriesSeasonRankingData(n.climax_series[i]);
      }
      // 日本シリーズの順位リストを設定
      japan_series = new SeriesSeasonRankingData[n.japan_series.Length];
      for(int i=0;i<japan_series.Length;i++){
        japan_series[i] = new SeriesSeasonRankingData(n.japan_series[i]);
      }

    }
    /// <summary>
    /// 全データの取得をJSON文字列で行います。
    /// </summary>
    public override string ToString() {
      // Same ToJson, Unescape, ToShiftJis chain as the other data classes.
      return StringExtensions.ToShiftJis(StringExtensions.Unescape(CJSONDataManager.ToJson(this, 4)));
    }
  }
} // namespace LordaNia
