using LordaNia;

namespace Selsatia.Common
{
	/// <summary>
	/// 端末PUSH設定情報.
	/// </summary>
	public sealed class NotificationDataWithMst
	{
		/// <summary>
		/// マスター端末PUSH設定情報です。
		/// </summary>
		public readonly NotificationData mData;

		/// <summary>
		/// コンストラクタ.
		/// </summary>
		/// <param name="data"></param>
		public NotificationDataWithMst( NotificationData data )
		{
			mData = data;
		}

		/// <summary>
		/// コンストラクタ.
		/// </summary>
		/// <param name="isSeasonStart"></param>
		/// <param name="isSeasonEnd"></param>
		/// <param name="isDraftEnd"></param>
		/// <param name="isDraftPickup"></param>
		/// <param name="isStamina"></param>
		/// <param name="isEventStart"></param>
		/// <param name="isGachaStart"></param>
		public NotificationDataWithMst( bool isSeasonStart, bool isSeasonEnd, bool isDraftEnd,
			bool isDraftPickup, bool isStamina, bool isEventStart, bool isGachaStart )
		{
			// Each flag becomes 1 or 0 in the stored data.
			var draftEnd = isDraftEnd ? (byte)1 : (byte)0;

			mData = new NotificationData(
				isSeasonStart ? (byte)1 : (byte)0,
				isSeasonEnd ? (byte)1 : (byte)0,
				isDraftPickup ? (byte)1 : (byte)0,
				draftEnd,
				isStamina ? (byte)1 : (byte)0,
				isEventStart ? (byte)1 : (byte)0,
				isGachaStart ? (byte)1 : (byte)0 );
		}

		/// <summary>
		/// 端末PUSH設定情報を取得します。
		/// </summary>
		public NotificationData Data
		{
			// mData is also public, so the field and this property give the same value.
			get { return mData; } //  マスター端末PUSH設定情報です。
		}

		/// <summary>
		/// シーズン開始通知の有効/無効です。
		/// </summary>
		public bool IsSeasonStart
		{
			// Only 1 reads as enabled; any other stored byte reads as disabled.
			get { return ( mData.season_start == 1 ); }
		}

		/// <summary>
		/// シーズン終了通知の有効/無効です。
		/// </summary>
		public bool IsSeasonEnd
		{
			get { return ( mData.season_end == 1 ); }
		}

		/// <summary>
		/// ドラフト終了通知の有効/無効です。
		/// </summary>
		public bool IsDraftEnd
		{
			get { return ( mData.draft_end == 1 ); }
		}

		/// <summary>
		/// ドラフトピックアップ通知の有効/無効です。
		/// </summary>
		public bool IsDraftPickup
		{
			get { return ( mData.draft_pickup == 1 ); }
		}

		/// <summary>
		/// スタミナ満タン通知の有効/無効です。
		/// </summary>
		public bool IsStamina
		{
			get { return ( mData.stamina == 1 ); }
		}

		/// <summary>
		/// イベント開始通知の有効/無効です。
		/// </summary>
		public bool IsEventStart
		{
			get { return ( mData.event_start == 1 ); }
		}

		/// <summary>
		/// ガチャ開始通知の有効/無効です。
		/// </summary>
		public bool IsGachaStart
		{
			get { return ( mData.gacha_start == 1 ); }
		}

	}
}
