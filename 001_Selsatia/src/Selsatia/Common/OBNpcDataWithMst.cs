/*
 * Presents an event record built from TownRetireCharaData as a board NPC, so it can sit in the
 * same NPC list as NPCs sent by the server. The constructor starts from an empty SugorokuNpcData
 * and fills it from the town chara info found through the event's town chara unique id. If that
 * lookup fails, the record is left as constructed. NpcID is worked out on each read from the
 * member's top position and from whether the event grants a skill the player's member already has.
 */
using UnityEngine;
using System.Linq;
using LordaNia;
using SydeRel;
using Selsatia.Data;
using Selsatia.Common.Users;
using Selsatia.Scenes.Sugoroku.Manager;

namespace Selsatia.Common {
	public class OBNpcDataWithMst : SugorokuNpcDataWithMst {
		/// <summary>
		/// Fixed NPC ids that NpcID returns in place of the 0 stored in mData.npc_id.
		/// </summary>
		private static readonly uint NPC_ID_ADD_PARAM_PITCHER = 3300;
		private static readonly uint NPC_ID_ADD_PARAM_BATTER = 3301;
		private static readonly uint NPC_ID_ADD_SKILL_PITCHER = 3302;
		private static readonly uint NPC_ID_ADD_SKILL_BATTER = 3303;

		private OBCharaEventData mOBData;

		#region UnityMethod
		public OBNpcDataWithMst( uint uniqueID, TownRetireCharaData data ) : base( new SugorokuNpcData() ) {
			this.mOBData = new OBCharaEventData( data );

			var mst = MngTownCharaInfo.Find( this.mOBData.TownCharaUniqueId );
			if ( mst == null ) {
				// With no matching info the record keeps what new SugorokuNpcData holds, and
				// uniqueID is not stored.
				return;
			}

			// The master is looked up again here because the base constructor ran before
			// town_chara_id was set.
			this.mTownCharaMst = ClTownCharaBaseTable.Find( mst.CharaId );
			
			this.mData.x = 0;
			this.mData.y = 0;
			this.mData.disp_turn = 1;
			this.mData.town_chara_id = mst.CharaId;
			this.mData.npc_id = 0;
			this.mData.npc_unique_id = uniqueID;
		}
		#endregion

		#region PublicMethod
		public MemberDataWithMst MemberData { get { return this.mOBData.MemberData; } }

		public bool IsSkillGet { get { return this.mOBData.SkillID.IsNotNullOrEmpty(); } }
		/// <summary>
		/// Any event without a skill id counts as a parameter add, including one whose SkillID list
		/// is null or empty.
		/// </summary>
		public bool IsParamAdd { get { return this.IsSkillGet == false; } }

		public PARAM_TYPE ParamType { get { return this.mOBData.ParamType; } }
		public int ParamValue { get { return this.mOBData.ParamValue; } }
		/// <summary>
		/// Only the first skill id is used; 0 when there is none.
		/// </summary>
		public uint SkillID { get { return this.IsSkillGet ? this.mOBData.SkillID[0] : 0; } }

		public override uint NpcID { get { return this.GetNpcID(); } }
		#endregion

		#region PrivateMethod
		private uint GetNpcID() {
			var isPitcher = this.mOBData.MemberData.IsTopPositionPitcher;

			uint npcID = 0;

			var player = SugorokuManager.PlayerData.MemberData;
			var isMemberSkill = this.IsSkillGet && player != null && player.SkillList.Any( c => c.SkillId == this.SkillID );
			// Example: a batter event granting skill 12 when the player's member already has skill
			// 12 gives 3301 (param add); otherwise it gives 3303. A skill event always gets the
			// skill id when PlayerData.MemberData is null.
			if( this.IsParamAdd || isMemberSkill ) {
				npcID = isPitcher ? NPC_ID_ADD_PARAM_PITCHER : NPC_ID_ADD_PARAM_BATTER;
			} else {
				npcID = isPitcher ? NPC_ID_ADD_SKILL_PITCHER : NPC_ID_ADD_SKILL_BATTER;
			}

			return npcID;
		}
		#endregion
	}
}
