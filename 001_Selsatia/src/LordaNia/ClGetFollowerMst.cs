/*
 * Holds one record of three values, set by the full constructor and read-only from code through
 * getters. Unity can still serialize the private fields because they carry SerializeField in a
 * Serializable class. The parameterless constructor leaves both numbers 0 and the trigger type at
 * its enum's zero value.
 */
using UnityEngine;
using Selsatia.Common;

namespace LordaNia {
    /// <summary>
    /// cl_get_follower(獲得お供マスタ) テーブルレコード操作クラス.
    /// </summary>
    [System.Serializable]
    public sealed class ClGetFollowerMst
    {
        [SerializeField]
        uint _effectId;
        [SerializeField]
        GET_FOLLOWER_TRIGGER_TYPE _getFollowerTriggerType;
        [SerializeField]
        uint _getNum;

        /// <summary>
        /// デフォルトコンストラクタ.
        /// </summary>
        public ClGetFollowerMst() {}

        /// <summary>
        /// 全てのフィールド値をパラメータとするコンストラクタ.
        /// </summary>
        public ClGetFollowerMst(uint effect_id, GET_FOLLOWER_TRIGGER_TYPE get_follower_trigger_type, uint get_num)
        {
            _effectId = effect_id;
            _getFollowerTriggerType = get_follower_trigger_type;
            _getNum = get_num;
        }

        /// <summary>
        /// 各カラムに対応するプロパティ群.
        /// </summary>
        public uint EffectId { get { return _effectId; } }
        public GET_FOLLOWER_TRIGGER_TYPE GetFollowerTriggerType { get { return _getFollowerTriggerType; } }
        public uint GetNum { get { return _getNum; } }

        public override string ToString()
        {
            // Defers to SelsatiaUtils.ToLogString, as ClGameEventInfoMst does.
            return SelsatiaUtils.ToLogString(this);
        }
    }
}
