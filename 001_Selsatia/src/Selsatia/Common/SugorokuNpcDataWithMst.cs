/*
 * Gives a read-only view of one SugorokuNpcData record, paired with the town chara master row
 * found at construction. Getters read straight from the shared record, so later changes to it show
 * through. Subclasses may override NpcID.
 */
using UnityEngine;
using LordaNia;
using Selsatia.Data;

namespace Selsatia.Common {
	public class SugorokuNpcDataWithMst {
		protected readonly SugorokuNpcData mData = null;
		protected ClTownCharaBaseMst mTownCharaMst = null;

		public SugorokuNpcDataWithMst( SugorokuNpcData data ) {
			this.mData = data;

			// Looked up once, so TownCharaMst does not follow a later change to town_chara_id
			// unless a subclass reassigns mTownCharaMst, as OBNpcDataWithMst does.
			this.mTownCharaMst = ClTownCharaBaseTable.Find( this.mData.town_chara_id );
		}

		public uint UniqueID { get { return this.mData.npc_unique_id; } }

		public virtual uint			NpcID			{ get { return this.mData.npc_id; } }
		public uint					TownCharaID		{ get { return this.mData.town_chara_id; } }
		public uint					DispTurn		{ get { return this.mData.disp_turn; } }
		/// <summary>
		/// A new Vector2 is built from x and y on every read.
		/// </summary>
		public Vector2				Pos				{ get { return new Vector2( this.mData.x, this.mData.y ); } }
		public ClTownCharaBaseMst	TownCharaMst	{ get { return this.mTownCharaMst; } }

		/// <summary>
		/// Each array getter returns the record's field itself.
		/// </summary>
		public ParamUpNpcData[]				ParamUpNpcData			{ get { return this.mData.param_up_npc_data; } }
		public AddItemNpcData[]				AddItemNpcData			{ get { return this.mData.add_item_npc_data; } }
		public UpdateStatusNpcData[]		UpdateStatusNpcData		{ get { return this.mData.update_status_npc_data; } }
		public AddDraftCharaNpcData[]		AddDraftCharaNpcData	{ get { return this.mData.add_draft_chara_npc_data; } }
		public CumberNpcData[]				CumberNpcData			{ get { return this.mData.cumber_npc_data; } }
		public EventNpcData[]				EventNpcData			{ get { return this.mData.event_npc_data; } }
	}
}
