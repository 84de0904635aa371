using SydeRel;

namespace LordaNia {
  /// <summary>
  /// One team in a group: profile, roster and order. Only the roster is deep-copied by the copy
  /// constructor.
  /// </summary>
  public sealed class GroupTeamData {
    // 0~
    public uint idx;
    // チーム情報
    public TeamDetailData team_detail_data = new TeamDetailData();
    // 選手情報リスト
    public NewMemberData[] member_data = new NewMemberData[0];
    // オーダー情報
    public OrderInfo order_info = new OrderInfo();
    /// <summary>
    /// defaultメソッドです。
    /// </summary>
    public GroupTeamData() {
    }
    /// <summary>
    /// 全セッターを一括で設定するコンストラクタメソッドです。
    /// </summary>
    /// <param name="idx">設定する0~</param>
    /// <param name="team_detail_data">設定するチーム情報</param>
    /// <param name="member_data">設定する選手情報リスト</param>
    /// <param name="order_info">設定するオーダー情報</param>
    public GroupTeamData(uint idx, TeamDetailData team_detail_data, NewMemberData[] member_data, OrderInfo order_info) {
      // 0~を設定
      this.idx = idx;
      // チーム情報を設定
      this.team_detail_data = team_detail_data;
      // 選手情報リストを設定
      this.member_data = member_data;
      // オーダー情報を設定
      this.order_info = order_info;
    }
    /// <summary>
    /// 全セッターを一括で設定するコピーコンストラクタメソッドです。
    /// </summary>
    /// <param name="n">コピーするオブジェクト</param>
    public GroupTeamData(GroupTeamData n) {
      // 0~を設定
      idx = n.idx;
      // チーム情報を設定
      team_detail_data = n.team_detail_data;
      // 選手情報リストを設定
      member_data = new NewMemberData[n.member_data.Length];
      // The roster is duplicated per player, but team_detail_data and order_info stay the same
      // instances as in the source, so editing them on a copy changes the source too.
      for(int i=0;i<member_data.Length;i++){
        member_data[i] = new NewMemberData(n.member_data[i]);
      }
      // オーダー情報を設定
      order_info = n.order_info;

    }
    /// <summary>
    /// 全データの取得をJSON文字列で行います。
    /// </summary>
    public override string ToString() {
      // Debug JSON dump of the whole group entry.
      return StringExtensions.ToShiftJis(StringExtensions.Unescape(CJSONDataManager.ToJson(this, 4)));
    }
  }
} // namespace LordaNia
