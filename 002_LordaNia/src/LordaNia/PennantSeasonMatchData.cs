using SydeRel;

namespace LordaNia {
  /// <summary>
  /// Result of one pennant matchup against one opponent. All fields are value types, so the copy
  /// constructor gives a fully separate object.
  /// </summary>
  public sealed class PennantSeasonMatchData {
    // 対戦相手メンバーidxの対象となるユーザーのidx
    public uint enemy_idx;
    // インターリーグ
    public uint is_inter_league;
    // 勝利数
    public uint win_num;
    // 敗北数
    public uint lose_num;
    // 引き分け数
    public uint draw_num;
    /// <summary>
    /// defaultメソッドです。
    /// </summary>
    public PennantSeasonMatchData() {
    }
    /// <summary>
    /// 全セッターを一括で設定するコンストラクタメソッドです。
    /// </summary>
    /// <param name="enemy_idx">設定するenemy_idx</param>
    /// <param name="is_inter_league">設定するis_inter_league</param>
    /// <param name="win_num">設定するwin_num</param>
    /// <param name="lose_num">設定するlose_num</param>
    /// <param name="draw_num">設定するdraw_num</param>
    public PennantSeasonMatchData(uint enemy_idx, uint is_inter_league, uint win_num, uint lose_num, uint draw_num) {
      // enemy_idxを設定
      this.enemy_idx = enemy_idx;
      // is_inter_leagueを設定
      this.is_inter_league = is_inter_league;
      // win_numを設定
      this.win_num = win_num;
      // lose_numを設定
      this.lose_num = lose_num;
      // draw_numを設定
      this.draw_num = draw_num;
    }
    /// <summary>
    /// 全セッターを一括で設定するコピーコンストラクタメソッドです。
    /// </summary>
    /// <param name="n">コピーするオブジェクト</param>
    public PennantSeasonMatchData(PennantSeasonMatchData n) {
      // enemy_idxを設定
      enemy_idx = n.enemy_idx;
      // is_inter_leagueを設定
      is_inter_league = n.is_inter_league;
      // win_numを設定
      win_num = n.win_num;
      // lose_numを設定
      lose_num = n.lose_num;
      // draw_numを設定
      draw_num = n.draw_num;

    }
    /// <summary>
    /// 全データの取得をJSON文字列で行います。
    /// </summary>
    public override string ToString() {
      // Debug JSON dump. The counts are written as raw uint values; no win rate is computed here.
      return StringExtensions.ToShiftJis(StringExtensions.Unescape(CJSONDataManager.ToJson(this, 4)));
    }
  }
} // namespace LordaNia
