using UnityEngine;
using Selsatia.Scenes.Sugoroku.Manager;
using LordaNia;
using SydeRel;
using Selsatia.Data;
using Selsatia.Scenes.Sugoroku.Data;
using GameData;
using Selsatia.Scenes.TeamSnap;
using TeamSnapData = Selsatia.Scenes.TeamSnap.TeamSnapData;

namespace Selsatia.Common.Users {
	public static class MngTeamSnapInfo {
		public static void Init() {
		}

		/// <summary>
		/// Saves the team as a snap in the client (there is no rpc for it): the snap stands at index of the list
		/// TeamSnapScene reads, in place of the one there, or after the last.
		/// </summary>
		static public void Send( int index, string title, string comment, System.Action onEnded = null ) {
			var snap = new TeamSnapData {
				Name = title,
				LastModofyDate = (uint)DateManager.GetNow(),
				Comment = comment,
				IconSpriteName = MngPlayerInfo.TeamLogoMst.ToSpriteName( MngPlayerInfo.TeamColorMst ),
				TeamName = MngPlayerInfo.TeamName,
				OwnerName = MngPlayerInfo.UserName,
				TeamForce = MngAllMemberInfoList.TeamPower,
			};
			if( index < TeamSnapConst.List.Count ) {
				TeamSnapConst.List[index] = snap;
			} else {
				TeamSnapConst.List.Add( snap );
			}
			onEnded.Call();
		}
	}
}
