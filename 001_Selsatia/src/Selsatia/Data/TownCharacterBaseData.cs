/*
 * Holds one town character's master row and server data, together with its balloon timer, talk
 * messages, recommended buildings and road state. Create looks up the master row and picks a
 * subclass by effect type, and subclasses override UpdateMessage to choose a message priority
 * through SetTalkMessage. SetTalkMessage acts only while CanDispBalloon is false and then sets it
 * to true, and every SetBalloonTime call sets it back to false, so one message is chosen per
 * balloon period.
 */
namespace Selsatia.Data
{
    using Selsatia.Common;
    using Selsatia.Common.Users;
    using SydeRel;
    using LordaNia;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;

    public class TownCharacterBaseData
    {
        private readonly uint mAreaId;
        private readonly ClTownCharaBaseMst mMst;
        public readonly TownCharacterMessageData NewComerMessageData;
        public readonly TownCharacterMessageData LeaveMessageData;
        /// <summary>
        /// Protected so that subclasses can read fields such as baloon_disp_time. SetBalloonTime
        /// writes the raw string back into this object.
        /// </summary>
        protected TownCharaBaseData mProtocolData;
        /// <summary>
        /// Set to DateTime.MaxValue when the given balloon string is blank.
        /// </summary>
        private DateTime mBalloonTime;
        private readonly List<ClBuildingBaseMst> mRecommendBuildingDataList = new List<ClBuildingBaseMst>();
        private readonly List<TownCharacterMessageData> mTalkMessageDataList = new List<TownCharacterMessageData>();
        private readonly TownCharacterAIData mAIData = new TownCharacterAIData();

        /// <summary>
        /// Used by Create(uint). It builds protocol data that carries only the chara id, with area
        /// 0 and change type NONE. Its empty balloon string leads to DateTime.MaxValue unless the
        /// effect type is a client type.
        /// </summary>
        private TownCharacterBaseData(uint townCharaid) : this(0, new TownCharaBaseData(0L, townCharaid, string.Empty, 0L, 0), TOWN_CHARA_CHANGE_TYPE.NONE)
        {
        }

        protected TownCharacterBaseData(uint areaId, TownCharaBaseData data, TOWN_CHARA_CHANGE_TYPE changeType)
        {
            this.mAreaId = areaId;
            this.ChangeType = changeType;
            this.mProtocolData = data;
            // Found first because the name, the effect type check and the message lookups that
            // follow all read mMst.
            this.mMst = this.FindClTownCharaBaseMst();
            this.SetCharaName(this.mMst.NameAbbreviation);
            // Client effect types start a new timer from the server clock, while other types take
            // the time string the server sent.
            if (this.CharaEffectType.IsClient())
            {
                this.AddBalloonTime();
            }
            else
            {
                this.SetBalloonTime(data.baloon_disp_time);
            }
            this.NewComerMessageData = new TownCharacterMessageData(this.FindNewComerClTownCharaMessageMst());
            this.LeaveMessageData = new TownCharacterMessageData(this.FindLeaveClTownCharaMessageMst());
            this.mTalkMessageDataList.Set<TownCharacterMessageData>(from c in this.FindTalkClTownCharaMessageMst() select new TownCharacterMessageData(c));
            // Picks a first message at the first talk row's priority. The SetDispBalloon(false)
            // call right after reopens selection, so the first UpdateMessage can choose again. At
            // least one talk row is needed, or the [0] index throws.
            this.SetTalkMessage(this.mTalkMessageDataList[0].Priority, new object[0]);
            this.SetDispBalloon(false);
        }

        public static TownCharacterBaseData Create(uint townCharaId)
        {
            return new TownCharacterBaseData(townCharaId);
        }

        public static TownCharacterBaseData Create(uint areaId, TownCharaBaseData data, TOWN_CHARA_CHANGE_TYPE changeType)
        {
            // Returns null for an unknown town chara id. Otherwise the effect type selects the
            // subclass, and types not listed get the base class, whose UpdateMessage asks for
            // priority 0.
            ClTownCharaBaseMst mst = ClTownCharaBaseTable.FindAtTownCharaId(ClTownCharaBaseTable.Items, data.town_chara_id);
            if (mst == null)
            {
                return null;
            }
            switch (mst.TownCharaEffectType)
            {
                case TOWN_CHARA_EFFECT_TYPE.TOWN_INFORMATION:
                    return new InfoCharaData(areaId, data, changeType);

                case TOWN_CHARA_EFFECT_TYPE.DRAFT_BET_UP:
                    return new DraftBetUpCharaData(areaId, data, changeType);

                case TOWN_CHARA_EFFECT_TYPE.TOWN_BUILDING_SALE:
                    return new BuildingSaleCharaData(areaId, data, changeType);

                case TOWN_CHARA_EFFECT_TYPE.TOWN_ADVISER:
                    return new SecretaryCharaData(areaId, data, changeType);

                case TOWN_CHARA_EFFECT_TYPE.TOWN_PREV_SUGOROKU_MEMBER:
                    return new PrevTrainingCharaData(areaId, data, changeType);

                case TOWN_CHARA_EFFECT_TYPE.NONE_TRAINING_MEMBER:
                    return new RunningCharaData(areaId, data, changeType);

                case TOWN_CHARA_EFFECT_TYPE.OWNER:
                    return new OwnerCharaData(areaId, data, changeType);

                case TOWN_CHARA_EFFECT_TYPE.NONE_OB:
                    return new OBCharaData(areaId, data, changeType);

                case TOWN_CHARA_EFFECT_TYPE.NONE_REPOTER:
                    return new ReportCharaData(areaId, data, changeType);

                case TOWN_CHARA_EFFECT_TYPE.NONE_WBC:
                    return new WBCCharaData(areaId, data, changeType);

                case TOWN_CHARA_EFFECT_TYPE.EVENT_STORY:
                    return new StoryEventChara(areaId, data, changeType);
            }
            return new TownCharacterBaseData(areaId, data, changeType);
        }

        public TOWN_CHARA_NAME_COLOR_TYPE CharaNameColorType
        {
            get
            {
                return this.mMst.TownCharaNameColorType;
            }
        }

        public TownCharacterMessageData TalkMessageData { get; private set; }

        public bool IsNewBalloon { get; private set; }

        public bool CanDispBalloon { get; private set; }

        public TOWN_CHARA_CHANGE_TYPE ChangeType { get; private set; }

        public string CharaName { get; private set; }

        public ulong EventUniqueId { get; private set; }

        public ClTownCharaBaseMst Mst
        {
            get
            {
                return this.mMst;
            }
        }

        public uint AreaId
        {
            get
            {
                return this.mAreaId;
            }
        }

        public ulong UniqueId
        {
            get
            {
                return this.mProtocolData.town_chara_unique_id;
            }
        }

        public uint CharaId
        {
            get
            {
                return this.mProtocolData.town_chara_id;
            }
        }

        public TOWN_CHARA_EFFECT_TYPE CharaEffectType
        {
            get
            {
                return this.mMst.TownCharaEffectType;
            }
        }

        public CHARACTER_MODEL_TYPE ModelType
        {
            get
            {
                return this.mMst.CharacterModelType;
            }
        }

        public CHARACTER_MODEL_COLOR_TYPE ModelColorType
        {
            get
            {
                return this.mMst.CharacterModelColorType;
            }
        }

        public DateTime BalloonTime
        {
            get
            {
                return this.mBalloonTime;
            }
        }

        public string EffectName
        {
            get
            {
                return this.mMst.EffectName;
            }
        }

        public string OneLineEffectName
        {
            get
            {
                return this.mMst.ToOneLineEffectName();
            }
        }

        public string EffectNumText
        {
            get
            {
                return this.mMst.EffectNumText;
            }
        }

        public uint BuildingId
        {
            get
            {
                return this.mProtocolData.building_id;
            }
        }

        public ClTownCharaBaseMst TownCharaBaseMst
        {
            get
            {
                return this.mMst;
            }
        }

        public TownCharacterAIData AIData
        {
            get
            {
                return this.mAIData;
            }
        }

        public string AdventMessage
        {
            get
            {
                return this.NewComerMessageData.Message;
            }
        }

        public string LeaveMessage
        {
            get
            {
                return this.LeaveMessageData.Message;
            }
        }

        public bool IsLotteryBalloon
        {
            get
            {
                // The master row stores this flag as a number, and only the value 1 counts as
                // true.
                return (this.mMst.IsLotteryBalloon == 1);
            }
        }

        public ReadOnlyCollection<ClBuildingBaseMst> RecommendBuildingDataList
        {
            get
            {
                // AsReadOnly wraps the live list, so later SetRecommendBuildingData calls show
                // through a wrapper obtained earlier.
                return this.mRecommendBuildingDataList.AsReadOnly();
            }
        }

        public void SetCharaName(string name)
        {
            this.CharaName = name;
        }

        /// <summary>
        /// Stores the raw string in the protocol data before parsing it. A blank value sets the
        /// time to DateTime.MaxValue, and any other value goes through DateTime.Parse, which throws
        /// on unreadable text.
        /// </summary>
        public void SetBalloonTime(string time)
        {
            this.mProtocolData.baloon_disp_time = time;
            if (time.IsNullOrWhiteSpace())
            {
                this.UpdateBalloonTimeMax();
            }
            else
            {
                this.SetBalloonTime(DateTime.Parse(time));
            }
        }

        /// <summary>
        /// Every new time reopens message selection by clearing CanDispBalloon.
        /// </summary>
        private void SetBalloonTime(DateTime time)
        {
            this.mBalloonTime = time;
            this.SetDispBalloon(false);
        }

        private void UpdateBalloonTimeMax()
        {
            this.SetBalloonTime(DateTime.MaxValue);
        }

        /// <summary>
        /// Client effect types always restart the timer at the server's current time plus
        /// AddBalloonTimeSec; for example, a setting of 60 gives a time one minute ahead. Other
        /// types restart only once MngServerInfo.IsOver holds for the current BalloonTime, so a
        /// timer that has not expired is kept.
        /// </summary>
        public void AddBalloonTime()
        {
            if (this.CharaEffectType.IsClient())
            {
                this.SetBalloonTime(MngServerInfo.DateTimeNow.AddSeconds((double) Common.Settings.TownCharacterSettings.AddBalloonTimeSec));
            }
            else if (MngServerInfo.IsOver(this.BalloonTime) && !this.CharaEffectType.IsClient())
            {
                this.SetBalloonTime(MngServerInfo.DateTimeNow.AddSeconds((double) Common.Settings.TownCharacterSettings.AddBalloonTimeSec));
            }
        }

        /// <summary>
        /// Does nothing after a message has been chosen, while CanDispBalloon is true. Among talk
        /// rows with the given priority, one is picked at random when there are several, otherwise
        /// the single match is used. When none match, nothing changes and selection stays open. Any
        /// arguments given are passed to SetMessage before the message is stored.
        /// </summary>
        public void SetTalkMessage(uint priority, params object[] args)
        {
            if (!this.CanDispBalloon)
            {
                List<TownCharacterMessageData> findTalks = this.mTalkMessageDataList.FindAll(c => c.Priority == priority);
                if (!IEnumerableExtensions.IsNullOrEmpty<TownCharacterMessageData>(findTalks))
                {
                    bool isRandom = findTalks.Count > 1;
                    TownCharacterMessageData talkData = isRandom ? findTalks.ElementAtRandom<TownCharacterMessageData>() : findTalks.FirstOrDefault<TownCharacterMessageData>();
                    if (IEnumerableExtensions.IsNotNullOrEmpty<object>(args))
                    {
                        talkData.SetMessage(args);
                    }
                    this.TalkMessageData = talkData;
                    this.SetDispBalloon(true);
                }
            }
        }

        public void SetEventUniqueId(ulong uniqueId)
        {
            this.EventUniqueId = uniqueId;
        }

        public void SetNewBalloon(bool isNew)
        {
            this.IsNewBalloon = isNew;
        }

        private void SetDispBalloon(bool isDisp)
        {
            this.CanDispBalloon = isDisp;
        }

        /// <summary>
        /// Calling this with no arguments passes an empty array to Set.
        /// </summary>
        public void SetRecommendBuildingData(params ClBuildingBaseMst[] buildingDatas)
        {
            this.mRecommendBuildingDataList.Set<ClBuildingBaseMst>(buildingDatas);
        }

        /// <summary>
        /// The default behaviour asks for priority 0, and subclasses replace it with their own
        /// choice of priority.
        /// </summary>
        public virtual void UpdateMessage()
        {
            this.SetTalkMessage(0, new object[0]);
        }
    }
}
