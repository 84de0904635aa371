/*
 * Builds display data for a draft result: one entry per team, each listing drafted players in pick
 * order with name, position and rarity. PrevDraftInfo.Send requests either the previous or the
 * current draft result and captures the result notification. When the response arrives, it
 * rebuilds the static team list ordered by team rank and passes the same notification to
 * MngDraftLotteryInfo. On both paths, IsExistPrevDraft is set from a separate notification.
 */
using System.Linq;
using SydeRel;
using LordaNia;

namespace Selsatia.Common.Users {
    /// <summary>
    /// 前回のドラフト結果データクラス
    /// </summary>
    public class PrevDraftData {

        // ドラフト結果情報の生データ
        private LordaNia.NewTeamData mTeamData;
        // メンバーデータのコレクション
        private readonly System.Collections.Generic.List<PrevDraftMemberData> mMemberDataCollection;

        /// <summary>
        /// ドラフト結果データ生成
        /// </summary>
        /// <param name="teamData">チームデータ</param>
        public PrevDraftData( LordaNia.DraftResultTeamData teamData ) {
            mTeamData = teamData.team_data;
            // Keeps only characters with a non-zero target rank and orders them ascending by it.
            // For example, ranks 2, 0 and 1 yield members for ranks 1 and 2, so SelectedCount is
            // 2.
            mMemberDataCollection = System.Linq.Enumerable.ToList(
                System.Linq.Enumerable.Select(
                    System.Linq.Enumerable.OrderBy(
                        System.Linq.Enumerable.Where( teamData.chara_list, charaData => ( 0 != charaData.target_rank ) ),
                        charaData => charaData.target_rank ),
                    charaData => new PrevDraftMemberData( (int)charaData.card_id ) ) );

            var prefMst = LordaNia.ClPrefectureTable.FindAtId( LordaNia.ClPrefectureTable.Items, mTeamData.team_prefecture_id );
            // The team name is shaped by the team's prefecture master, in the same way as the
            // player's own team name.
            this.TeamName = prefMst.GetTeamName( mTeamData.team_name );
        }

        /// <summary>
        /// 選択数
        /// </summary>
        public int SelectedCount { get { return mMemberDataCollection.Count; } }
        
        /// <summary>
        /// メンバーデータを取得
        /// </summary>
        /// <param name="index">メンバーのIndex</param>
        /// <returns>メンバーデータ</returns>
        public PrevDraftMemberData GetMemberData( int index ) {
            // An index at or past the count returns null, so callers can loop up to
            // SelectedCountMax across teams with fewer picks. A negative index is not checked and
            // makes the list indexer throw.
            return (index < this.SelectedCount) ? mMemberDataCollection[index] : null;
        }
        /// <summary>
        /// チーム名
        /// </summary>
        public string TeamName { get; private set; }
    }


    /// <summary>
    /// 前回のドラフト結果のメンバーデータ
    /// </summary>
    public class PrevDraftMemberData {
        /// <summary>
        /// 選手データ(表示用)
        /// </summary>
        /// <param name="cardId">選手ID</param>
        public PrevDraftMemberData( int cardId ) {
            // The master is looked up once. Rarity is copied from it, and the display properties
            // read the same master.
            this.Mst = LordaNia.ClNewCharacterTable.Find( cardId );
            this.Rare = this.Mst.Rare;
        }
        
        /// <summary>
        /// 選手名
        /// </summary>
        public string MemberName { get { return Mst.FullName; } }
        /// <summary>
        /// 守備ポジション
        /// </summary>
        public string Position { get { return this.Mst.Position.ToTeamInfoText(); } }
        /// <summary>
        /// レアリティスプライト
        /// </summary>
        public string RaritySpriteName { get { return  this.Rare.ToSpriteNameWithBase(); } }
        /// <summary>
        /// 選手マスタ
        /// </summary>
        public LordaNia.ClNewCharacterMst Mst { get; private set; }
        /// <summary>
        /// レアリティ
        /// </summary>
        public RARE Rare { get; private set; }
    }

    /// <summary>
    /// 前回のドラフト情報
    /// </summary>
    public static class PrevDraftInfo {
        static System.Collections.Generic.List<PrevDraftData> mPrevDraftDataCollection = new System.Collections.Generic.List<PrevDraftData>();
        private static string PrevProtocolName { get { return "send_get_prev_draft_result"; } }
        private static string NewGetProtocolName { get { return "send_new_get_draft_result"; } }

        /// <summary>
        /// 最大選択数
        /// </summary>
        public static int SelectedCountMax {
            get {
                // Max throws on an empty sequence, so an empty collection reports 0 instead.
                return (0 == mPrevDraftDataCollection.Count)
                    ? 0 : mPrevDraftDataCollection.Max( data => data.SelectedCount );
            }
        }
        /// <summary>
        /// 存在するかどうか
        /// </summary>
        public static bool IsExistPrevDraft { get; private set; }
        /// <summary>
        /// 前回のドラフトデータ
        /// </summary>
        public static PrevDraftData[] PrevDraftData { get { return mPrevDraftDataCollection.ToArray(); } }

        /// <summary>
        /// ドラフトリクエスト送信
        /// </summary>
        /// <param name="isPrev">前回のドラフトか</param>
        /// <param name="callback">レスポンスコールバック</param>
        public static void Send( bool isPrev, System.Action callback = null ) {
            // The notification is stored in this local when it arrives and used only once the
            // response completes.
            LordaNia.RecvNewGetDraftResultNotify resultNotify = null;
            Protocol.Sync.Recv_new_get_draft_result_notify_completed_once += ( notify ) => {
                resultNotify = notify;
            };

            System.Action<RESULT_CODE> onComplete = (resultCode) => {
                // If no result notification arrived, the stored team list and lottery data stay as
                // they were, but the callback still runs.
                if( null != resultNotify ) {
                    // 戻るボタンのAPIで使う
                    SetPrevDraftData( resultNotify );
                    // スカウト情報更新
                    MngDraftLotteryInfo.SetLotteryDraftData( resultNotify );
                }
                
                callback.Call();
            };
            
            // 通信
            if( isPrev ) {

                // All handlers on this path are registered before the send, so the existence flag
                // and the result are both caught.
                Protocol.Sync.Recv_get_prev_draft_result_r_completed_once += ( result ) => onComplete.Invoke( result.getResult() );
                
                Protocol.Sync.Recv_is_exist_prev_draft_result_notify_completed_once += ( notify ) => {
                    IsExistPrevDraft = ( notify.is_exist_prev_data != 0 );
                };

                // 通知の受け取りが終わったらレスポンスが来る。
                Protocol.Sync.send_get_prev_draft_result();

            } else {
                Protocol.Sync.Recv_is_exist_prev_draft_result_notify_completed_once += ( notify ) => {
                    IsExistPrevDraft = ( notify.is_exist_prev_data != 0 );
                };

                // Same flow as above, but through the current draft request.
                Protocol.Sync.Recv_new_get_draft_result_r_completed_once += ( result ) => onComplete.Invoke( result.getResult() );
                
                Protocol.Sync.send_new_get_draft_result();
            }
        }

        /// <summary>
        /// 前回のドラフトの情報を取得し、データを作成する。
        /// </summary>
        static void SetPrevDraftData( LordaNia.RecvNewGetDraftResultNotify resultNotify ) {
            // 前回のドラフトの情報
            mPrevDraftDataCollection =
                resultNotify.team_data.OrderBy( teamData => teamData.rank ).Select(
                    teamData => {
                        // Each team becomes one PrevDraftData. The previous list is replaced, not
                        // merged.
                        return new PrevDraftData( teamData );
                    }
                ).ToList();
        }
    }
}
