/*
 * Bundles three reward tables: record-type rewards, per-card record rewards and rank rewards. The
 * copy constructor rebuilds the three arrays in declaration order. It clones each element with
 * that element type's copy constructor, so the copy shares no entries with the source.
 */
using SydeRel;

namespace LordaNia {
  public sealed class WbcReward {
    public WbcRewardRecord[] wbc_reward_record = new WbcRewardRecord[0];
    /// <summary>
    /// Entries here carry a card_id and a record_count alongside the record type, present type and
    /// amount.
    /// </summary>
    public WbcRewardRecordMember[] wbc_reward_record_member = new WbcRewardRecordMember[0];
    public WbcRewardRank[] wbc_reward_rank = new WbcRewardRank[0];
    /// <summary>
    /// defaultメソッドです。
    /// </summary>
    public WbcReward() {
    }
    /// <summary>
    /// 全セッターを一括で設定するコンストラクタメソッドです。
    /// </summary>
    /// <param name="wbc_reward_record">設定するwbc_reward_record</param>
    /// <param name="wbc_reward_record_member">設定するwbc_reward_record_member</param>
    /// <param name="wbc_reward_rank">設定するwbc_reward_rank</param>
    public WbcReward(WbcRewardRecord[] wbc_reward_record, WbcRewardRecordMember[] wbc_reward_record_member, WbcRewardRank[] wbc_reward_rank) {
      // wbc_reward_recordを設定
      this.wbc_reward_record = wbc_reward_record;
      // wbc_reward_record_memberを設定
      this.wbc_reward_record_member = wbc_reward_record_member;
      // wbc_reward_rankを設定
      this.wbc_reward_rank = wbc_reward_rank;
    }
    /// <summary>
    /// 全セッターを一括で設定するコピーコンストラクタメソッドです。
    /// </summary>
    /// <param name="n">コピーするオブジェクト</param>
    public WbcReward(WbcReward n) {
      // wbc_reward_recordを設定
      wbc_reward_record = new WbcRewardRecord[n.wbc_reward_record.Length];
      // Sized from the source array. With the default empty arrays, all three loops run zero
      // times.
      for(int i=0;i<wbc_reward_record.Length;i++){
        wbc_reward_record[i] = new WbcRewardRecord(n.wbc_reward_record[i]);
      }
      // wbc_reward_record_memberを設定
      wbc_reward_record_member = new WbcRewardRecordMember[n.wbc_reward_record_member.Length];
      for(int i=0;i<wbc_reward_record_member.Length;i++){
        // Each member reward is cloned, so editing amount on the copy leaves the source entry
        // unchanged.
        wbc_reward_record_member[i] = new WbcRewardRecordMember(n.wbc_reward_record_member[i]);
      }
      // wbc_reward_rankを設定
      wbc_reward_rank = new WbcRewardRank[n.wbc_reward_rank.Length];
      for(int i=0;i<wbc_reward_rank.Length;i++){
        // A null rank entry throws, because WbcRewardRank's copy constructor reads wbc_rank_type
        // from it.
        wbc_reward_rank[i] = new WbcRewardRank(n.wbc_reward_rank[i]);
      }

    }
    /// <summary>
    /// 全データの取得をJSON文字列で行います。
    /// </summary>
    public override string ToString() {
      // Serializes with ToJson, then applies Unescape and ToShiftJis.
      return StringExtensions.ToShiftJis(StringExtensions.Unescape(CJSONDataManager.ToJson(this, 4)));
    }
  }
} // namespace LordaNia
