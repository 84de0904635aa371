/*
 * Keeps the static state of one board run: the start ids, road lines, cells, NPCs, event records,
 * buff data and end result. SendStart and SendEnd each register one-shot protocol handlers before
 * sending their request. The notifies that arrive with the reply fill the lists, and the reply
 * handler then passes the result to the caller. RegisterNotify adds lasting handlers for cell,
 * road and minimap notifies. Init empties most run state, but not the minimap lists.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Linq;
using LordaNia;
using SydeRel;
using Selsatia.Scenes.Sugoroku.Data;
using Selsatia.Scenes.TopUI;
using GameData;

namespace Selsatia.Common.Users {

	public static class MngSugorokuInfo {
		/// <summary>
		/// SendStart sends both ids as they stand, so set them before calling it; Init resets both
		/// to 0.
		/// </summary>
		public static ulong NurtureMemberId { get; set; }
		public static ulong TownCharaId { get; set; }

		public static List<SugorokuCellData> CellDataList { get; private set; }

		/// <summary>
		/// These readonly lists are refilled through Set on the same list object, so any held
		/// reference sees the new contents.
		/// </summary>
		public static readonly List<SugorokuCellData> BatterCellDataList = new List<SugorokuCellData>();
		public static readonly List<SugorokuCellData> PitcherCellDataList = new List<SugorokuCellData>();

		public static readonly List<SugorokuCellData> BatterMiniMapDataList = new List<SugorokuCellData>();
		public static readonly List<SugorokuCellData> PitcherMiniMapDataList = new List<SugorokuCellData>();

		/// <summary>
		/// Rebuilt by each road notify: cleared, then one line per road entry with from/to row and
		/// column plus life.
		/// </summary>
		public static MapLineDataList MapLineDataList { get; private set; }
		public static readonly MapLineDataList MiniMapLineDataList = new MapLineDataList();

		public static BringingItemDataList BringingItemDataList { get; private set; }
		public static List<SugorokuNpcDataWithMst> NpcDataList { get; private set; }
		public static List<OBCharaEventData> OBCharaDataList { get; private set; }

		public static ResultData ResultData { get; private set; }

		/// <summary>
		/// Makes RegisterNotify add its handlers only once.
		/// </summary>
		private static bool mIsRegisterEvent = false;

		/// <summary>
		/// Starts with an empty lambda, so invoking it never meets a null delegate.
		/// </summary>
		public static event Action<int> mOnRecvStartSugoroku = (int a) => {};

		/// <summary>
		/// Set to null at each SendStart and filled only if a chara event notify arrives during
		/// that start.
		/// </summary>
		public static MemberBuffData MemberBuffData { get; private set; }

		/// <summary>
		/// The lists are created once here; their setters are private and nothing reassigns them,
		/// so Init only clears them.
		/// </summary>
		static MngSugorokuInfo() {
			MngSugorokuInfo.MapLineDataList = new MapLineDataList();
			MngSugorokuInfo.BringingItemDataList = new BringingItemDataList();
			MngSugorokuInfo.CellDataList = new List<SugorokuCellData>();
			MngSugorokuInfo.NpcDataList = new List<SugorokuNpcDataWithMst>();
			MngSugorokuInfo.OBCharaDataList = new List<OBCharaEventData>();
			MngSugorokuInfo.ResultData = new ResultData();
		}

		#region Method

		/// <summary>
		/// Reads the code stored by SendEnd's reply; ClearPreRecv resets it to SUCCESS.
		/// </summary>
		public static RESULT_CODE ERROR_CODE { get { return MngSugorokuInfo.ResultData.ResultCode; } }
		/// <summary>
		/// Looked up again by NurtureMemberId on every read.
		/// </summary>
		public static MemberDataWithMst MemberData { get { return MngAllMemberInfoList.FindAtMemberId( MngSugorokuInfo.NurtureMemberId ); } }

		public static void Init() {
			MngSugorokuInfo.NurtureMemberId = 0;
			MngSugorokuInfo.TownCharaId = 0;
			MngSugorokuInfo.MapLineDataList.Clear();
			MngSugorokuInfo.CellDataList.Clear();
			MngSugorokuInfo.NpcDataList.Clear();
			MngSugorokuInfo.OBCharaDataList.Clear();
			// Resets rank, code and draft card, but leaves NurtureMemberData and ClearBonusExpData
			// as they were.
			MngSugorokuInfo.ResultData.ClearPreRecv();
			MngSugorokuInfo.BringingItemDataList.Init();

			// The minimap lists and MiniMapLineDataList keep their contents here.
			BatterCellDataList.Clear();
			PitcherCellDataList.Clear();
		}

		public static void RegisterNotify() {
			if ( mIsRegisterEvent ) {
				return;
			}
			mIsRegisterEvent = true;

			Protocol.Recv_sugoroku_all_cell_notify_completed += ( RecvSugorokuAllCellNotify param ) => {
				MngSugorokuInfo.SetCellData( param.batter_sugoroku_cell_data_list, param.pitcher_sugoroku_cell_data_list );
			};

			Protocol.Recv_sugoroku_road_data_notify_completed += ( RecvSugorokuRoadDataNotify param ) => {
				MngSugorokuInfo.RecvSugorokuRoadNotify( param );
			};

			Protocol.Recv_sugoroku_minimap_data_notify_completed += ( RecvSugorokuMinimapDataNotify param ) => {
				MngSugorokuInfo.RecvSugorokuMinimapData( param );
			};

			Protocol.Recv_sugoroku_road_minimap_data_notify_completed += ( RecvSugorokuRoadMinimapDataNotify param ) => {
				MngSugorokuInfo.RecvSugorokuRoadMinimapData( param );
			};
		}

		private static void RecvSugorokuRoadMinimapData( RecvSugorokuRoadMinimapDataNotify param ) {
			// Clearing first makes each notify replace the minimap lines instead of adding to
			// them.
			MngSugorokuInfo.MiniMapLineDataList.Clear();

			param.sugoroku_road_data.ForEach( ( roadData ) => {
				MngSugorokuInfo.MiniMapLineDataList.Add(
						roadData.FromRow(),
						roadData.FromColumn(),
						roadData.ToRow(),
						roadData.ToColumn(),
						roadData.life );
			} );
		}

		private static void RecvSugorokuMinimapData( RecvSugorokuMinimapDataNotify param ) {
			MngSugorokuInfo.BatterMiniMapDataList.Set( param.batter_sugoroku_cell_data_list );
			MngSugorokuInfo.PitcherMiniMapDataList.Set( param.pitcher_sugoroku_cell_data_list );
		}

		/// <summary>
		/// The items picked up from the board's item cells, as the cell gives them (the kinds a cell can hold).
		/// </summary>
		private static SugorokuCellItem[] CreateItemSendData( List<AcquisitionItemData> dataList ) {
			List<SugorokuCellItem> itemDataList = new List<SugorokuCellItem>();

			foreach( var dt in dataList ) {
				// Takes the first non-NONE cell item type whose reward type matches. If none
				// matches, FirstOrDefault gives the enum's default value, and the item is skipped
				// only when that equals NONE.
				SUGOROKU_ITEM_CELL_ITEM_TYPE type = ( (SUGOROKU_ITEM_CELL_ITEM_TYPE[])Enum.GetValues( typeof( SUGOROKU_ITEM_CELL_ITEM_TYPE ) ) )
					.FirstOrDefault( t => t != SUGOROKU_ITEM_CELL_ITEM_TYPE.NONE && t.ToRewardType() == dt.RewardType );
				if( type == SUGOROKU_ITEM_CELL_ITEM_TYPE.NONE ) {
					continue;
				}

				SugorokuCellItem tmp = new SugorokuCellItem();

				tmp.setItemType( type );
				tmp.item_id = (int)dt.DetailID;
				tmp.num = dt.Count;

				itemDataList.Add( tmp );
			}

			return itemDataList.ToArray();
		}

		/// <summary>
		/// Builds one entry per dictionary pair in the dictionary's enumeration order; an empty
		/// dictionary gives an empty array.
		/// </summary>
		private static MemberGetExpData[] CreateExpSendData( Dictionary<PARAM_TYPE, int> dataList ) {
			List<MemberGetExpData> expDataList = new List<MemberGetExpData>();

			foreach( var dt in dataList ) {
				MemberGetExpData tmp = new MemberGetExpData();

				tmp.setParamType( dt.Key );
				tmp.add_exp = dt.Value;

				expDataList.Add( tmp );
			}

			return expDataList.ToArray();
		}

		/// <summary>
		/// Unlike CreateItemSendData, nothing is filtered: every reward is mapped through
		/// ToNpcItemType.
		/// </summary>
		private static GetNpcItemData[] CreateNpcItemSendData( List<AcquisitionItemData> dataList ) {
			List<GetNpcItemData> ItemDataList = new List<GetNpcItemData>();

			foreach( var dt in dataList ) {
				GetNpcItemData tmp = new GetNpcItemData();

				tmp.setItemType( dt.RewardType.ToNpcItemType() );
				tmp.num = dt.Count;
				tmp.item_id = (int)dt.DetailID;

				ItemDataList.Add( tmp );
			}

			return ItemDataList.ToArray();
		}

		public static void SendStart( Action<RESULT_CODE> act ) {
			// The one-argument form uses the synchronous protocol.
			SendStart( true, act );
		}

		public static void SendStart( bool isSync, Action<RESULT_CODE> act ) {
			MngSugorokuInfo.MemberBuffData = null;
			var protocol = isSync ? Protocol.Sync : Protocol.Async;

			// Handlers are attached before the send so that notifies arriving ahead of the reply
			// are caught.
			protocol.Recv_sugoroku_road_data_notify_completed_once += MngSugorokuInfo.RecvSugorokuRoadNotify;
			protocol.Recv_sugoroku_cell_notify_completed_once += MngSugorokuInfo.RecvSugorokuCellNotify;
			// The NPC notify must come before the retire chara notify, because
			// RecvSugorokuNpcNotify clears NpcDataList and would drop the NPC the other handler
			// appends.
			protocol.Recv_sugoroku_npc_notify_completed_once += MngSugorokuInfo.RecvSugorokuNpcNotify;
			
			protocol.Recv_town_retire_chara_data_notify_completed_once += MngSugorokuInfo.RecvTownRetireCharaDataNotify;
			protocol.Recv_chara_event_notify_completed_once += RecvCharaEventNotify;

			protocol.Recv_new_start_sugoroku_r_completed_once += ( param ) => {
				act.Call( param.getResult() );
			};

			// The request carries NurtureMemberId, TownCharaId and the TakeItemList of the carried
			// items.
			protocol.send_new_start_sugoroku( MngSugorokuInfo.NurtureMemberId, MngSugorokuInfo.TownCharaId, MngSugorokuInfo.BringingItemDataList.TakeItemList );
		}

		private static void RecvSugorokuRoadNotify( RecvSugorokuRoadDataNotify param ) {
			MngSugorokuInfo.MapLineDataList.Clear();

			param.sugoroku_road_data.ForEach( ( roadData ) => {
				MngSugorokuInfo.MapLineDataList.Add(
					roadData.FromRow(),
					roadData.FromColumn(),
					roadData.ToRow(),
					roadData.ToColumn(),
					roadData.life );
			} );
		}

		private static void RecvSugorokuNpcNotify( RecvSugorokuNpcNotify param ) {
			// Replaces the whole list with plain wrappers, one per NPC record.
			MngSugorokuInfo.NpcDataList.Clear();

			param.sugoroku_npc_data_list.ForEach( ( npcData ) => {
				MngSugorokuInfo.NpcDataList.Add( new SugorokuNpcDataWithMst( npcData ) );
			} );
		}

		private static void RecvTownRetireCharaDataNotify( RecvTownRetireCharaDataNotify param ) {
			var data = new OBCharaEventData( param.town_retire_chara_data );
			// OBCharaDataList only ever holds this one latest record.
			OBCharaDataList.Clear();
			OBCharaDataList.Add( data );

			// Example: after an NPC notify with 4 NPCs, the new NPC gets unique id 5.
			var count = NpcDataList.Count + 1;
			NpcDataList.Add( new OBNpcDataWithMst( (uint)count, param.town_retire_chara_data ) );
		}

		private static void RecvSugorokuCellNotify( RecvSugorokuCellNotify param ) {
			MngSugorokuInfo.CellDataList.Set( param.sugoroku_cell_data_list );
		}

		private static void RecvCharaEventNotify( LordaNia.RecvCharaEventNotify param ) {
			MemberBuffData = new MemberBuffData( param.chara_event_data );
		}

		public static void SendEnd(
				string log,
				bool is_goal,
				ulong member_id,
				byte count,
				int remain_life,
				int max_combo,
				int fever_count,
				int fever_get_exp,
				int boost_get_exp,
				Dictionary<PARAM_TYPE, int> getExpDataList,
				List<AcquisitionItemData> getCellItemDataList,
				List<uint> encountNpcList,
				Action act = null ,
				bool isSync = true) {
			// Reset before sending, so values from an earlier run are not reported if the result
			// notify does not arrive.
			ResultData.ClearPreRecv();
			var protocol = isSync ? Protocol.Sync : Protocol.Async;

			protocol.Recv_new_end_sugoroku_r_completed_once += ( param ) => {
				TopUIScene.UpdateTeamRank();

				// The code is stored before act runs, so ERROR_CODE is current inside the
				// callback.
				ResultData.SetResultCode( param.getResult() );
				act.Call();
			};

			protocol.Recv_sugoroku_result_notify_completed_once += ( param ) => {
				MngSugorokuInfo.RecvSugorokuResultNotify( param );
			};

			protocol.Recv_sugoroku_all_cell_notify_completed_once += ( param ) => {
				MngSugorokuInfo.SetCellData( param.batter_sugoroku_cell_data_list, param.pitcher_sugoroku_cell_data_list );
			};

			protocol.Recv_chara_event_list_notify_completed_once += ( param ) => {
				// The buff list goes to MngMemberBuffInfo, separate from MemberBuffData.
				MngMemberBuffInfo.Set( param.chara_event_data_list );
			};

			// is_goal becomes a byte of 1 or 0. Convert.ToByte throws OverflowException if
			// max_combo is outside 0 to 255. The other counts are cast to uint.
			protocol.send_new_end_sugoroku( log, Convert.ToByte( is_goal ), member_id, CreateExpSendData( getExpDataList ), encountNpcList.ToArray(), count, (uint)remain_life,
				 (uint)fever_count, (uint)fever_get_exp, (uint)boost_get_exp, Convert.ToByte( max_combo ), CreateItemSendData( getCellItemDataList ) );
		}

		private static void RecvSugorokuResultNotify( RecvSugorokuResultNotify param ) {

			ResultData.SetClearRank( param.getClearRank() );
			ResultData.ClearBonusExpData.Set( param.bonus_exp_data_list );
			ResultData.SetNurtueMemberData( param.nurture_member_data );
			ResultData.AddDraftMember.Set( param.add_draft_card_id );

			//update about building new
			if ( param.add_building_inventory_data.Length > 0 ) {
				var newArrivalBuildingIds = param.add_building_inventory_data.Select( c => c.building_id ).ToArray();
				CacheData.SaveAddValues( CacheDataType.BUILDING_NEW_ARRAIVAL, newArrivalBuildingIds );
			}
			MngMyTownData.SetBuidingInventoryDataList( param.add_building_inventory_data );

			foreach( var tmp in param.add_member_data ) {
				MngAllMemberInfoList.SetMemberData( tmp );
			}

			// Set after the added members, so if the nurtured member is also among them this
			// version is the one kept.
			MngAllMemberInfoList.SetMemberData( param.nurture_member_data );

			GameData.SceneData.MyPageData.AddDraftPoint( param.add_dp );
			// The before value is set to the total after add_dp is added.
			GameData.SceneData.MyPageData.SetBeforeDraftPoint( GameData.SceneData.MyPageData.DraftPoint );
			TopUIScene.UpdateDraftPointUI( GameData.SceneData.MyPageData.DraftPoint );
		}

		/// <summary>
		/// Called by both the lasting all-cell handler and SendEnd's one-shot handler.
		/// </summary>
		public static void SetCellData( SugorokuCellData[] batterData, SugorokuCellData[] pitcherData ) {
			MngSugorokuInfo.BatterCellDataList.Set( batterData );
			MngSugorokuInfo.PitcherCellDataList.Set( pitcherData );
		}

		public static OBCharaEventData FindOBData( uint townCharaUniqueID ) {
			// Returns null when no record has that id.
			return OBCharaDataList.Find( c => c.TownCharaUniqueId == townCharaUniqueID );
		}
		#endregion
	}
}
