using Selsatia.Common.Users;
using Selsatia.Data;
using LordaNia;
using System;
//======================================================================
//--------------------------------------------------
// ゲームイベントデータとそのマスター情報
//--------------------------------------------------
namespace Selsatia.Common
{
	/// <summary>
	/// ゲームイベントのデータ情報
	/// </summary>
	public class GameEventDataWithMst
	{
		#region フィールド変数

		/// <summary> ゲームイベントのデータ情報 </summary>
		private GameEventData mData;
		/// <summary> 現在のステータス </summary>
		private GAME_EVENT_STATUS mStatus;
		/// <summary> ゲームイベントのマスター情報 </summary>
		private readonly ClGameEventInfoMst mGameEventMst;
		/// <summary> 街キャラクターイベントのマスター情報 </summary>
		private readonly ClTownCharaBaseMst mTownCharaMst;

		/// <summary> 開始日時 </summary>
		public readonly DateTime StartDateTime;
		/// <summary> 結果開始日時 </summary>
		public readonly DateTime ResultDateTime;
		/// <summary> 終了日時 </summary>
		public readonly DateTime EndDateTime;
		#endregion


		#region コンストラクタ

		/// <summary> コンストラクタ </summary>
		/// <param name="data">ゲームイベントのデータ情報</param>
		protected GameEventDataWithMst(GameEventData data)
		{
			// マスタデータを探す
			mGameEventMst	= ClGameEventInfoTable.FindAtGameEventId(ClGameEventInfoTable.Items , data.game_event_id);

			// 街キャラクターのマスター情報を探す
			mTownCharaMst	= ClTownCharaBaseTable.FindAtTownCharaId(ClTownCharaBaseTable.Items,mGameEventMst.TownCharaId);

			// データを設定
			Set(data);

			// 日時の設定
			StartDateTime	= DateTime.Parse( mData.start_date_time );
			// START holds from StartDateTime to ResultDateTime and RESULT from ResultDateTime to
			// EndDateTime, as Status checks.
			ResultDateTime	= DateTime.Parse( mData.result_start_date_time );
			EndDateTime		= DateTime.Parse( mData.end_date_time );
		}

		#endregion


		#region プロパティ

		/// <summary> ゲームイベントID </summary>
		public uint		Id					{ get{ return mData.game_event_id;				} }
		/// <summary> ゲームイベント名称 </summary>
		public string   Name				{ get{ return mGameEventMst.Name;				} }
		/// <summary> 施設区分ID(街ﾏｽﾀｰ.施設区分ID) </summary>
		public uint		TownCharaId			{ get{ return mGameEventMst.TownCharaId;		} }
		/// <summary> ゲームイベントに使う施設カテゴリー </summary>
		public GAME_EVENT_CATEGORY GameEventCategory { get{ return mGameEventMst.GameEventCategory; } }
		/// <summary> バナーに使用するテクスチャファイル名称 </summary>
		public string   BannterTextureName	{ get{ return mGameEventMst.BannerTextureName;	} }
		/// <summary> HTMLファイル名称 </summary>
		public string   HtmlFileName		{ get{ return mGameEventMst.HtmlFileName;		} }

		/// <summary> 開催中か </summary>
		public bool IsStart					{ get{ return Status == GAME_EVENT_STATUS.OPEN;	} }
		/// <summary> 結果表示中か </summary>
		public bool IsResult				{ get{ return Status == GAME_EVENT_STATUS.RESULT;	} }
		/// <summary> 終了したか </summary>
		public bool IsEnd					{ get{ return Status == GAME_EVENT_STATUS.END;		} }

		/// <summary> ステータス </summary>
		public GAME_EVENT_STATUS Status
		{
			// The server's status counts only inside its matching window; e.g. START reported
			// after ResultDateTime yields END, not RESULT.
			get
			{
				// データのステータスを取得
				GAME_EVENT_STATUS status = mData.getGameEventStatus();

				// ステータスに対応する期間内の時だけそのステータスを返す
				if(     status == GAME_EVENT_STATUS.OPEN  && MngServerInfo.IsBetween(StartDateTime , ResultDateTime))  return status;
				else if(status == GAME_EVENT_STATUS.RESULT && MngServerInfo.IsBetween(ResultDateTime , EndDateTime))   return status;
				else																											return GAME_EVENT_STATUS.END ;
			}
		}
		#endregion


		#region パブリック関数
		/// <summary> データを設定 </summary>
		/// <param name="data">ゲームイベントのデータ情報</param>
		protected void Set(GameEventData data)
		{
			// Only mData is replaced; the dates parsed in the constructor are not updated by a
			// later Set.
			mData = data;
		}
		/// <summary> 施設のマスターからマスターデータを返す </summary>
		/// <returns>街キャラクターイベントのマスター情報</returns>
		public TownCharacterBaseData ToTownCharaData()
		{
			// Callers get null when the event has no town-character master.
			if (mTownCharaMst == null)
			{
				// 街施設マスタデータは持ってないらしい
				return null;
			}
			return MngTownCharaInfo.FindAtTownCharaId(mTownCharaMst.TownCharaId);
		}
		#endregion
	}
}
