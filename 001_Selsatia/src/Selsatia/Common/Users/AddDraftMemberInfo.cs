/*
 * Holds one draft card id and looks it up in the new-character master on every read. IsDiscover is
 * true only when that lookup finds a row, and Clear sets the id back to 0.
 */
using UnityEngine;
using LordaNia;
using Selsatia.Data;

namespace Selsatia.Common.Users {
	public class AddDraftMemberInfo {
		public int CardID { get; private set; }
		public AddDraftMemberInfo() { this.Clear(); }

		public bool IsDiscover { get { return this.MemberDataMst != null; } }

		public ClNewCharacterMst MemberDataMst {
			get {
				return ClNewCharacterTable.Find( this.CardID );
			}
		}

		public void Set( uint card_id ) {
			this.CardID = (int)card_id;
		}

		public void Clear() {
			this.CardID = 0;
		}
	}
}
