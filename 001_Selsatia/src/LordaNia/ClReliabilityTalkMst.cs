/*
 * Holds one reliability-talk master row: a game event id, a talk event id, a start and end time,
 * and one adventure id string for each rank from S through F. The row is filled by its constructor
 * or by Unity serialization and is read only through get-only properties.
 */
using System;
using UnityEngine;
using SydeRel;
using Selsatia.Common;

namespace LordaNia
{
    [Serializable]
    public sealed class ClReliabilityTalkMst
    {
        [SerializeField] private uint _gameEventId;
        [SerializeField] private uint _talkEventId;
        /// <summary>
        /// Start and end times are stored as raw strings and are neither parsed nor compared here,
        /// so their format is never checked by this class.
        /// </summary>
        [SerializeField] private string _startTime;
        [SerializeField] private string _endTime;
        /// <summary>
        /// Adventure ids are kept as strings, one per rank from S to F, so an empty or non-numeric
        /// value passes through unchanged.
        /// </summary>
        [SerializeField] private string _adventureIdRankS;
        [SerializeField] private string _adventureIdRankA;
        [SerializeField] private string _adventureIdRankB;
        [SerializeField] private string _adventureIdRankC;
        [SerializeField] private string _adventureIdRankD;
        [SerializeField] private string _adventureIdRankE;
        [SerializeField] private string _adventureIdRankF;


        /// <summary>
        /// Leaves both ids at 0 and every string field null.
        /// </summary>
        public ClReliabilityTalkMst(){}

        public ClReliabilityTalkMst(uint game_event_id, uint talk_event_id, string start_time, string end_time, string adventure_id_rank_s, string adventure_id_rank_a, string adventure_id_rank_b, string adventure_id_rank_c, string adventure_id_rank_d, string adventure_id_rank_e, string adventure_id_rank_f)
        {
            _gameEventId = game_event_id;
            _talkEventId = talk_event_id;
            _startTime = start_time;
            _endTime = end_time;
            _adventureIdRankS = adventure_id_rank_s;
            _adventureIdRankA = adventure_id_rank_a;
            _adventureIdRankB = adventure_id_rank_b;
            _adventureIdRankC = adventure_id_rank_c;
            _adventureIdRankD = adventure_id_rank_d;
            _adventureIdRankE = adventure_id_rank_e;
            _adventureIdRankF = adventure_id_rank_f;
        }

        public uint GameEventId { get { return _gameEventId; } }
        public uint TalkEventId { get { return _talkEventId; } }
        public string StartTime { get { return _startTime; } }
        public string EndTime { get { return _endTime; } }
        public string AdventureIdRankS { get { return _adventureIdRankS; } }
        public string AdventureIdRankA { get { return _adventureIdRankA; } }
        public string AdventureIdRankB { get { return _adventureIdRankB; } }
        public string AdventureIdRankC { get { return _adventureIdRankC; } }
        public string AdventureIdRankD { get { return _adventureIdRankD; } }
        public string AdventureIdRankE { get { return _adventureIdRankE; } }
        public string AdventureIdRankF { get { return _adventureIdRankF; } }

        /// <summary>
        /// Formatting is delegated to SelsatiaUtils.ToLogString, as in the other master rows.
        /// </summary>
        public override string ToString()
        {
            return SelsatiaUtils.ToLogString(this);
        }
    }
}
