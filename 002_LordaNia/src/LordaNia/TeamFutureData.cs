using SydeRel;

namespace LordaNia {
  /// <summary>
  /// Team roster as of passage_year. The copy constructor duplicates every NewMemberData.
  /// </summary>
  public sealed class TeamFutureData {
    // ユーザー別の時間経過
    public uint passage_year;
    // 選手データ
    public NewMemberData[] member_data = new NewMemberData[0];
    /// <summary>
    /// defaultメソッドです。
    /// </summary>
    public TeamFutureData() {
    }
    /// <summary>
    /// 全セッターを一括で設定するコンストラクタメソッドです。
    /// </summary>
    /// <param name="passage_year">設定するユーザー別の時間経過</param>
    /// <param name="member_data">設定する選手データ</param>
    public TeamFutureData(uint passage_year, NewMemberData[] member_data) {
      // ユーザー別の時間経過を設定
      this.passage_year = passage_year;
      // 選手データを設定
      this.member_data = member_data;
    }
    /// <summary>
    /// 全セッターを一括で設定するコピーコンストラクタメソッドです。
    /// </summary>
    /// <param name="n">コピーするオブジェクト</param>
    public TeamFutureData(TeamFutureData n) {
      // ユーザー別の時間経過を設定
      passage_year = n.passage_year;
      // 選手データを設定
      member_data = new NewMemberData[n.member_data.Length];
      // Each player is copied through the NewMemberData copy constructor. A null array or element
      // throws.
      for(int i=0;i<member_data.Length;i++){
        member_data[i] = new NewMemberData(n.member_data[i]);
      }
    }
    /// <summary>
    /// 全データの取得をJSON文字列で行います。
    /// </summary>
    public override string ToString() {
      // Debug JSON dump, including every player.
      return StringExtensions.ToShiftJis(StringExtensions.Unescape(CJSONDataManager.ToJson(this, 4)));
    }
  }
} // namespace LordaNia
