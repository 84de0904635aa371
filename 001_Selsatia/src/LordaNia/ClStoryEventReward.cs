/*
 * Defines a story event reward row of seven columns (game event ID, rank, summary text and colour,
 * reward type, detail ID, count) and a static table of them built from comma-separated text. Both
 * loaders pass the text to LoadFromCsv, which rebuilds the array from scratch, so rows from an
 * earlier load never mix with new ones. Callers read Items and narrow it with the extension
 * lookups. These take any list, so a FindAll result can be filtered again, for example by game
 * event ID and then by reward type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SydeRel;
using UnityEngine;
using Selsatia;
using Selsatia.Common;

namespace LordaNia {
  /// <summary>
  /// StoryEventReward マスタ
  /// </summary>
  [Serializable]
  public sealed class ClStoryEventRewardMst {
    /// <summary>
    /// ゲームイベントID
    /// </summary>
    [SerializeField]
    private uint _gameEventId = default(uint);

    /// <summary>
    /// 使用ソース画像: x2
    /// </summary>
    [SerializeField]
    private RELIABILITY_RANK _reliabilityRank = default(RELIABILITY_RANK);

    /// <summary>
    /// 要約
    /// </summary>
    [SerializeField]
    private string _summary = default(string);

    /// <summary>
    /// 要約テキストに色をつける
    /// </summary>
    [SerializeField]
    private string _summaryColor = default(string);

    /// <summary>
    /// ゲームイベントリワードタイプ
    /// </summary>
    [SerializeField]
    private GAME_EVENT_REWARD_TYPE _gameEventRewardType = default(GAME_EVENT_REWARD_TYPE);

    /// <summary>
    /// 類似ID
    /// </summary>
    [SerializeField]
    private uint _detailId = default(uint);

    /// <summary>
    /// 個数
    /// </summary>
    [SerializeField]
    private uint _num = default(uint);

    /// <summary>
    /// Keeps the field defaults: zero IDs and count, default enum values and null strings.
    /// </summary>
    public ClStoryEventRewardMst() {}

    public ClStoryEventRewardMst(
        uint game_event_id,
        RELIABILITY_RANK reliability_rank,
        string summary,
        string summary_color,
        GAME_EVENT_REWARD_TYPE game_event_reward_type,
        uint detail_id,
        uint num) {
      // Stores each argument as is; nothing here checks that detail_id or num fits the reward
      // type.
      _gameEventId = game_event_id;
      _reliabilityRank = reliability_rank;
      _summary = summary;
      _summaryColor = summary_color;
      _gameEventRewardType = game_event_reward_type;
      _detailId = detail_id;
      _num = num;
    }

    /// <summary>
    /// ゲームイベントID
    /// </summary>
    public uint GameEventId { get { return _gameEventId; } }

    /// <summary>
    /// 使用ソース画像: x2
    /// </summary>
    public RELIABILITY_RANK ReliabilityRank { get { return _reliabilityRank; } }

    /// <summary>
    /// 要約
    /// </summary>
    public string Summary { get { return _summary; } }

    /// <summary>
    /// 要約テキストに色をつける
    /// </summary>
    public string SummaryColor { get { return _summaryColor; } }

    /// <summary>
    /// ゲームイベントリワードタイプ
    /// </summary>
    public GAME_EVENT_REWARD_TYPE GameEventRewardType { get { return _gameEventRewardType; } }

    /// <summary>
    /// 類似ID
    /// </summary>
    public uint DetailId { get { return _detailId; } }

    /// <summary>
    /// 個数
    /// </summary>
    public uint Num { get { return _num; } }

    /// <summary>
    /// ログ文字列
    /// </summary>
    public override string ToString() {
      // The same text the table's static ToString joins for every row.
      return this.ToLogString();
    }

  }

  /// <summary>
  /// StoryEventReward テーブル
  /// </summary>
  public static class ClStoryEventRewardTable {
    /// <summary>
    /// Null until a load runs. Extension lookups on Items then receive a null list.
    /// </summary>
    static ClStoryEventRewardMst[] mTable = null;

    /// <summary>
    /// AssetBundleからLoad
    /// </summary>
    public static void LoadFromAssetBundle(Action onLoaded = null) {
      // Both callbacks run onLoaded. On failure LoadFromCsv is skipped and the previous table, or
      // an empty one, stays.
      Loader.LoadAssetBundle<TextAsset>("Master/cl_story_event_reward.csv", text => {
        // A null asset text makes LoadFromCsv build an empty table, so a successful but empty load
        // clears earlier rows.
        LoadFromCsv(text != null ? text.text : null);
        onLoaded.Call();
      }, () => {
        if (mTable == null) { mTable = new ClStoryEventRewardMst[0]; }
        onLoaded.Call();
      });
    }

    /// <summary>
    /// Resourcesフォルダからロード(テンポラリ)
    /// </summary>
    public static void LoadFromLocal(Action onLoaded = null) {
      Loader.LoadResources<TextAsset>("LocalData/Master/cl_story_event_reward", text => {
        // As on the bundle path, the parse result replaces whatever table existed.
        LoadFromCsv(text != null ? text.text : null);
        onLoaded.Call();
      });
    }

    /// <summary>
    /// CSVデータからロード
    /// </summary>
    public static void LoadFromCsv(string csv) {
      if (csv.IsNullOrWhiteSpace())
      {
        mTable = new ClStoryEventRewardMst[0];
        return;
      }
      // Blank lines are dropped and each remaining line is one reward row in file order, with no
      // header skip; "1,...\n\n2,...\n" gives two rows.
      string[] texts = csv.Split(new char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
      mTable = new ClStoryEventRewardMst[texts.Length];
      for (int i = 0; i < texts.Length; i++) {
        // Comma split without quoting: a summary containing a comma pushes later values one column
        // right, so the colour column would receive summary text and the reward type column the
        // colour.
        string[] values = texts[i].Split(new char[] { ',' });
        uint game_event_id_ = values.ElementAtOrDefault(0).ToUIntOrDefault(0);
        RELIABILITY_RANK reliability_rank_ = values.ElementAtOrDefault(1).ToEnumOrDefault(RELIABILITY_RANK.NONE);
        // Text columns are kept raw; a row with only two values leaves summary and colour null,
        // not empty.
        string summary_ = values.ElementAtOrDefault(2);
        string summary_color_ = values.ElementAtOrDefault(3);
        // NONE is passed as the fallback value for both enum columns, rank here and reliability
        // rank above.
        GAME_EVENT_REWARD_TYPE game_event_reward_type_ = values.ElementAtOrDefault(4).ToEnumOrDefault(GAME_EVENT_REWARD_TYPE.NONE);
        uint detail_id_ = values.ElementAtOrDefault(5).ToUIntOrDefault(0);
        uint num_ = values.ElementAtOrDefault(6).ToUIntOrDefault(0);
        // Constructor argument order follows column order 0 to 6.
        mTable[i] = new ClStoryEventRewardMst(game_event_id_, reliability_rank_, summary_, summary_color_, game_event_reward_type_, detail_id_, num_);
      }
    }

    /// <summary>
    /// Returns the field's own array, so writing an element changes what every later lookup sees.
    /// </summary>
    public static ClStoryEventRewardMst[] Items { get { return mTable; } }

    public static string ToString() {
      // Yields an empty string both for a never-loaded table and an empty one, so the result
      // cannot tell them apart.
      return mTable.IsNullOrEmpty() ? string.Empty : mTable.Select(c => c.ToString()).ConcatWith("\n");
    }

    /// <summary>
    /// ゲームイベントID
    /// </summary>
    public static ClStoryEventRewardMst FindAtGameEventId(this IList<ClStoryEventRewardMst> self, uint game_event_id) {
      // Returns one match only; use FindAllAtGameEventId when an event has several reward rows.
      return self.Find(c => c.GameEventId == game_event_id);
    }

    /// <summary>
    /// 使用ソース画像: x2
    /// </summary>
    public static ClStoryEventRewardMst FindAtReliabilityRank(this IList<ClStoryEventRewardMst> self, RELIABILITY_RANK reliability_rank) {
      return self.Find(c => c.ReliabilityRank == reliability_rank);
    }

    /// <summary>
    /// 要約
    /// </summary>
    public static ClStoryEventRewardMst FindAtSummary(this IList<ClStoryEventRewardMst> self, string summary) {
      // String == is ordinal and case-sensitive; passing null matches rows whose summary column
      // was absent.
      return self.Find(c => c.Summary == summary);
    }

    /// <summary>
    /// 要約テキストに色をつける
    /// </summary>
    public static ClStoryEventRewardMst FindAtSummaryColor(this IList<ClStoryEventRewardMst> self, string summary_color) {
      return self.Find(c => c.SummaryColor == summary_color);
    }

    /// <summary>
    /// ゲームイベントリワードタイプ
    /// </summary>
    public static ClStoryEventRewardMst FindAtGameEventRewardType(this IList<ClStoryEventRewardMst> self, GAME_EVENT_REWARD_TYPE game_event_reward_type) {
      return self.Find(c => c.GameEventRewardType == game_event_reward_type);
    }

    /// <summary>
    /// 類似ID
    /// </summary>
    public static ClStoryEventRewardMst FindAtDetailId(this IList<ClStoryEventRewardMst> self, uint detail_id) {
      return self.Find(c => c.DetailId == detail_id);
    }

    /// <summary>
    /// 個数
    /// </summary>
    public static ClStoryEventRewardMst FindAtNum(this IList<ClStoryEventRewardMst> self, uint num) {
      // Matches on count alone across all events; narrow with FindAllAtGameEventId first to stay
      // within one event.
      return self.Find(c => c.Num == num);
    }

    /// <summary>
    /// ゲームイベントID
    /// </summary>
    public static ClStoryEventRewardMst[] FindAllAtGameEventId(this IList<ClStoryEventRewardMst> self, uint game_event_id) {
      // Returns every reward row of one event as an array; an event with three reward lines yields
      // three elements.
      return self.FindAll(c => c.GameEventId == game_event_id);
    }

    /// <summary>
    /// 使用ソース画像: x2
    /// </summary>
    public static ClStoryEventRewardMst[] FindAllAtReliabilityRank(this IList<ClStoryEventRewardMst> self, RELIABILITY_RANK reliability_rank) {
      return self.FindAll(c => c.ReliabilityRank == reliability_rank);
    }

    /// <summary>
    /// 要約
    /// </summary>
    public static ClStoryEventRewardMst[] FindAllAtSummary(this IList<ClStoryEventRewardMst> self, string summary) {
      return self.FindAll(c => c.Summary == summary);
    }

    /// <summary>
    /// 要約テキストに色をつける
    /// </summary>
    public static ClStoryEventRewardMst[] FindAllAtSummaryColor(this IList<ClStoryEventRewardMst> self, string summary_color) {
      return self.FindAll(c => c.SummaryColor == summary_color);
    }

    /// <summary>
    /// ゲームイベントリワードタイプ
    /// </summary>
    public static ClStoryEventRewardMst[] FindAllAtGameEventRewardType(this IList<ClStoryEventRewardMst> self, GAME_EVENT_REWARD_TYPE game_event_reward_type) {
      // The array result is an IList, so it can go straight into another FindAt or FindAllAt call.
      return self.FindAll(c => c.GameEventRewardType == game_event_reward_type);
    }

    /// <summary>
    /// 類似ID
    /// </summary>
    public static ClStoryEventRewardMst[] FindAllAtDetailId(this IList<ClStoryEventRewardMst> self, uint detail_id) {
      return self.FindAll(c => c.DetailId == detail_id);
    }

    /// <summary>
    /// 個数
    /// </summary>
    public static ClStoryEventRewardMst[] FindAllAtNum(this IList<ClStoryEventRewardMst> self, uint num) {
      // Like the other lookups, it compares one column with == and reads no other state.
      return self.FindAll(c => c.Num == num);
    }

  }
}
