/*
 * Holds, for one FUNCTIONS value, the value itself, its notify type, its lower-case name and its
 * comment, all fixed at construction for use in the protocol list.
 */
using System;
using UnityEngine;
using Selsatia.Common;
using SydeRel;
using LordaNia;

namespace Selsatia.Scenes.DebugMenu.ProtocolDataList
{
    public sealed class NotifyData
    {
        public readonly NotifyType mNotifyType;
        public readonly LordaNia.FUNCTIONS mFunc;
        public readonly string mName;
        public readonly string mComment;

        public NotifyData(LordaNia.FUNCTIONS func)
        {
            mNotifyType = func.ToNotifyType<NotifyType>();
            mFunc = func;
            mName = func.ToLower();
            mComment = func.ToComment();
        }
    }
}
