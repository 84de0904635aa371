namespace Selsatia.Common.Users {

    /// <summary>
    /// 対戦相手情報.
    /// </summary>
    public struct OpponentInfoData {
        public SEASON_DELIMITER_TYPE mMonth;                    //!< 月 / 月次以外の場合は1に固定(月次専用)
        public byte mTeamIndex;                                 //!< 自分のスケジュールの中で何番目のチームか(酷い:6 = 1,8 = 2とか)
        public byte mTeamId;                                    //!< vsチームID(月次以外の場合はscheduleIdも一応設定してるけど効かない)
        /// <summary>
        /// Copying this struct copies only the array reference, so both copies share the same match
        /// entries.
        /// </summary>
        public OpponentMatchInfoData[]      mMatchInfoArray;    //!< 対戦相手試合情報
    }

    /// <summary>
    /// 対戦相手試合情報.
    /// </summary>
    public struct OpponentMatchInfoData {
        public uint         mScheduleId;    //!< 試合ID
        public byte         mMatchNum;      //!< 第何試合
        public MATCH_RESULT mMatchResult;   //!< 試合結果
        /// <summary>
        /// Both scores are ushort, so each ranges from 0 to 65535.
        /// </summary>
        public ushort       mTopScore;      //!< 先攻スコア
        public ushort       mBottomScore;   //!< 後攻スコア
    }

}
