/*
 * Wraps an array of per-card season reward entries so they can be passed, deep-copied and printed
 * as one object.
 */
using SydeRel;

namespace LordaNia {
  public sealed class SeasonRewardData {
    /// <summary>
    /// 配列をクエリする際のだき
    /// </summary>
    public SeasonRewardPersonalData[] season_reward_personal_data = new SeasonRewardPersonalData[0];
    /// <summary>
    /// defaultメソッドです。
    /// </summary>
    public SeasonRewardData() {
    }
    /// <summary>
    /// 全セッターを一括で設定するコンストラクタメソッドです。
    /// </summary>
    /// <param name="season_reward_personal_data">設定する配列をクエリする際のだき</param>
    public SeasonRewardData(SeasonRewardPersonalData[] season_reward_personal_data) {
      // 配列をクエリする際のだきを設定
      this.season_reward_personal_data = season_reward_personal_data;
    }
    /// <summary>
    /// 全セッターを一括で設定するコピーコンストラクタメソッドです。
    /// </summary>
    /// <param name="n">コピーするオブジェクト</param>
    public SeasonRewardData(SeasonRewardData n) {
      // 配列をクエリする際のだきを設定
      season_reward_personal_data = new SeasonRewardPersonalData[n.season_reward_personal_data.Length];
      // The copy gets its own array and its own SeasonRewardPersonalData objects. The
      // field-setting constructor, by contrast, keeps the caller's array reference.
      for(int i=0;i<season_reward_personal_data.Length;i++){
        // A null element throws here, because the element copy constructor reads card_id from it.
        season_reward_personal_data[i] = new SeasonRewardPersonalData(n.season_reward_personal_data[i]);
      }
    }
    /// <summary>
    /// 全データの取得をJSON文字列で行います。
    /// </summary>
    public override string ToString() {
      // Builds the string by serializing with CJSONDataManager.ToJson, then applying
      // StringExtensions.Unescape and ToShiftJis.
      return StringExtensions.ToShiftJis(StringExtensions.Unescape(CJSONDataManager.ToJson(this, 4)));
    }
  }
} // namespace LordaNia
