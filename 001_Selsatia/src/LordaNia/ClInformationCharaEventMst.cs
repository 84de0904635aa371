/*
 * Defines ClInformationCharaEventMst, a Unity-serializable row of event id,
 * INFORMATION_TOWN_CHARA_EVENT_TYPE, message id, effect type and DispWeight. Values are set once
 * through the constructor or by Unity from the SerializeField fields, read back through
 * getter-only properties, and ToString returns the SelsatiaUtils log text.
 */
using Selsatia;
using LitJson;
using SydeRel;
using System;
namespace LordaNia
{
    [Serializable]
    public sealed class ClInformationCharaEventMst
    {
        [UnityEngine.SerializeField] uint _eventId;
        [UnityEngine.SerializeField] global::INFORMATION_TOWN_CHARA_EVENT_TYPE _eventType;
        [UnityEngine.SerializeField] uint _messageId;
        /// <summary>
        /// EffectType is a plain uint rather than an enum like EventType, so any number is kept as
        /// given.
        /// </summary>
        [UnityEngine.SerializeField] uint _effectType;
        [UnityEngine.SerializeField] uint _dispWeight;
        public ClInformationCharaEventMst() { }
        public ClInformationCharaEventMst(uint event_id, global::INFORMATION_TOWN_CHARA_EVENT_TYPE event_type, uint message_id, uint effect_type, uint disp_weight)
        {
            _eventId = event_id;
            _eventType = event_type;
            _messageId = message_id;
            _effectType = effect_type;
            _dispWeight = disp_weight;
        }
        public uint EventId { get { return _eventId; } }
        public global::INFORMATION_TOWN_CHARA_EVENT_TYPE EventType { get { return _eventType; } }
        public uint MessageId { get { return _messageId; } }
        public uint EffectType { get { return _effectType; } }
        public uint DispWeight { get { return _dispWeight; } }
        public override string ToString() { return Selsatia.Common.SelsatiaUtils.ToLogString(this); }
    }
}
