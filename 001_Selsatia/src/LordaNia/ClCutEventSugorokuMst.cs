/*
 * Serializable record for one row of this master: seven private serialized fields, set only by the
 * full constructor and exposed through get-only properties.
 */
using System;

using Selsatia.Common;
using UnityEngine;
using SydeRel;

namespace LordaNia
{
    [Serializable]
    public sealed class ClCutEventSugorokuMst
    {
        [SerializeField]
        private int _eventId;
        [SerializeField]
        private uint _townCharaId;
        [SerializeField]
        private uint _npcId;
        [SerializeField]
        private TOWN_CHARA_STATUS_TYPE _townCharaStatusType;
        [SerializeField]
        private string _body;
        [SerializeField]
        private string _textureName;
        [SerializeField]
        private EVALUATION_TYPE _evaluationType;

        /// <summary>
        /// The empty constructor leaves the ids at 0, the strings null and both enums at their
        /// default values, while the other constructor sets all seven fields.
        /// </summary>
        public ClCutEventSugorokuMst() {}
        public ClCutEventSugorokuMst( int event_id, uint town_chara_id, uint npc_id, TOWN_CHARA_STATUS_TYPE town_chara_status_type, string body, string texture_name, EVALUATION_TYPE evaluation_type )
        {
            _eventId = event_id;
            _townCharaId = town_chara_id;
            _npcId = npc_id;
            _townCharaStatusType = town_chara_status_type;
            _body = body;
            _textureName = texture_name;
            _evaluationType = evaluation_type;
        }

        public int EventId { get { return _eventId; } }
        /// <summary>
        /// The character and NPC ids are unsigned, while EventId is a signed int.
        /// </summary>
        public uint TownCharaId { get { return _townCharaId; } }
        public uint NpcId { get { return _npcId; } }
        public TOWN_CHARA_STATUS_TYPE TownCharaStatusType { get { return _townCharaStatusType; } }
        public string Body { get { return _body; } }
        public string TextureName { get { return _textureName; } }
        public EVALUATION_TYPE EvaluationType { get { return _evaluationType; } }

        /// <summary>
        /// Formatting goes through SelsatiaUtils.ToLogString, as in the other row classes.
        /// </summary>
        public override string ToString()
        {
            return SelsatiaUtils.ToLogString( this );
        }
    }
}
