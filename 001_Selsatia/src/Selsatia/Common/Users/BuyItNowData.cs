/*
 * Wraps one buy-it-now draft entry from the server together with the character master record found
 * by its card_id. Price, flags and timing read from the wrapped data, and the card fields read
 * from the master record. The flag setters write 1 or 0 back into the wrapped object. Both time
 * properties measure against start_date plus limit_time.
 */
using LitJson;
using UnityEngine;
using System;
using System.Linq.Expressions;

namespace Selsatia.Common.Users
{
	public class BuyItNowData
	{
		public BuyItNowData(LordaNia.SummaryDraftCharaData data)
		{
			this.Data = data;

			// The master record is looked up once here, and every card-based property below reads
			// from Mst.
			Mst = LordaNia.ClNewCharacterTable.Find( ( int )data.card_id ); 
		}

		LordaNia.SummaryDraftCharaData Data
		{
			get; 
			set;
		}

		public LordaNia.ClNewCharacterMst	Mst
		{
			get;
			private set;
		}

		/// <summary>
		/// 固有ID
		/// </summary>
		public ulong	UniqueId						{ get{ return Data.summary_draft_unique_id; } }

		/// <summary>
		/// 値段
		/// </summary>
		public int	Price						{ get{ return ( int )Data.need_bet_point; } }

		/// <summary>
		/// お知らせNEWを押したかどうか
		/// </summary>
		public bool IsNew
		{
			// Any nonzero byte reads as true.
			get{ return Data.is_new != 0; }

			// Writes into the wrapped data object itself, so any other holder of that object sees
			// the change.
			set{ Data.is_new = value ? (byte)1 : (byte)0; }
		}

		/// <summary>
		/// 受領したかどうか
		/// </summary>
		public bool IsAccumelated
		{
			get{ return Data.is_get != 0; }

			set{ Data.is_get = value ? (byte)1 : (byte)0; }
		}

		/// <summary>
		/// カードID ( 壁紙とかで雲 )
		/// </summary>
		public int	CardId						{ get{ return Mst.CardId; } }

		/// <summary>
		/// CharacterId 顔　キャラ名とか技でつか
		/// </summary>
		public int	CharacterId					{ get{ return Mst.CharaId; } }
		
		public string	Name						{ get{ return Mst.FullName; } }
		public string	NameKana					{ get{ return Mst.HuriganaName; } }
		
		public RARE	Rarity						{ get{ return Mst.Rare; } }
		
		public int	Contract						{ get{ return Mst.ContractMin; } }
		
		public DEF_POSITION	Position					{ get{ return Mst.Position; } }

		/// <summary>
		/// 開始時間
		/// </summary>
		public uint TimeStart
		{
			get{ return Data.start_date; }
		}

		/// <summary>
		/// 残り時間
		/// </summary>
		public TimeSpan	TimeLeft						{ get{ return MngServerInfo.OffsetTimeSpanInv( DateManager.DateTimeFromUnixTime( Data.start_date + Data.limit_time , DateManager.DispType.DATE_TIME_2 ) ); } }
		
		/// <summary>
		/// Uses the same end moment as TimeLeft: start_date plus limit_time, counted in Unix
		/// seconds and converted to a DateTime.
		/// </summary>
		public bool	IsTimeout					{ get{ return MngServerInfo.IsOver( DateManager.DateTimeFromUnixTime( Data.start_date + Data.limit_time , DateManager.DispType.DATE_TIME_2 ) ); } }
	}
}
