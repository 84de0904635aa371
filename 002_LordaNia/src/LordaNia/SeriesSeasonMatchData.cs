using SydeRel;

namespace LordaNia {
  /// <summary>
  /// Score of one series game, keyed by schedule_id. Only value fields, so a copy is fully
  /// independent.
  /// </summary>
  public sealed class SeriesSeasonMatchData {
    // スケジュールtableへのidx
    public uint schedule_id;
    // 対戦相手上idxの対象となるユーザーのidx
    public uint top_score;
    // 対戦相手下idxの対象となるユーザーのidx
    public uint bot_score;
    /// <summary>
    /// defaultメソッドです。
    /// </summary>
    public SeriesSeasonMatchData() {
    }
    /// <summary>
    /// 全セッターを一括で設定するコンストラクタメソッドです。
    /// </summary>
    /// <param name="schedule_id">設定するschedule_id</param>
    /// <param name="top_score">設定するtop_score</param>
    /// <param name="bot_score">設定するbot_score</param>
    public SeriesSeasonMatchData(uint schedule_id, uint top_score, uint bot_score) {
      // schedule_idを設定
      this.schedule_id = schedule_id;
      // top_scoreを設定
      this.top_score = top_score;
      // bot_scoreを設定
      this.bot_score = bot_score;
    }
    /// <summary>
    /// 全セッターを一括で設定するコピーコンストラクタメソッドです。
    /// </summary>
    /// <param name="n">コピーするオブジェクト</param>
    public SeriesSeasonMatchData(SeriesSeasonMatchData n) {
      // schedule_idを設定
      schedule_id = n.schedule_id;
      // top_scoreを設定
      top_score = n.top_score;
      // bot_scoreを設定
      bot_score = n.bot_score;

    }
    /// <summary>
    /// 全データの取得をJSON文字列で行います。
    /// </summary>
    public override string ToString() {
      // Debug JSON dump of the schedule id and both scores.
      return StringExtensions.ToShiftJis(StringExtensions.Unescape(CJSONDataManager.ToJson(this, 4)));
    }
  }
} // namespace LordaNia
