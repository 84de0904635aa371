/*
 * Caches the present box contents and a list of equipment on the client. The cache is filled and
 * changed only by server notifications, hooked once through RegisterNotify. Views of unreceived
 * and received presents, and their counts against MAX_COUNT, are rebuilt from the one list on
 * every read by filtering the receive flag. The Send methods register a one-shot reply handler
 * before sending a claim request. For billing-point presents, they also fetch a linkage token
 * before sending and refresh billing points after the reply. Init empties both lists but leaves
 * notify registration in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LordaNia;
using SydeRel;
using DG.Tweening;
using Selsatia.Common.Users;

namespace Selsatia.Common
{
	/// <summary>
	/// プレゼントボックス　マネージャ
	/// </summary>
	public static class MngPresentBoxData
	{
		/// <summary>
		/// Holds received and unreceived presents together. The entries are told apart only by
		/// their recv_flag.
		/// </summary>
		static readonly List< PresentBoxDataWithMst >	mPresentList	= new List<PresentBoxDataWithMst>();
		static readonly List< EquipDataWithMst >		mEquipList		= new List<EquipDataWithMst>();

		#region Delegate

		/// <summary>
		/// 変更時
		/// </summary>
		public static event Action mChanged;

		#endregion

		#region Property

		/// <summary>
		/// 未受取リスト
		/// </summary>
		public static PresentBoxDataWithMst[] NonReceiveList
		{
			// Builds a new array on each access. Each count and limit property below repeats the
			// filter.
			get { return mPresentList.Where( c => c.IsNotReceived ).ToArray(); }
		}

		/// <summary>
		/// 受取済みリスト
		/// </summary>
		public static PresentBoxDataWithMst[] ReceiveList
		{
			get { return mPresentList.Where( c => c.IsReceived ).ToArray(); }
		}

		/// <summary>
		/// 装備リスト
		/// </summary>
		public static IList<EquipDataWithMst> EquipList
		{
			get { return mEquipList; }
		}

		/// <summary>
		/// 未受取数
		/// </summary>
		public static int NonReceiveCount
		{
			get { return NonReceiveList.Length; }
		}

		/// <summary>
		/// 受取済み数
		/// </summary>
		public static int ReceiveCount
		{
			get { return ReceiveList.Length; }
		}

		/// <summary>
		/// 未受取空き数
		/// </summary>
		public static int NonReceiveFreeCount
		{
			// Clamped at zero. With MAX_COUNT 100 and 103 unreceived, the raw difference of -3
			// becomes 0.
			get { return Math.Max( 0, PresentBoxDataWithMst.MAX_COUNT - NonReceiveCount ); }
		}

		/// <summary>
		/// 受取済み空き数
		/// </summary>
		public static int ReceiveFreeCount
		{
			get { return Math.Max( 0, PresentBoxDataWithMst.MAX_COUNT - ReceiveCount ); }
		}

		/// <summary>
		/// 未受取上限
		/// </summary>
		public static bool IsLimitNonReceive
		{
			get { return PresentBoxDataWithMst.MAX_COUNT <= NonReceiveList.Length; }
		}

		/// <summary>
		/// 受取済み上限
		/// </summary>
		public static bool IsLimitReceive
		{
			get { return PresentBoxDataWithMst.MAX_COUNT <= ReceiveList.Length; }
		}

		#endregion

		#region General

		static bool mIsRegisterEvent = false;

		/// <summary>
		/// Notifyイベントを登録する
		/// </summary>
		public static void RegisterNotify()
		{
			// 2重登録しない
			if ( mIsRegisterEvent ) return;
			// The flag is set before subscribing, and nothing resets it. Later calls never add
			// duplicate handlers, not even after Init.
			mIsRegisterEvent = true;

			// The full list replaces the cache and is then reversed. Additions are inserted at the
			// front and deletions are removed by present id.
			Protocol.Recv_present_box_data_list_notify_completed	+= OnRecvPresentBoxDataListNotify;
			Protocol.Recv_add_present_box_data_list_notify_completed += OnRecvAddPresentBoxDataListNotify;
			Protocol.Recv_delete_present_box_data_list_notify_completed += OnRecvDeletePresentBoxDataListNotify;
			Protocol.Recv_get_equip_present_list_notify_completed	+= OnRecvGetEquipPresentListNotify;
		}

		/// <summary>
		/// プレゼント情報取得Notify
		/// </summary>
		private static void OnRecvPresentBoxDataListNotify( RecvPresentBoxDataListNotify param )
		{
			// 格納
			mPresentList.Set( param.present_data_list.Select( c => new PresentBoxDataWithMst( c ) ) );
			// 一度リストが壊されるためリバース
			mPresentList.Reverse();
			// チェンジイベント発火
			mChanged.Call();
		}

		/// <summary>
		/// プレゼントBOX追加情報Notify
		/// </summary>
		private static void OnRecvAddPresentBoxDataListNotify( RecvAddPresentBoxDataListNotify param )
		{
			// 格納
			mPresentList.InsertRange( 0, param.present_data_list.Select( c => new PresentBoxDataWithMst( c ) ) );
			// チェンジイベント発火
			mChanged.Call();
		}

		/// <summary>
		/// プレゼントBOX削除情報Notify
		/// </summary>
		private static void OnRecvDeletePresentBoxDataListNotify( RecvDeletePresentBoxDataListNotify param )
		{
			// The ids are collected once, so each cached entry is checked against the same array
			// during RemoveAll.
			var presentIdList = param.present_data_list.Select( c => c.present_id ).ToArray();
			
			// 格納
			mPresentList.RemoveAll( c => c.PresentId.ContainsAny( presentIdList ) );
			// チェンジイベント発火
			mChanged.Call();
		}

		/// <summary>
		/// 報酬上限時にとれなかった装備リスト
		/// </summary>
		private static void OnRecvGetEquipPresentListNotify( RecvGetEquipPresentListNotify param )
		{
			// 格納
			mEquipList.Set( param.equip_data_list.Select( c => new EquipDataWithMst( c ) ).ToArray() );
		}

		/// <summary>
		/// 初期化
		/// </summary>
		public static void Init()
		{
			// プレゼントリスト消す
			mPresentList.Clear();
			// 装備リスト消す
			mEquipList.Clear();
		}

		#endregion

		#region Send

		/// <summary>
		/// プレゼント受取Send
		/// </summary>
		public static void SendAcceptPresent( PresentBoxDataWithMst data, Action<RESULT_CODE> onCompleted = null )
		{
			// Captured once. It decides both whether a token is fetched before sending and whether
			// billing points are refreshed after the reply.
			var isBillingPoint	= data.IsBillingPoint;
			// The once-handler is attached before any send, so the reply has a handler whichever
			// send path runs.
			var protocol		= Protocol.Sync;

			// 受取結果受信時
			protocol.Recv_accept_present_r_completed_once += ( param ) =>
			{
				// 成功判定
				var resultCode = param.ResultCode;
				var isSuccess = resultCode == RESULT_CODE.SUCCESS;

				// 成功したら受取済みに変更
				if ( isSuccess )
				{
					// Runs only on success. It sets recv_flag and applies money or draft points
					// locally. The entry stays in mPresentList and moves from NonReceiveList to
					// ReceiveList on the next read.
					data.Receive();
				}

				// Whether GetBillingPoint succeeds or fails, the server's result code is forwarded
				// unchanged.
				if( isBillingPoint )
				{
					// ビリングポイント情報取得API
					SakashoManager.GetBillingPoint(
						() =>
						{
							// ひとまずビリングポイントを受け取るためにGetBillingPointをした
							onCompleted.Call( resultCode );
						},
						()=>
						{
							// 受け取り自体は済んでいるので結果をそのまま返す
							onCompleted.Call( resultCode );
						}
					);
				}
				else
				{
					onCompleted.Call( resultCode );

				}
			};

			// アカウント紐付けトークン生成Sync.
			if( isBillingPoint )
			{
				// トークンを取得してから送信する
				SakashoManager.GetLinkagePlayerToken(
					()=>
					{
						// プレゼントを受け取るよ
						protocol.send_accept_present( data.PresentId, SakashoManager.LinkageToken );
					},
					()=>
					{
						// Token failure reports ERROR_GENERIC and the claim request is never sent.
						onCompleted.Call ( RESULT_CODE.ERROR_GENERIC );
					});
			}
			else
			{
				// Presents that are not billing points are claimed with an empty token, without
				// any token request.
				protocol.send_accept_present( data.PresentId, string.Empty );
			}
		}

		/// <summary>
		/// プレゼント一覧受取Send
		/// </summary>
		public static void SendAcceptPresentList( PresentBoxDataWithMst[] list, Action<RESULT_CODE> onCompleted = null )
		{
			// If even one present in the batch is a billing point, a token is fetched for the
			// whole request and billing points are refreshed after it.
			var existBillingPoint	= list.Any( c => c.IsBillingPoint );
			var presentIdList		= list.Select( c => c.PresentId ).ToArray();
			var protocol			= Protocol.Sync;

			// 受取結果受信時
			protocol.Recv_accept_present_list_r_completed_once += ( param ) =>
			{
				// 成功判定
				var resultCode = param.ResultCode;
				var isSuccess = resultCode == RESULT_CODE.SUCCESS;

				// 成功したら受取済みに変更
				if ( isSuccess )
				{
					// On success, every present in the passed array is marked received, including
					// its local money or draft point change.
					list.ForEach( c => c.Receive() );
				}

				if( existBillingPoint )
				{
					// ビリングポイント情報取得API
					SakashoManager.GetBillingPoint(
						() =>
						{
							// ビリングポイントを受け取るためにGetBillingPointをした
							onCompleted.Call ( resultCode );
						},
						()=>
						{
							// 受け取り自体は済んでいるので結果をそのまま返す
							onCompleted.Call( resultCode );
						}
					);
				}
				else
				{
					onCompleted.Call( resultCode );
				}
			};
			

			// アカウント紐付けトークン生成Sync.
			if( existBillingPoint )
			{
				// トークンを取得してから送信する
				SakashoManager.GetLinkagePlayerToken(
					()=>
					{
						// プレゼントを受け取るよ
						protocol.send_accept_present_list( presentIdList, SakashoManager.LinkageToken );
					},
					()=>
					{
						// If fetching the token fails, the batch request is not sent and the
						// caller gets ERROR_GENERIC.
						onCompleted.Call ( RESULT_CODE.ERROR_GENERIC );
					});
			}
			else
			{
				protocol.send_accept_present_list( presentIdList, string.Empty );
			}
		}

		#endregion
	}
}
