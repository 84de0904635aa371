/*
 * Holds one serializable notification-text record keyed by a day number, with a grouping key, a
 * title and a message for each of five notification kinds: season start, season end, draft end,
 * draft pickup and stamina.
 */
using LitJson;
using System;
using UnityEngine;
using SydeRel;
using Selsatia.Common;

namespace LordaNia
{
    /// <summary>
    /// Immutable to outside code: the private fields are marked SerializeField for Unity's
    /// serializer and are exposed only through getters.
    /// </summary>
    [Serializable]
    public sealed class ClNotificationMessageMst
    {
        /// <summary>
        /// The day number that this set of texts belongs to.
        /// </summary>
        [SerializeField]
        private int _day;
        /// <summary>
        /// Each notification kind stores its fields in the same order, grouping key then title then
        /// message, and the constructor parameters follow that order.
        /// </summary>
        [SerializeField]
        private int _seasonStartGroupingKey;
        [SerializeField]
        private string _seasonStartTitle;
        [SerializeField]
        private string _seasonStartMessage;
        [SerializeField]
        private int _seasonEndGroupingKey;
        [SerializeField]
        private string _seasonEndTitle;
        [SerializeField]
        private string _seasonEndMessage;
        [SerializeField]
        private int _draftEndGroupingKey;
        [SerializeField]
        private string _draftEndTitle;
        [SerializeField]
        private string _draftEndMessage;
        [SerializeField]
        private int _draftPickupGroupingKey;
        [SerializeField]
        private string _draftPickupTitle;
        [SerializeField]
        private string _draftPickupMessage;
        [SerializeField]
        private int _staminaGroupingKey;
        [SerializeField]
        private string _staminaTitle;
        [SerializeField]
        private string _staminaMessage;

        /// <summary>
        /// Leaves every int at 0 and every string at null.
        /// </summary>
        public ClNotificationMessageMst()
        {
        }
        /// <summary>
        /// The parameters go in groups of three, one group per notification kind after the day, and
        /// each value is copied into the matching field unchanged.
        /// </summary>
        public ClNotificationMessageMst(int day
            , int season_start_grouping_key, string season_start_title, string season_start_message
            , int season_end_grouping_key, string season_end_title, string season_end_message
            , int draft_end_grouping_key, string draft_end_title, string draft_end_message
            , int draft_pickup_grouping_key, string draft_pickup_title, string draft_pickup_message
            , int stamina_grouping_key, string stamina_title, string stamina_message
            )
        {
            _day = day;
            _seasonStartGroupingKey = season_start_grouping_key;
            _seasonStartTitle = season_start_title;
            _seasonStartMessage = season_start_message;
            _seasonEndGroupingKey = season_end_grouping_key;
            _seasonEndTitle = season_end_title;
            _seasonEndMessage = season_end_message;
            _draftEndGroupingKey = draft_end_grouping_key;
            _draftEndTitle = draft_end_title;
            _draftEndMessage = draft_end_message;
            _draftPickupGroupingKey = draft_pickup_grouping_key;
            _draftPickupTitle = draft_pickup_title;
            _draftPickupMessage = draft_pickup_message;
            _staminaGroupingKey = stamina_grouping_key;
            _staminaTitle = stamina_title;
            _staminaMessage = stamina_message;
        }

        public int Day
        {
            get
            {
                return _day;
            }
        }
        public int SeasonStartGroupingKey
        {
            get
            {
                return _seasonStartGroupingKey;
            }
        }
        public string SeasonStartTitle
        {
            get
            {
                return _seasonStartTitle;
            }
        }
        public string SeasonStartMessage
        {
            get
            {
                return _seasonStartMessage;
            }
        }
        public int SeasonEndGroupingKey
        {
            get
            {
                return _seasonEndGroupingKey;
            }
        }
        public string SeasonEndTitle
        {
            get
            {
                return _seasonEndTitle;
            }
        }
        public string SeasonEndMessage
        {
            get
            {
                return _seasonEndMessage;
            }
        }
        public int DraftEndGroupingKey
        {
            get
            {
                return _draftEndGroupingKey;
            }
        }
        public string DraftEndTitle
        {
            get
            {
                return _draftEndTitle;
            }
        }
        public string DraftEndMessage
        {
            get
            {
                return _draftEndMessage;
            }
        }
        public int DraftPickupGroupingKey
        {
            get
            {
                return _draftPickupGroupingKey;
            }
        }
        public string DraftPickupTitle
        {
            get
            {
                return _draftPickupTitle;
            }
        }
        public string DraftPickupMessage
        {
            get
            {
                return _draftPickupMessage;
            }
        }
        public int StaminaGroupingKey
        {
            get
            {
                return _staminaGroupingKey;
            }
        }
        public string StaminaTitle
        {
            get
            {
                return _staminaTitle;
            }
        }
        public string StaminaMessage
        {
            get
            {
                return _staminaMessage;
            }
        }
        /// <summary>
        /// Uses the ToLogString extension for the text form of this record.
        /// </summary>
        public override string ToString()
        {
            return this.ToLogString();
        }
    }
}
