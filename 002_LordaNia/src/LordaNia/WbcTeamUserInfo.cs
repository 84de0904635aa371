using SydeRel;

namespace LordaNia {
  /// <summary>
  /// One team taking part in the tournament. idx starts at 0 and is a byte, so it can index at most
  /// 256 teams.
  /// </summary>
  public sealed class WbcTeamUserInfo {
    // 0~取っているのでこのままでインデックスに使える
    public byte idx;
    // チーム名
    public string team_name = string.Empty;
    // チームロゴ
    public uint team_logo;
    // チームカラー
    public uint team_color;
    // 都道府県
    public uint team_prefecture;
    // カードを選出した回数
    public uint pickup_num;
    /// <summary>
    /// defaultメソッドです。
    /// </summary>
    public WbcTeamUserInfo() {
    }
    /// <summary>
    /// 全セッターを一括で設定するコンストラクタメソッドです。
    /// </summary>
    /// <param name="idx">設定する0~取っているのでこのままでインデックスに使える</param>
    /// <param name="team_name">設定するチーム名</param>
    /// <param name="team_logo">設定するチームロゴ</param>
    /// <param name="team_color">設定するチームカラー</param>
    /// <param name="team_prefecture">設定する都道府県</param>
    /// <param name="pickup_num">設定するカードを選出した回数</param>
    public WbcTeamUserInfo(byte idx, string team_name, uint team_logo, uint team_color, uint team_prefecture, uint pickup_num) {
      // 0~取っているのでこのままでインデックスに使えるを設定
      this.idx = idx;
      // チーム名を設定
      this.team_name = team_name;
      // チームロゴを設定
      this.team_logo = team_logo;
      // チームカラーを設定
      this.team_color = team_color;
      // 都道府県を設定
      this.team_prefecture = team_prefecture;
      // カードを選出した回数を設定
      this.pickup_num = pickup_num;
    }
    /// <summary>
    /// 全セッターを一括で設定するコピーコンストラクタメソッドです。
    /// </summary>
    /// <param name="n">コピーするオブジェクト</param>
    public WbcTeamUserInfo(WbcTeamUserInfo n) {
      // 0~取っているのでこのままでインデックスに使えるを設定
      idx = n.idx;
      // チーム名を設定
      team_name = n.team_name;
      // チームロゴを設定
      team_logo = n.team_logo;
      // チームカラーを設定
      team_color = n.team_color;
      // 都道府県を設定
      team_prefecture = n.team_prefecture;
      // カードを選出した回数を設定
      pickup_num = n.pickup_num;
    }
    /// <summary>
    /// 全データの取得をJSON文字列で行います。
    /// </summary>
    public override string ToString() {
      // Debug JSON dump of this team's info.
      return StringExtensions.ToShiftJis(StringExtensions.Unescape(CJSONDataManager.ToJson(this, 4)));
    }
  }
} // namespace LordaNia
