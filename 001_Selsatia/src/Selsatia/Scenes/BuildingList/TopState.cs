/*
 * The idle state entered after READY. Entering it does nothing, but the scene checks for it.
 */
using Selsatia.Common;
using Selsatia.Common.Settings;
using Selsatia.Common.Users;
using Selsatia.Systems;
using UnityEngine;

namespace Selsatia.Scenes.BuildingList
{
    public class TopState : BaseState<BuildingListScene>
    {
		public override void OnBegin()
		{
			
		}
    }
}
