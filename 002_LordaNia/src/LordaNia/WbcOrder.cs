using SydeRel;

namespace LordaNia {
  /// <summary>
  /// Tournament order: the list of roster entries.
  /// </summary>
  public sealed class WbcOrder {
    public WbcMemberInfo[] member_data = new WbcMemberInfo[0];
    /// <summary>
    /// defaultメソッドです。
    /// </summary>
    public WbcOrder() {
    }
    /// <summary>
    /// 全セッターを一括で設定するコンストラクタメソッドです。
    /// </summary>
    /// <param name="member_data">設定するmember_data</param>
    public WbcOrder(WbcMemberInfo[] member_data) {
      // member_dataを設定
      this.member_data = member_data;
    }
    /// <summary>
    /// 全セッターを一括で設定するコピーコンストラクタメソッドです。
    /// </summary>
    /// <param name="n">コピーするオブジェクト</param>
    public WbcOrder(WbcOrder n) {
      // member_dataを設定
      member_data = new WbcMemberInfo[n.member_data.Length];
      // A new WbcMemberInfo is made per entry, but its member_data still refers to the source's
      // player object, so the copy is only one level deep.
      for(int i=0;i<member_data.Length;i++){
        member_data[i] = new WbcMemberInfo(n.member_data[i]);
      }
    }
    /// <summary>
    /// 全データの取得をJSON文字列で行います。
    /// </summary>
    public override string ToString() {
      // Debug JSON dump of the whole order.
      return StringExtensions.ToShiftJis(StringExtensions.Unescape(CJSONDataManager.ToJson(this, 4)));
    }
  }
} // namespace LordaNia
