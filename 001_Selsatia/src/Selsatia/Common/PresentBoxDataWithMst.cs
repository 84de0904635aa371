/*
 * Wraps a single server present record and answers questions about it. These cover its receive
 * state, expiry, type checks, and whether receiving it would exceed the holder's limit for that
 * type. Display names and sprites come from PresentTypeExtensions by type and detail id. Equipment
 * presents instead use an equip record looked up in MngPresentBoxData.EquipList and cached.
 * Receive and AddAmount change the wrapped record's fields directly.
 */
using System;
using SydeRel;
using LordaNia;
using UnityEngine;

namespace Selsatia.Common
{
	/// <summary>
	/// プレゼント情報　とマスターのセット
	/// </summary>
	public sealed class PresentBoxDataWithMst
	{
		/// <summary>
		/// Used by MngPresentBoxData as the cap for both the unreceived and the received list.
		/// </summary>
		public const int	MAX_COUNT = 100;

		/// <summary>
		/// The reference is readonly, but Receive and AddAmount still change the record's fields.
		/// </summary>
		readonly LordaNia.PresentBoxData	mData;
		/// <summary>
		/// Filled on first access for equipment presents only. If no match is found it stays null
		/// and is searched again on the next access.
		/// </summary>
		EquipDataWithMst				mEquipData;

		#region Constructor

		public PresentBoxDataWithMst( LordaNia.PresentBoxData data )
		{
			mData = data;
		}

		//戦闘結果に表示する用のコンストラクタ
		//演出のたびに直接プレゼントの個数を増やされるとプレゼントリストでの表示も変わってしまうので、コピーを持つ
		public PresentBoxDataWithMst( PresentBoxDataWithMst data )
		{
			// The equip cache is not copied. The copy looks it up again from EquipList when first
			// needed.
			mData = new LordaNia.PresentBoxData( data.mData );
		}

		#endregion

		#region Property

		/// <summary>
		/// 管理番号
		/// </summary>
		public ulong PresentId { get { return mData.present_id; } }

		/// <summary>
		/// メッセージ
		/// </summary>
		public string Message { get { return mData.message; } }

		/// <summary>
		/// 報酬種別
		/// </summary>
		public PRESENT_TYPE PresentType { get { return ( PRESENT_TYPE ) mData.present_type; } }

		/// <summary>
		/// 報酬詳細特定情報
		/// </summary>
		public ulong PresentDetailId { get { return mData.present_detail_id; } }

		/// <summary>
		/// 報酬量
		/// </summary>
		public uint Amount { get { return mData.amount; } }

		/// <summary>
		/// 表示期限
		/// </summary>
		public DateTime LimitTime { get { return DateManager.DateTimeFromUnixTime( mData.limit_time, DateManager.DispType.DATE_TIME_2 ); } }

		/// <summary>
		/// 受け取り済みか
		/// </summary>
		public bool IsReceived { get { return mData.recv_flag == 1; } }

		/// <summary>
		/// 未受け取りか
		/// </summary>
		public bool IsNotReceived { get { return !IsReceived; } }

		/// <summary>
		/// 受け取り可能か
		/// </summary>
		public bool CanReceive { get { return IsNotReceived;} }

		/// <summary>
		/// 報酬名
		/// </summary>
		public string PresentName { get { return GetPresentName(); } }

		/// <summary>
		/// 報酬名（レアリティ装飾）
		/// </summary>
		public string PresentNameWithRare { get { return GetPresentNameWithRare(); } }

		/// <summary>
		/// フレームアトラス名
		/// </summary>
		public string FrameAtlasName { get { return GetFrameAtlasName(); } }

		/// <summary>
		/// フレームスプライト名
		/// </summary>
		public string FrameSpriteName { get { return GetFrameSpriteName(); } }

		/// <summary>
		/// アイコンスプライト名
		/// </summary>
		public string IconSpriteName { get { return GetIconSpriteName(); } }

		/// <summary>
		/// 期限無制限か
		/// </summary>
		public bool IsIndefinite { get { return mData.limit_time == 0; } }

		/// <summary>
		/// 期限無制限ではないか
		/// </summary>
		public bool IsNotIndefinite { get { return !IsIndefinite; } }

		/// <summary>
		/// 装備か
		/// </summary>
		public bool IsEquip { get { return PresentType == PRESENT_TYPE.EQUIP; } }

		/// <summary>
		/// ビリングか
		/// </summary>
		public bool IsBillingPoint { get { return PresentType == PRESENT_TYPE.BILLING_POINT; } }

		/// <summary>
		/// 上限を超えているか
		/// </summary>
		public bool IsOver
		{
			get
			{
				// Each type asks its own manager with the amount, and items also pass the detail
				// id. Types without a case are never over.
				switch( PresentType )
				{
				case PRESENT_TYPE.MONEY:
					return Selsatia.Common.Users.MngGameMoney.IsOver( Amount );
				case PRESENT_TYPE.CHARA:
					return MngDepotMemberData.IsOver( Amount );
				case PRESENT_TYPE.ITEM:
					return MngItemData.IsOver( PresentDetailId, Amount );
				case PRESENT_TYPE.BILLING_POINT:
					return SakashoManager.IsOver( Amount );
				case PRESENT_TYPE.DRAFT_POINT:
					return Selsatia.Common.Users.MngDraftPoint.IsOver( Amount );
				case PRESENT_TYPE.EQUIP:
					return MngEquipData.IsOver( Amount );
				default:
					return false;
				}
			}
		}

		/// <summary>
		/// 装備データ
		/// </summary>
		private EquipDataWithMst EquipData
		{
			get
			{
				if( IsEquip && mEquipData == null )
				{
					// Matches EquipUniqueId against PresentDetailId. It depends on the equip list
					// notify having arrived before this is read.
					mEquipData = MngPresentBoxData.EquipList.Find( c => c.EquipUniqueId == PresentDetailId );
				}
				return mEquipData;
			}
		}

		#endregion

		#region General

		/// <summary>
		/// 受け取り済みとして設定
		/// </summary>
		public void Receive()
		{
			// クライアント側で反映するのはゲームマネーとドラフトポイントのみ
			switch( PresentType )
			{
			// MONEY and DRAFT_POINT change local balances by Amount. CHARA, ITEM, BILLING_POINT
			// and EQUIP only set the flag.
			case PRESENT_TYPE.MONEY:
				Selsatia.Common.Users.MngGameMoney.Modify( Amount );
				break;
			case PRESENT_TYPE.CHARA:
				break;
			case PRESENT_TYPE.ITEM:
				break;
			case PRESENT_TYPE.BILLING_POINT:
				break;
			case PRESENT_TYPE.DRAFT_POINT:
				Selsatia.Common.Users.MngDraftPoint.Modify( Amount );
				break;
			case PRESENT_TYPE.EQUIP:
				break;
			}

			// Setting recv_flag to 1 makes IsReceived true, which moves this entry from
			// NonReceiveList to ReceiveList.
			mData.recv_flag = 1;
		}

		/// <summary>
		/// 量を加算する
		/// </summary>
		/// <param name="amount"></param>
		public void AddAmount( uint amount )
		{
			// This is uint addition. In an unchecked context, a sum past uint.MaxValue wraps
			// around to a small value.
			mData.amount += amount;
		}

		/// <summary>
		/// 報酬名を取得する
		/// </summary>
		private string GetPresentName()
		{
			// Equipment names come from the cached equip record. All other types resolve by type
			// and detail id.
			return IsEquip ? EquipData.Name : PresentTypeExtensions.ToName( PresentType, PresentDetailId );
		}

		/// <summary>
		/// 報酬名（レアリティ装飾）
		/// </summary>
		private string GetPresentNameWithRare()
		{
			return IsEquip ? EquipData.Name : PresentTypeExtensions.ToNameWithRare( PresentType, PresentDetailId );
		}

		/// <summary>
		/// フレームアトラス名を取得する
		/// </summary>
		private string GetFrameAtlasName()
		{
			// The frame atlas always comes from the type and detail id, even for equipment. The
			// frame sprite name for equipment comes from the equip record instead.
			return PresentTypeExtensions.ToFrameAtlasName( PresentType, PresentDetailId );
		}

		/// <summary>
		/// フレームスプライト名を取得する
		/// </summary>
		private string GetFrameSpriteName()
		{
			return IsEquip ? EquipData.FrameSpriteName : PresentTypeExtensions.ToFrameSpriteName( PresentType, PresentDetailId );
		}

		/// <summary>
		/// アイコンスプライト名を取得する
		/// </summary>
		private string GetIconSpriteName()
		{
			return IsEquip ? EquipData.SpriteName : PresentTypeExtensions.ToIconSpriteName( PresentType, PresentDetailId );
		}
		
		/// <summary>
		/// アイコンアトラスをロードする
		/// </summary>
		public void LoadIconAtlas( Action<UIAtlas> onCompleted )
		{
			// Resolves the atlas name from type and detail id, then hands loading and the callback
			// to AtlasManager.
			Selsatia.Manager.AtlasManager.LoadToAtlasName( PresentTypeExtensions.ToIconAtlasName( PresentType, PresentDetailId ), onCompleted );
		}

		#endregion
	}
}
