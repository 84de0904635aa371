/*
 * Shows a team power change in two panels: the before value alone, and the after value with its
 * change arrow computed against the before value.
 */
namespace Selsatia.Scenes.Order
{
    using UnityEngine;
    using System;
    using Selsatia.Common.Users;
    using LordaNia;
    using Selsatia.Common;

    [Serializable]
    public class TeamPowerBeforAfterUI
    {
        [SerializeField]
        private TeamPowerUI mBefore;
        [SerializeField]
        private TeamPowerUI mAfter;

        public void SetValue(int before, int after)
        {
            mBefore.SetValue(before);
            mAfter.SetValue(before, after);
        }
    }
}
