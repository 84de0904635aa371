using SydeRel;

namespace LordaNia {
  /// <summary>
  /// Profile and career totals of one team. The strings are shared between copies, which is
  /// harmless because .NET strings are immutable; every other field is a value type.
  /// </summary>
  public sealed class TeamDetailData {
    // ユーザーID
    public uint user_id;
    // チームID
    public uint team_id;
    // チーム名
    public string team_name = string.Empty;
    // チーム表示名
    public string nickname = string.Empty;
    // チーム内製番号
    public string serial_id = string.Empty;
    // 本拠地
    public uint home;
    // 在籍年数
    public uint year;
    // 現在年の順位
    public uint rank;
    // スタジアムレベル
    public uint stadium_level;
    // 総合成績
    public uint total_win_num;
    /// <summary>
    /// total_lose_num and total_draw_num sit with total_win_num under the overall-record comment
    /// above. Keep them together when adding fields.
    /// </summary>
    public uint total_lose_num;
    public uint total_draw_num;
    // 総合勝率
    public uint total_win_rate;
    // 総合打率
    public uint total_hit_rate;
    // 総合防御率
    public uint total_defense_rate;
    // 優勝回数(ペナント)
    public uint pennant_win_num;
    // 優勝回数(CS)
    public uint cs_win_num;
    // 出場回数(CS)
    public uint cs_join_num;
    // 優勝回数(JS)
    public uint js_win_num;
    // 出場回数(JS)
    public uint js_join_num;
    // 出場回数(WBC)
    public uint wbc_win_num;
    // 最高成績(WBC)
    public uint wbc_max_rank;
    /// <summary>
    /// defaultメソッドです。
    /// </summary>
    public TeamDetailData() {
    }
    /// <summary>
    /// 全セッターを一括で設定するコンストラクタメソッドです。
    /// </summary>
    /// <param name="user_id">設定するユーザーID</param>
    /// <param name="team_id">設定するチームID</param>
    /// <param name="team_name">設定するチーム名</param>
    /// <param name="nickname">設定するチーム表示名</param>
    /// <param name="serial_id">設定するチーム内製番号</param>
    /// <param name="home">設定する本拠地</param>
    /// <param name="year">設定する在籍年数</param>
    /// <param name="rank">設定する現在年の順位</param>
    /// <param name="stadium_level">設定するスタジアムレベル</param>
    /// <param name="total_win_num">設定する総合成績</param>
    /// <param name="total_lose_num">設定するtotal_lose_num</param>
    /// <param name="total_draw_num">設定するtotal_draw_num</param>
    /// <param name="total_win_rate">設定する総合勝率</param>
    /// <param name="total_hit_rate">設定する総合打率</param>
    /// <param name="total_defense_rate">設定する総合防御率</param>
    /// <param name="pennant_win_num">設定する優勝回数(ペナント)</param>
    /// <param name="cs_win_num">設定する優勝回数(CS)</param>
    /// <param name="cs_join_num">設定する出場回数(CS)</param>
    /// <param name="js_win_num">設定する優勝回数(JS)</param>
    /// <param name="js_join_num">設定する出場回数(JS)</param>
    /// <param name="wbc_win_num">設定する出場回数(WBC)</param>
    /// <param name="wbc_max_rank">設定する最高成績(WBC)</param>
    public TeamDetailData(uint user_id, uint team_id, string team_name, string nickname, string serial_id, uint home, uint year, uint rank, uint stadium_level, uint total_win_num, uint total_lose_num, uint total_draw_num, uint total_win_rate, uint total_hit_rate, uint total_defense_rate, uint pennant_win_num, uint cs_win_num, uint cs_join_num, uint js_win_num, uint js_join_num, uint wbc_win_num, uint wbc_max_rank) {
      // ユーザーIDを設定
      this.user_id = user_id;
      // チームIDを設定
      this.team_id = team_id;
      // チーム名を設定
      this.team_name = team_name;
      // チーム表示名を設定
      this.nickname = nickname;
      // チーム内製番号を設定
      this.serial_id = serial_id;
      // 本拠地を設定
      this.home = home;
      // 在籍年数を設定
      this.year = year;
      // 現在年の順位を設定
      this.rank = rank;
      // スタジアムレベルを設定
      this.stadium_level = stadium_level;
      // 総合成績を設定
      this.total_win_num = total_win_num;
      // Losses and draws are set alongside wins. Nothing checks them against the stored total
      // rates.
      this.total_lose_num = total_lose_num;
      this.total_draw_num = total_draw_num;
      // 総合勝率を設定
      this.total_win_rate = total_win_rate;
      // 総合打率を設定
      this.total_hit_rate = total_hit_rate;
      // 総合防御率を設定
      this.total_defense_rate = total_defense_rate;
      // 優勝回数(ペナント)を設定
      this.pennant_win_num = pennant_win_num;
      // 優勝回数(CS)を設定
      this.cs_win_num = cs_win_num;
      // 出場回数(CS)を設定
      this.cs_join_num = cs_join_num;
      // 優勝回数(JS)を設定
      this.js_win_num = js_win_num;
      // 出場回数(JS)を設定
      this.js_join_num = js_join_num;
      // 出場回数(WBC)を設定
      this.wbc_win_num = wbc_win_num;
      // 最高成績(WBC)を設定
      this.wbc_max_rank = wbc_max_rank;
    }
    /// <summary>
    /// 全セッターを一括で設定するコピーコンストラクタメソッドです。
    /// </summary>
    /// <param name="n">コピーするオブジェクト</param>
    public TeamDetailData(TeamDetailData n) {
      // ユーザーIDを設定
      user_id = n.user_id;
      // チームIDを設定
      team_id = n.team_id;
      // チーム名を設定
      team_name = n.team_name;
      // チーム表示名を設定
      nickname = n.nickname;
      // チーム内製番号を設定
      serial_id = n.serial_id;
      // 本拠地を設定
      home = n.home;
      // 在籍年数を設定
      year = n.year;
      // 現在年の順位を設定
      rank = n.rank;
      // スタジアムレベルを設定
      stadium_level = n.stadium_level;
      // 総合成績を設定
      total_win_num = n.total_win_num;
      // The copy takes the three record counts exactly as stored; no totals are recalculated.
      total_lose_num = n.total_lose_num;
      total_draw_num = n.total_draw_num;
      // 総合勝率を設定
      total_win_rate = n.total_win_rate;
      // 総合打率を設定
      total_hit_rate = n.total_hit_rate;
      // 総合防御率を設定
      total_defense_rate = n.total_defense_rate;
      // 優勝回数(ペナント)を設定
      pennant_win_num = n.pennant_win_num;
      // 優勝回数(CS)を設定
      cs_win_num = n.cs_win_num;
      // 出場回数(CS)を設定
      cs_join_num = n.cs_join_num;
      // 優勝回数(JS)を設定
      js_win_num = n.js_win_num;
      // 出場回数(JS)を設定
      js_join_num = n.js_join_num;
      // 出場回数(WBC)を設定
      wbc_win_num = n.wbc_win_num;
      // 最高成績(WBC)を設定
      wbc_max_rank = n.wbc_max_rank;
    }
    /// <summary>
    /// 全データの取得をJSON文字列で行います。
    /// </summary>
    public override string ToString() {
      // Debug JSON dump of the team profile.
      return StringExtensions.ToShiftJis(StringExtensions.Unescape(CJSONDataManager.ToJson(this, 4)));
    }
  }
} // namespace LordaNia
