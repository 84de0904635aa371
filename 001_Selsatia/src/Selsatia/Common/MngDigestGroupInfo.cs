/*
 * Holds client-side caches for the digest final tournament: team info, team results, digest and
 * pickup entries, and match results. Each cache is a static list filled from server notifications
 * and searched by group index, user id or schedule id. The team and result managers attach their
 * handlers once through RegisterNotify. The digest handlers and the match result handler are
 * public and are not subscribed here, and the match result handler also runs after Send requests a
 * result. PickupDataWithMst builds the cut-in text and names for a pickup scene, and
 * SkillDataWithMst wraps a skill id with its master row and fallback values.
 */
using UnityEngine;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using SydeRel;
using LordaNia;
using Selsatia.Common.Users;
using Selsatia.Common;

namespace Selsatia.Common
{
    /// <summary>
    /// ダイジェスト決勝トーナメント用の情報マネージャー
    /// </summary>
    public static class MngDigestGroupInfo
    {
        /// <summary>
        /// Guards RegisterNotify so the handler is attached to the protocol event only once,
        /// however often it is called.
        /// </summary>
        static bool mIsRegisterEvent = false;

        static readonly List<NewTeamDataWithMst> mList = new List<NewTeamDataWithMst>();


        public static ReadOnlyCollection<NewTeamDataWithMst> List
        {
            get { return mList.AsReadOnly(); }
        }

        /// <summary>
        /// Searched anew on every access, so it reflects the latest team notify and is null until
        /// the player's team appears in it.
        /// </summary>
        public static NewTeamDataWithMst MyTeamData { get { return FindByUserId(MngPlayerInfo.UserID); } }
        /// <summary>
        /// Falls back to LEAGUE_TYPE.NONE whenever the player's team has not been found.
        /// </summary>
        public static LEAGUE_TYPE MyLeagueType { get { return MyTeamData == null ? LEAGUE_TYPE.NONE : MyTeamData.LeagueType; } }

        public static void Init()
        {
            mList.Clear();
        }

        public static void RegisterNotify()
        {
            if (mIsRegisterEvent)
            {
                return;
            }

            mIsRegisterEvent = true;
            // Init does not detach this handler, so after one registration every later team info
            // notify keeps updating the list.
            Protocol.Recv_new_get_team_info_notify_completed += OnRecvTeamInfoNotify;
        }


        public static void OnRecvTeamInfoNotify(RecvNewGetTeamInfoNotify param)
        {
            // Builds one wrapper per team entry in the notify and passes them to Set on mList.
            mList.Set(param.team_data.Select(c => new NewTeamDataWithMst(c)));
        }

        public static NewTeamDataWithMst Find(byte idx)
        {
            return mList.Find(c => c.GroupIndex == idx);
        }

        public static NewTeamDataWithMst FindByUserId(uint userId)
        {
            // Only teams flagged as user teams can match, so a non-user entry is skipped even when
            // its UserId equals the one asked for.
            return mList.Find(c => c.IsUser && c.UserId == userId);
        }
    }


    /// <summary>
    /// ダイジェスト決勝トーナメント用の結果情報マネージャー
    /// </summary>
    public static class MngDigestGroupResultInfo
    {
        static bool mIsRegisterEvent = false;

        static readonly List<NewTeamResultDataWithMst> mList = new List<NewTeamResultDataWithMst>();


        public static ReadOnlyCollection<NewTeamResultDataWithMst> List
        {
            get { return mList.AsReadOnly(); }
        }

        public static void Init()
        {
            mList.Clear();
        }

        public static void RegisterNotify()
        {
            if (mIsRegisterEvent)
            {
                return;
            }

            mIsRegisterEvent = true;
            Protocol.Recv_new_get_team_result_info_notify_completed += OnRecvTeamResultInfoNotify;
        }


        public static void OnRecvTeamResultInfoNotify(RecvNewGetTeamResultInfoNotify param)
        {
            // Same pattern as team info: one wrapper per result entry, passed to Set on mList.
            mList.Set(param.team_result_data.Select(c => new NewTeamResultDataWithMst(c)));
        }

        public static NewTeamResultDataWithMst Find(byte idx)
        {
            return mList.Find(c => c.GroupIndex == idx);
        }
    }


    public static class MngDigestInfo
    {
        static readonly List<DigestDataWithMst> mList = new List<DigestDataWithMst>();
        static readonly List<PickupDataWithMst> mPickupListList = new List<PickupDataWithMst>();

        /// <summary>
        /// Clears the digest list only; pickup entries stay until the next pickup notify replaces
        /// them.
        /// </summary>
        public static void Init()
        {
            mList.Clear();
        }

        public static void OnRecvDigestDataNotify(RecvGetDigestDataNotify param)
        {
            // Each notify rebuilds the list from scratch, so entries from earlier notifies never
            // survive.
            mList.Clear();

            param.digest_data.ForEach(digestData =>
            {
                // Within one notify, a later entry with the same schedule id replaces the earlier
                // one and moves to the end. For example, entries 5, 7, 5 leave 7 followed by the
                // second 5.
                var data = mList.Find(c => c.ScheduleId == digestData.schedule_id);

                if (data != null)
                {
                    mList.Remove(data);
                }

                mList.Add(new DigestDataWithMst(digestData));
            });
        }


        public static void OnRecvPickupDataNotify(RecvGetPickupDataNotify param)
        {
            mPickupListList.Set(param.pickup_data.Select(c => new PickupDataWithMst(c)));
        }

        public static List<DigestDataWithMst> FindAll(ushort matchNum)
        {
            return mList.FindAll(c => c.MatchNum == matchNum);
        }

        public static DigestDataWithMst Find(uint scheduleId)
        {
            return mList.FirstOrDefault(c => c.ScheduleId == scheduleId);
        }

        /// <summary>
        /// ピックアップのデータを取得
        /// </summary>
        /// <param name="scheduleId"></param>
        /// <returns></returns>
        public static PickupDataWithMst FindPickupData(uint scheduleId)
        {
            return mPickupListList.Find(c => c.ScheduleId == scheduleId);
        }

        public static bool IsPickup(uint scheduleId)
        {
            // Compares against the first digest entry only, so an id held later in the list gives
            // false; an empty list also gives false.
            return !mList.IsNullOrEmpty() && mList[0].ScheduleId == scheduleId;
        }

        /// <summary>
        /// ピックアップにかかわるスケジュールIDを取得
        /// </summary>
        public static uint GetPickupScheduleId()
        {
            // Schedule id of the first digest entry, or 0 when the list is empty.
            return (uint)(mList.Count > 0 ? mList[0].ScheduleId : 0);
        }


        /// <summary>
        /// ダイジェストのデータが有るかチェック
        /// </summary>
        /// <param name="scheduleId"></param>
        /// <returns></returns>
        public static bool Any(uint scheduleId)
        {
            return mList.Any(c => c.ScheduleId == scheduleId);
        }

        /// <summary>
        /// ダイジェストのデータが有るかチェック
        /// </summary>
        /// <param name="scheduleIds"></param>
        /// <returns></returns>
        public static bool Any(uint[] scheduleIds)
        {
            // True when any digest entry's schedule id appears in scheduleIds; an empty array
            // gives false.
            return mList.Any(c => scheduleIds.Any(scheduleId => scheduleId == c.ScheduleId));
        }

        /// <summary>
		/// ピックアップのデータが有るかチェック
        /// </summary>
        /// <returns></returns>
        public static bool AnyPickup(uint scheduleId)
        {
            return mPickupListList.Any(c => c.ScheduleId == scheduleId);
        }

        /// <summary>
        /// ピックアップのデータが有る && 演出送信チェック
        /// </summary>
        /// <returns></returns>
        public static bool AnyPickupAndSend(uint scheduleId)
        {
            // Needs both a matching schedule id and a master row flagged as sent.
            return mPickupListList.Any(c => c.ScheduleId == scheduleId && c.IsSend);
        }
    }

	/// <summary>
	/// ダイジェスト用試合結果情報
	/// </summary>
	public class DigestMatchResultData
	{
        public uint ScheduleId { get; private set; }
        public MatchResultDataWithMst TopMatchResultData { get; private set; }
        public MatchResultDataWithMst BottomMatchResultData { get; private set; }

        /// <summary>
        /// Both halves are wrapped at once from the single match result notify.
        /// </summary>
        public DigestMatchResultData(uint scheduleId, RecvGetMatchResultNotify param)
		{
			ScheduleId = scheduleId;

            TopMatchResultData = new MatchResultDataWithMst(param.top_match_result_data);
            BottomMatchResultData = new MatchResultDataWithMst(param.bottom_match_result_data);
		}
	}

	/// <summary>
	/// ダイジェスト用試合結果情報マネージャー
	/// </summary>
	public static class MngDigestMatchResultInfo
	{
		static readonly List<DigestMatchResultData> mList = new List<DigestMatchResultData>();

        public static IList<DigestMatchResultData> List { get { return mList.AsReadOnly(); } }

		public static void Init()
		{
			mList.Clear();
		}

        /// <summary>
        /// 試合の結果を取得
        /// </summary>
        /// <param name="scheduleId"></param>
        /// <param name="onEnded"></param>
        public static void Send(uint scheduleId, Action onEnded = null)
        {
            // Both one-shot handlers are attached before send_get_match_result, so they are in
            // place when the replies arrive.
            var proto = Protocol.Sync;
            proto.Recv_get_match_result_r_completed_once += (param) =>
            {
				// onEnded runs on the response, while the result itself is stored by the notify
				// handler below.
				onEnded.Call();
            };
            proto.Recv_get_match_result_notify_completed_once += (param) =>
            {
                // The lambda captures scheduleId from this call, because the notify is stored
                // under that id.
                OnRecvGetMatchResultNotify(scheduleId, param);
            };

            proto.send_get_match_result(scheduleId);
        }

        public static void OnRecvGetMatchResultNotify(uint scheduleId, RecvGetMatchResultNotify param)
		{
			// Any earlier result for the same schedule is removed first, so each schedule id holds
			// one result, the latest.
			var find = mList.Find(c => c.ScheduleId == scheduleId);

			if (find != null)
			{
				mList.Remove(c => c.ScheduleId == scheduleId);
			}

			mList.Add(new DigestMatchResultData(scheduleId, param));
        }

        public static DigestMatchResultData Find(uint scheduleId)
        {
            return mList.Find(c => c.ScheduleId == scheduleId);
        }
    }


    /// <summary>
    /// ピックアップのデータ
    /// </summary>
    public class PickupDataWithMst
    {
        PickupData mData;
        ClCutEventMatchResultMst mMst;
        List<OpponentOneMatchData> mInfoList;


        public PickupDataWithMst(PickupData data)
        {
            mData = data;
            // マスターはそれぞれの情報から探す
            var mst = ClCutEventMatchResultTable.Find(PickupType);
            mMst = mst;
        }

        #region プロパティ

        public ushort ScheduleId { get { return mData.schedule_id; } }
        public PICK_UP_TYPE PickupType { get { return (PICK_UP_TYPE)mData.pickup_type; } }
        public uint[] CardIdList { get { return mData.card_id_list; } }

        /// <summary>
        /// 送信済みか
        /// </summary>
        public bool IsSend { get { return mMst.IsSend == 1; } }
        /// <summary>
        /// テクスチャ名
        /// </summary>
        public string TextureName { get { return mMst.TextureName; } }

        #endregion

        /// <summary>
        /// 演出テキストを取得
        /// </summary>
        public void GetCutEventText(List<OpponentOneMatchData> infoList, Action<int/*cardId*/, string /*text*/, string/*textureName*/ > onAction)
        {
            mInfoList = infoList;

            // The tutorial types from TUTORIAL_APRIL_1 through TUTORIAL_SEPTEMBER_3 form an
            // inclusive range that relies on the enum's ordering. They show the draft-designated
            // member, or card id 0 when there is none.
            if (PickupType >= PICK_UP_TYPE.TUTORIAL_APRIL_1
                && PickupType <= PICK_UP_TYPE.TUTORIAL_SEPTEMBER_3)
            {
                var memberData = MngTutorialInfo.GetDraftDesignatedMemberData();
                // Tutorial text goes through keyword replacement instead of being formatted with
                // names.
                var text = AdventureUtils.ReplaceKeyword(mMst.CutinText);

                onAction.Call(memberData == null ? 0 : memberData.CardId, text, mMst.TextureName);
            }
            else
            {
                // Other types fill the cut-in pattern with the names from GetName and show the
                // first card, so CardIdList needs at least one id here.
                var text = mMst.CutinText.FormatWith(GetName());
                onAction.Call((int)CardIdList[0], text, mMst.TextureName);
            }
        }

        /// <summary>
        /// 名前を取得
        /// </summary>
        /// <returns></returns>
        string GetName()
        {
            // 最初だけ苗字を表示する
            if (CardIdList.Length > 1)
            {
                // Two or more cards give last names joined by spaces, for example "LastA LastB"; a
                // single card gives its full name.
                return CardIdList.Select(c => GetName(c)).ConcatWith(" ");
            }

            return CardIdList.Select(c => GetFullName(c)).ConcatWith(" ");
        }
        string GetName(uint cardId)
        {
            // Card id 0 yields an empty string without a table lookup, and it still takes a slot
            // in the joined name.
            if (cardId == 0)
            {
                return string.Empty;
            }

            return ClNewCharacterTable.FindAtCardId(ClNewCharacterTable.Items, (int)cardId).LastName;
        }
        public string GetFullName(uint cardId)
        {
            if (cardId == 0)
            {
                return string.Empty;
            }

            var mst = ClNewCharacterTable.FindAtCardId(ClNewCharacterTable.Items, (int)cardId);
            return mst.FullName;
        }
    }

    public class SkillDataWithMst
    {
        uint mSkillId;
        ClSkillMst mMst;

        public SkillDataWithMst(uint skillId)
        {
            mSkillId = skillId;
            mMst = ClSkillTable.Find((int)skillId);
        }

        public uint SkillId { get { return mSkillId; } }
        /// <summary>
        /// Each getter falls back when the skill id has no master row: "--" for the name, an empty
        /// description and power 0.
        /// </summary>
        public string Name { get { return IsValid ? mMst.SkillName : "--"; } }
        public string Description { get { return IsValid ? mMst.SkillDetail : string.Empty; } }
        public int Power { get { return IsValid ? mMst.SkillPower : 0; } }

        public bool IsValid { get { return mMst != null; } }
    }
}
