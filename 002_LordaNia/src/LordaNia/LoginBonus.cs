using SydeRel;

namespace LordaNia {
  /// <summary>
  /// ログインボーナスクエリ
  /// </summary>
  public sealed class LoginBonus {
    // ログインボーナスID
    public uint login_bonus_id;
    // ログイン日数
    public uint login_num;
    // 「報酬を受け取る」を押した時間
    public uint get_reward_time;
    /// <summary>
    /// defaultメソッドです。
    /// </summary>
    public LoginBonus() {
    }
    /// <summary>
    /// 全セッターを一括で設定するコンストラクタメソッドです。
    /// </summary>
    /// <param name="login_bonus_id">設定するログインボーナスID</param>
    /// <param name="login_num">設定するログイン日数</param>
    /// <param name="get_reward_time">設定する「報酬を受け取る」を押した時間</param>
    public LoginBonus(uint login_bonus_id, uint login_num, uint get_reward_time) {
      // ログインボーナスIDを設定
      this.login_bonus_id = login_bonus_id;
      // ログイン日数を設定
      this.login_num = login_num;
      // 「報酬を受け取る」を押した時間を設定
      this.get_reward_time = get_reward_time;
    }
    /// <summary>
    /// 全セッターを一括で設定するコピーコンストラクタメソッドです。
    /// </summary>
    /// <param name="n">コピーするオブジェクト</param>
    public LoginBonus(LoginBonus n) {
      // ログインボーナスIDを設定
      login_bonus_id = n.login_bonus_id;
      // ログイン日数を設定
      login_num = n.login_num;
      // 「報酬を受け取る」を押した時間を設定
      get_reward_time = n.get_reward_time;
    }
    /// <summary>
    /// 全データの取得をJSON文字列で行います。
    /// </summary>
    public override string ToString() {
      // Debug JSON dump of the login bonus state. Only value fields, so a copy is fully
      // independent.
      return StringExtensions.ToShiftJis(StringExtensions.Unescape(CJSONDataManager.ToJson(this, 4)));
    }
  }
} // namespace LordaNia
