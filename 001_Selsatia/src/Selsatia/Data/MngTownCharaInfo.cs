/*
 * Keeps a static, in-memory roster of town characters that is filled from server notifications,
 * plus three pending queues of added, removed and changed entries that the Dequeue methods drain.
 * RegisterNotify subscribes the handlers once. A full-list notification wipes everything through
 * Init and refills mList without queuing anything. An add notification appends entries and also
 * queues them in mAddList, and a delete notification moves matched entries into mRemoveList. A
 * change notification pulls the old entries into mChangeList and re-adds the new versions tagged
 * EVOLVE or REGRESS, while CheckDateTime polls mCheckDateTime to request a timed check whose reply
 * sets the next check time.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System;
using System.Linq;
using Selsatia.Common;
using Selsatia.Common.Settings;
using Selsatia.Data;
using SydeRel;
using LordaNia;

namespace Selsatia.Data
{
    /// <summary>
    /// タウンキャラクター管理クラス
    /// </summary>
    public static class MngTownCharaInfo
    {
        #region Fields

        // ---------------------------------------------------
        // フィールド

        /// <summary>
        /// エリアID変換テーブル
        /// </summary>
        static readonly Dictionary<TOWN_CHARA_EFFECT_TYPE, uint> mAreaIdTable = new Dictionary<TOWN_CHARA_EFFECT_TYPE, uint> {
            {TOWN_CHARA_EFFECT_TYPE.SNOW, 100}, // 雪エフェクト
            {TOWN_CHARA_EFFECT_TYPE.BUBBLES, 100}, // 泡エフェクト
            {TOWN_CHARA_EFFECT_TYPE.HEART_SMALL, 100} // ちっちゃいハートエフェクト
        };

        /// <summary>
        /// タウンキャラクター情報リスト
        /// </summary>
        static readonly List<TownCharacterBaseData> mList = new List<TownCharacterBaseData>();

        /// <summary>
        /// タウンキャラクター情報追加リスト
        /// </summary>
        static readonly List<TownCharacterBaseData> mAddList = new List<TownCharacterBaseData>();

        /// <summary>
        /// タウンキャラクター情報削除リスト
        /// </summary>
        static readonly List<TownCharacterBaseData> mRemoveList = new List<TownCharacterBaseData>();

        /// <summary>
        /// タウンキャラクター情報変更リスト
        /// </summary>
        static readonly List<TownCharacterBaseData> mChangeList = new List<TownCharacterBaseData>();

        /// <summary>
        /// タウンキャラクターリスト情報
        /// </summary>
        static readonly TownCharacterListInfo mTownCharacterListInfo = new TownCharacterListInfo();

        /// <summary>
        /// すごろくで表示するキャラリスト
        /// </summary>
        static readonly List<TownCharacterBaseData> mSugorokuCharaList = new List<TownCharacterBaseData>();

        /// <summary>
        /// タウンキャラクター取得チェック日時
        /// </summary>
        static DateTime mCheckDateTime = DateTime.MinValue;

        /// <summary>
        /// イベント登録を行ったかどうか
        /// </summary>
        static bool mIsRegisterEvent = false;
        #endregion
        #region Properties

        // ---------------------------------------------------
        // プロパティ

        /// <summary>
        /// タウンキャラクター情報リストを取得する
        /// </summary>
        public static ReadOnlyCollection<TownCharacterBaseData> List
        {
            get
            {
                return mList.AsReadOnly();
            }
        }

        /// <summary>
        /// タウンキャラクターリスト情報を取得する
        /// </summary>
        public static TownCharacterListInfo TownCharacterListInfo
        {
            get
            {
                return mTownCharacterListInfo;
            }
        }

        /// <summary>
        /// すごろくで表示するキャラリストを取得する
        /// </summary>
        public static ReadOnlyCollection<TownCharacterBaseData> SugorokuCharaList
        {
            get
            {
                return mSugorokuCharaList.AsReadOnly();
            }
        }

        /// <summary>
        /// 主人公情報を取得する
        /// </summary>
        public static TownCharacterBaseData TownBoyData
        {
            get
            {
                // Returns the first entry whose effect type is DRAFT_BET_UP, or null when the
                // roster has none.
                return mList.Find(c => c.CharaEffectType == TOWN_CHARA_EFFECT_TYPE.DRAFT_BET_UP);
            }
        }

        /// <summary>
        /// コーチ情報を取得する
        /// </summary>
        public static TownCharacterBaseData CoachData
        {
            get
            {
                // Returns the first entry whose effect type is COACH, or null when there is none.
                return mList.Find(c => c.CharaEffectType == TOWN_CHARA_EFFECT_TYPE.COACH);
            }
        }

        /// <summary>
        /// タウンキャラクター取得デフォルトチェック時刻を返す
        /// </summary>
        static DateTime DefaultCheckTime
        {
            get
            {
                // Server time plus the configured hours; it is the fallback next check time and
                // also the throttle that CheckDateTime sets before sending a request.
                return Common.Users.MngServerInfo.DateTimeNow.AddHours(TownCharacterSettings.CheckDefaultTimeHours);
            }
        }

        /// <summary>
        /// 追加キャラが存在するかを取得する
        /// </summary>
        public static bool ExistAddChara
        {
            get
            {
                return mAddList.Count > 0;
            }
        }

        /// <summary>
        /// 削除キャラが存在するかを取得する
        /// </summary>
        public static bool ExistRemoveChara
        {
            get
            {
                return mRemoveList.Count > 0;
            }
        }

        /// <summary>
        /// 変更キャラが存在するかを取得する
        /// </summary>
        public static bool ExistChangeChara
        {
            get
            {
                return mChangeList.Count > 0;
            }
        }

        /// <summary>
        /// WBCキャラが存在するかを取得する
        /// </summary>
        public static bool ExistWbcChara
        {
            get
            {
                // Checks the live roster only, so entries already moved to the removal queue do
                // not count.
                return mList.Any(c => c.CharaEffectType == TOWN_CHARA_EFFECT_TYPE.NONE_WBC);
            }
        }
        #endregion

        #region Public Methods

        // ---------------------------------------------------
        // パブリックメソッド

        /// <summary>
        /// 通知情報を登録する
        /// </summary>
        public static void RegisterNotify()
        {
            // Guards against subscribing twice, which would make every notification add or remove
            // each character twice.
            if (mIsRegisterEvent == true) return;
            mIsRegisterEvent = true;

            // タウンキャラ取得成功
            Protocol.Recv_get_town_chara_list_notify_completed += (param) =>
            {
                // Init runs first so a full list replaces the roster instead of stacking on it;
                // Init also clears the queues, the sugoroku list and the check time.
                Init();
                // isAdd is false so the initial load is not reported as newly added characters.
                Add(param.town_chara_list, false, TOWN_CHARA_CHANGE_TYPE.NONE);
            };

            // タウンキャラ追加成功
            Protocol.Recv_add_town_chara_list_notify_completed += (param) =>
            {
                // isAdd is true, so these entries also wait in mAddList until DequeueAddDatas
                // collects them.
                Add(param.town_chara_list, true, TOWN_CHARA_CHANGE_TYPE.NONE);
            };

            // タウンキャラ削除成功
            Protocol.Recv_delete_town_chara_list_notify_completed += Remove;

            // タウンキャラ吹き出し時間の更新
            Protocol.Recv_update_town_chara_list_notify_completed += SetBalloonTime;

            // タウンキャラ更新成功
            Protocol.Recv_change_town_chara_list_notify_completed += Update;

            // Reply to the timed check request sent by CheckDateTime.
            Protocol.Recv_get_next_timed_town_chara_check_time_notify_completed += (param) =>
            {
                // A non-blank time string is parsed with DateTime.Parse, which throws on text it
                // cannot read; a null or blank string falls back to DefaultCheckTime.
                mCheckDateTime = !param.next_check_time.IsNullOrWhiteSpace() ? DateTime.Parse(param.next_check_time) : DefaultCheckTime;
            };

            // すごろくのキャラクター情報取得成功
            Protocol.Recv_sugoroku_npc_notify_completed += (param) =>
            {
                // The list is rebuilt from scratch on each notification rather than merged.
                mSugorokuCharaList.Clear();
                param.sugoroku_npc_data_list.ForEach(npcData =>
                {
                    // Only NPCs with a non-empty cumber_npc_data array are kept; this path creates
                    // entries from the town character ID alone.
                    if (npcData.cumber_npc_data != null && npcData.cumber_npc_data.Length > 0) mSugorokuCharaList.Add(TownCharacterBaseData.Create(npcData.town_chara_id));
                });
            };
        }

        /// <summary>
        /// 初期化処理
        /// </summary>
        public static void Init()
        {
            mList.Clear();
            mAddList.Clear();
            mRemoveList.Clear();
            mChangeList.Clear();
            mSugorokuCharaList.Clear();
            // MinValue makes the next CheckDateTime call treat the check time as already passed.
            mCheckDateTime = DateTime.MinValue;
        }

        /// <summary>
        /// タウンキャラクター情報を追加する
        /// </summary>
        /// <param name="datas">タウンキャラクター情報リスト</param>
        /// <param name="isAdd">追加リストに入れるかどうか</param>
        /// <param name="changeType">変更タイプ</param>
        private static void Add(TownCharaBaseData[] datas, bool isAdd, TOWN_CHARA_CHANGE_TYPE changeType)
        {
            // An empty array adds nothing.
            if (datas.Length == 0) return;

            // Select is lazy, so the master lookup and creation run while the second Add
            // enumerates the sequence.
            var createList = datas.Select(c =>
            {
                // キャラ基本マスタを取得する
                var mst = ClTownCharaBaseTable.Find(c.town_chara_id);
                // 配置エリアのIDを取得する
                uint areaId = mAreaIdTable.GetOrDefault(mst.TownCharaEffectType, 1u);

                return TownCharacterBaseData.Create(areaId, c, changeType);
            });
            Add(createList, isAdd);
        }

        /// <summary>
        /// タウンキャラクター情報を追加する
        /// </summary>
        /// <param name="datas">タウンキャラクター情報リスト</param>
        /// <param name="isAdd">追加リストに入れるかどうか</param>
        private static void Add(IEnumerable<TownCharacterBaseData> datas, bool isAdd = true)
        {
            // Each entry goes into mList, and also into mAddList when isAdd is set; duplicate
            // unique IDs are not checked.
            datas.ForEach(data =>
            {
                if (isAdd) mAddList.Add(data);
                mList.Add(data);
            });
        }

        /// <summary>
        /// タウンキャラクター更新情報の登録
        /// </summary>
        /// <param name="param">タウンキャラクター情報</param>
        private static void Update(RecvChangeTownCharaListNotify param)
        {
            // An empty list changes nothing.
            if (param.town_chara_list.Length == 0) return;

            // Remove is a lazy iterator, so ToList is what actually takes the old entries out of
            // mList; only entries found in the roster come back.
            var removeList = Remove(param.town_chara_list).ToList();
            // 更新データを保持しておく
            mChangeList.AddRange(removeList);

            // 更新後のキャラ数が多ければ追加、少なければ削除のタイプをセットして登録する
            removeList.ForEach(changeCharaData =>
            {
                // The previous count is the number of material building IDs on the master row
                // whose next town character is the old character, or 0 when no row matches.
                var prevMst = ClBuildingRangeEffectTownCharaTable.FindAtNextTownCharaId(ClBuildingRangeEffectTownCharaTable.Items, changeCharaData.CharaId);
                int prevCharaNum = (prevMst == null) ? 0 : prevMst.ToMaterialBuildingIdList().Count;

                // Looks up the new character ID sent for the same unique ID.
                uint nextCharaId = param.town_chara_list.Find(c => c.town_chara_unique_id == changeCharaData.UniqueId).town_chara_id;
                ClBuildingRangeEffectTownCharaMst nextMst = ClBuildingRangeEffectTownCharaTable.FindAtNextTownCharaId(ClBuildingRangeEffectTownCharaTable.Items, nextCharaId);
                // Counted the same way as the previous value, using the new character ID.
                int nextCharaNum = (nextMst == null) ? 0 : nextMst.ToMaterialBuildingIdList().Count;

                // Equal counts give REGRESS. For example, 2 to 3 gives EVOLVE, while 2 to 2 or 3 to 2
                // gives REGRESS.
                TOWN_CHARA_CHANGE_TYPE changeType = (nextCharaNum > prevCharaNum) ? TOWN_CHARA_CHANGE_TYPE.EVOLVE : TOWN_CHARA_CHANGE_TYPE.REGRESS;

                // isAdd is false, so the replacement appears only in mList; the change is reported
                // through mChangeList, which holds the old entry.
                Add(param.town_chara_list.Where(c => c.town_chara_unique_id == changeCharaData.UniqueId).ToArray(), false, changeType);
            });
        }

        /// <summary>
        /// 日時チェックを行う
        /// </summary>
        public static void CheckDateTime()
        {
            // 時間のチェック
            if (!Common.Users.MngServerInfo.IsOver(mCheckDateTime)) return;

            // 取得通信が重なっているかチェック
            if (Protocol.Async.IsExistSendList(FUNCTIONS.CHECK_TIMED_TOWN_CHARA)) return;

            // 処理を高速で何度も通らないようにするための前処理
            mCheckDateTime = DefaultCheckTime;

            // The reply to this request is handled by the next-check-time handler set up in
            // RegisterNotify.
            Protocol.Async.send_check_timed_town_chara();
        }

        /// <summary>
        /// タウンキャラクター削除通知
        /// </summary>
        /// <param name="param">タウンキャラクターパラメータ</param>
        static void Remove(RecvDeleteTownCharaListNotify param)
        {
            // 削除キャラを削除リストに保存しておく
            mRemoveList.AddRange(Remove(param.town_chara_list).ToList());
        }

        /// <summary>
        /// 情報の削除
        /// </summary>
        /// <param name="townCharaDatas">情報</param>
        private static IEnumerable<TownCharacterBaseData> Remove(params TownCharaBaseData[] townCharaDatas)
        {
            // Walks backwards so that RemoveAt does not shift indices still to be visited; the
            // body runs only as the result is enumerated.
            var startIndex = mList.Count - 1;
            for (var i = startIndex; i >= 0; i--)
            {
                var uniqueId = mList[i].UniqueId;
                // Every entry whose unique ID matches is removed. For example, with mList [A, B,
                // C] and IDs for A and C, this yields C then A and leaves [B].
                var exist = townCharaDatas.Any(c => c.town_chara_unique_id == uniqueId);
                if (exist)
                {
                    var removeData = mList[i];
                    mList.RemoveAt(i);
                    yield return removeData;
                }
            }
        }

        /// <summary>
        /// 吹き出し時間の設定
        /// </summary>
        /// <param name="param">タウンキャラクター情報</param>
        private static void SetBalloonTime(RecvUpdateTownCharaListNotify param)
        {
            param.town_chara_list.ForEach(data =>
            {
                // Notifications for unique IDs that are not in the roster are ignored.
                var c = mList.Find(charaData => charaData.UniqueId == data.town_chara_unique_id);
                if (c != null) c.SetBalloonTime(data.baloon_disp_time);
            });
        }

        /// <summary>
        /// 「追加情報のリスト」をディクエしたものを返す
        /// </summary>
        public static ReadOnlyCollection<TownCharacterBaseData> DequeueAddDatas()
	    {
            // Copies before clearing, so each queued entry is handed out once and later additions
            // do not reach the returned collection.
            var list = mAddList.ToList();
            mAddList.Clear();
            return list.AsReadOnly();
        }

        /// <summary>
        /// 「削除情報のリスト」をディクエしたものを返す
        /// </summary>
        public static ReadOnlyCollection<TownCharacterBaseData> DequeueRemoveDatas()
	    {
            // Same copy-then-clear handoff as DequeueAddDatas.
            var list = mRemoveList.ToList();
            mRemoveList.Clear();
            return list.AsReadOnly();
        }

        /// <summary>
        /// 「変更情報のリスト」をディクエしたものを返す
        /// </summary>
        public static ReadOnlyCollection<TownCharacterBaseData> DequeueChangeDatas()
        {
            // Same copy-then-clear handoff; the entries are the old versions taken out of mList by
            // Update.
            var list = mChangeList.ToList();
            mChangeList.Clear();
            return list.AsReadOnly();
        }

        /// <summary>
        /// 情報の検索
        /// </summary>
        /// <param name="uniqueId">ユニークID</param>
        public static TownCharacterBaseData Find(ulong uniqueId)
        {
            // First match by unique ID, or null.
            return mList.Find(c => c.UniqueId == uniqueId);
        }

        /// <summary>
        /// 情報の検索
        /// </summary>
        /// <param name="townCharaId">キャラクターID</param>
        public static TownCharacterBaseData FindAtTownCharaId(uint townCharaId)
        {
            // First match by character ID; several entries can share a character ID, so later ones
            // are not returned.
            return mList.Find(c => c.CharaId == townCharaId);
        }

        /// <summary>
        /// 情報の検索
        /// </summary>
        /// <param name="uniqueId">ユニークID</param>
        public static TownCharacterBaseData FindRemoveList(ulong uniqueId)
        {
            // Searches only the pending removal queue, so it stops finding an entry once
            // DequeueRemoveDatas has drained it.
            return mRemoveList.Find(c => c.UniqueId == uniqueId);
        }

        ///<summary>
        /// 含んでいるか判定する
        /// </summary>
        public static bool Exists(TownCharacterBaseData townCharaData)
        {
            // A null entry counts as absent.
            if (townCharaData == null)
                return false;

            // Membership is decided by unique ID, not by reference.
            return Find(townCharaData.UniqueId) != null;
        }

        #endregion
    }
}
