using UnityEngine;
using Selsatia.Scenes.Sugoroku.Manager;
using LordaNia;
using SydeRel;
using Selsatia.Data;
using Selsatia.Scenes.Sugoroku.Data;
using GameData;

namespace Selsatia.Common.Users {
	public static class MngTeamSnapInfo {
		public static void Init() {
		}

		static public void Send( int index, string title, string comment, System.Action onEnded = null ) {
			onEnded.Call();
		}
	}
}
