/*
 * Serializable record holding one int, a real team id. The constructor sets it and RealTeamId
 * reads it. The parameterless constructor leaves it 0, and ToString goes through
 * SelsatiaUtils.ToLogString.
 */
using UnityEngine;
using System;
using SydeRel;
using Selsatia.Common;

namespace LordaNia
{
    /// @brief チュートリアルチーム情報マスタデータ
    [Serializable]
    public sealed class ClTutorialTeamInfoMst
    {
        [SerializeField]
        int _realTeamId;

        public ClTutorialTeamInfoMst() {}

        public ClTutorialTeamInfoMst( int real_team_id )
        {
            _realTeamId = real_team_id;
        }

        public int RealTeamId { get { return _realTeamId; } }

        public override string ToString() { return SelsatiaUtils.ToLogString(this); }
    }
}
