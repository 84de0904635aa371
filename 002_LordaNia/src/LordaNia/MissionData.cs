using SydeRel;

namespace LordaNia {
  /// <summary>
  /// ユーザーの進行別ミッションデータ
  /// </summary>
  public sealed class MissionData {
    // ミッションID
    public uint mission_id;
    // 進行度
    public uint progress;
    // 進行度最大値
    public uint progress_max;
    // ミッション期限
    public string mission_end_time = string.Empty;
    // 既読フラグ
    public uint is_read;
    // クリアフラグ
    public uint is_clear;
    // 受取済みフラグ
    public uint is_recv_reward;
    /// <summary>
    /// defaultメソッドです。
    /// </summary>
    public MissionData() {
    }
    /// <summary>
    /// 全セッターを一括で設定するコンストラクタメソッドです。
    /// </summary>
    /// <param name="mission_id">設定するミッションID</param>
    /// <param name="progress">設定する進行度</param>
    /// <param name="progress_max">設定する進行度最大値</param>
    /// <param name="mission_end_time">設定するミッション期限</param>
    /// <param name="is_read">設定する既読フラグ</param>
    /// <param name="is_clear">設定するクリアフラグ</param>
    /// <param name="is_recv_reward">設定する受取済みフラグ</param>
    public MissionData(uint mission_id, uint progress, uint progress_max, string mission_end_time, uint is_read, uint is_clear, uint is_recv_reward) {
      // ミッションIDを設定
      this.mission_id = mission_id;
      // 進行度を設定
      this.progress = progress;
      // 進行度最大値を設定
      this.progress_max = progress_max;
      // ミッション期限を設定
      this.mission_end_time = mission_end_time;
      // 既読フラグを設定
      this.is_read = is_read;
      // クリアフラグを設定
      this.is_clear = is_clear;
      // 受取済みフラグを設定
      this.is_recv_reward = is_recv_reward;
    }
    /// <summary>
    /// 全セッターを一括で設定するコピーコンストラクタメソッドです。
    /// </summary>
    /// <param name="n">コピーするオブジェクト</param>
    public MissionData(MissionData n) {
      // ミッションIDを設定
      mission_id = n.mission_id;
      // 進行度を設定
      progress = n.progress;
      // 進行度最大値を設定
      progress_max = n.progress_max;
      // ミッション期限を設定
      mission_end_time = n.mission_end_time;
      // 既読フラグを設定
      is_read = n.is_read;
      // クリアフラグを設定
      is_clear = n.is_clear;
      // 受取済みフラグを設定
      is_recv_reward = n.is_recv_reward;

    }
    /// <summary>
    /// 全データの取得をJSON文字列で行います。
    /// </summary>
    public override string ToString() {
      // Debug JSON dump. mission_end_time is a string here, unlike the uint times in other
      // records, so it is written as text.
      return StringExtensions.ToShiftJis(StringExtensions.Unescape(CJSONDataManager.ToJson(this, 4)));
    }
  }
} // namespace LordaNia
