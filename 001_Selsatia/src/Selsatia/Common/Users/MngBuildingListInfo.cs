/*
 * Holds the building history entries that the server reports as not yet shown as new, and tells
 * the server which buildings to flag as shown. The full-list notify replaces the list and the add
 * notify appends to it. Within these methods the list changes only through those notifications,
 * never through the send itself. SendSetBuildingDispNewFlag skips the request when scene data
 * reports no ids; otherwise it raises mRecvDispNewFlg and then its callback when the reply
 * arrives.
 */
using System.Linq;
using SydeRel;

namespace Selsatia.Common.Users
{
	/// <summary>
	/// 建材史のドリ時情報を管理する建材史のデータ
	/// </summary>
	public static class MngBuildingListInfo
	{
		/// <summary>
		/// 表示フラグを立てた結果のイベント
		/// </summary>
		public static event System.Action mRecvDispNewFlg = () => {  };

		/// <summary>
		/// 新しい建材の名前リスト
		/// </summary>
		public static string[] NewBuildingNameList
		{
			get
			{
				return mNewArrivalDataList.Select( c => c.BuildingName ).ToArray();
			}
		}

		/// <summary>
		/// 建材史周りのデータをサーバーに送信する (結果は通知で来る)
		/// </summary>
		public static void SendSetBuildingDispNewFlag()
		{
			SendSetBuildingDispNewFlag( null );
		}

		/// <summary>
		/// 建材史周りのデータをサーバーに送信する (結果は通知で来る)
		/// </summary>
		public static void SendSetBuildingDispNewFlag( System.Action onCompleted )
		{
			// 表示フラグを立てる建材史があるかどうかを取得する
			uint[] lBuildingIds = GameData.SceneData.BuildingListData.GetDispOffBuildingIds();
			// With nothing to flag, the callback runs at once and mRecvDispNewFlg is not raised.
			if ( lBuildingIds.Length == 0 )
			{
				onCompleted.Call();
				return;
			}

			// 送信して指定の建材史の表示フラグを立てる
			GameClientProtocol lProtocol = Protocol.Async;
			// Handlers are registered once on the async protocol before sending. Entries reported
			// by the add notify during this exchange are appended to the new-arrival list.
			lProtocol.Recv_add_building_not_disp_new_flag_data_list_notify_completed_once += ( param ) =>
			{
				RecvAddBuildingNotDispNewFlagDataListNotify( param );
			};
			lProtocol.Recv_set_building_disp_new_flag_r_completed_once += ( param ) =>
			{
				// The event is raised before the caller's callback, so listeners run first.
				mRecvDispNewFlg.Call();
				onCompleted.Call();
			};
			lProtocol.send_set_building_disp_new_flag( lBuildingIds );
		}

		/// <summary>
		/// 指定された建材史がNEWかどうかを取得する
		/// </summary>
		public static bool IsNewArrival( uint buildingId )
		{
			// True only when the id is present in mNewArrivalDataList.
			return mNewArrivalDataList.Any( c => c.BuildingId == buildingId );
		}

		/// <summary>
		/// 通知を受信した時のみ呼ばれます
		/// </summary>
		public static void RecvGetBuildingNotDispNewFlagDataListNotify( LordaNia.RecvGetBuildingNotDispNewFlagDataListNotify param )
		{
			mNewArrivalDataList.Clear();
			mNewArrivalDataList.Set( param.building_history_data_list.Select( c => new HistoryBuildingData( c ) ).ToList() );
		}

		/// <summary>
		/// 建材史の入手通知を受け取った時に呼ばれる
		/// </summary>
		public static void RecvAddBuildingNotDispNewFlagDataListNotify( LordaNia.RecvAddBuildingNotDispNewFlagDataListNotify param )
		{
			// Appends without removing duplicates, so a building reported twice appears twice in
			// NewBuildingNameList; IsNewArrival only asks whether any entry matches.
			mNewArrivalDataList.AddRange( param.building_history_data_list.Select( c => new HistoryBuildingData( c ) ).ToList() );
		}

		#region private Variables
		/// <summary> 新着の建材史 </summary>
		private static readonly System.Collections.Generic.List<HistoryBuildingData> mNewArrivalDataList = new System.Collections.Generic.List<HistoryBuildingData>();
		#endregion
	}
}
