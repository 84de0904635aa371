/*
 * Holds a static list of gacha entries and the member results of the latest draw, both filled from
 * server messages. RegisterNotify attaches a handler for the gacha list notification, which
 * rebuilds the list and sorts it by SortId. Send only requests that list and calls back on the
 * response, so RegisterNotify must run first for the list to fill. Exec clears old results,
 * fetches a linkage token first for MOBA_COIN gachas, then sends the draw. The result notification
 * handler fills the result list, and the response handler reports success or the error code.
 */
using System;
using System.Collections.Generic;
using LordaNia;
using System.Collections.ObjectModel;
using Selsatia.Common.Users;
using SydeRel;
using System.Linq;
//======================================================================
//--------------------------------------------------
// ガチャ情報データ
//--------------------------------------------------
namespace Selsatia.Common
{

	/** 
	* @class MngGachaInfo
	* @brief ガチャ情報クラス
	*/
	public static class MngGachaInfo
	{
		/// <summary>
		/// Set on the first RegisterNotify call so later calls add no second handler, which would
		/// rebuild the list twice per notification.
		/// </summary>
		private static bool mIsRegisterEvent = false;
		private static readonly List<GachaData> mList			= new List<GachaData>();
		private static readonly List<MemberDataWithMst> mResultList	= new List<MemberDataWithMst>();
	
		/// <summary> ガチャリスト </summary>
		public static ReadOnlyCollection<GachaData> List
		{
			// The wrapper is a view over the list itself, so a later notification that rebuilds
			// the list shows through already returned collections.
			get { return mList.AsReadOnly(); }
		}
		/// <summary> ガチャ結果リスト </summary>
		public static ReadOnlyCollection<MemberDataWithMst> ResultList
		{
			get { return mResultList.AsReadOnly(); }
		}
		/// <summary> 空か </summary>
		public static bool IsEmpty
		{
			get { return mList.Count == 0; }
		}

		public static void RegisterNotify()
		{
			if (mIsRegisterEvent)
				return;
			
			mIsRegisterEvent = true;
			Protocol.Recv_gacha_order_list_notify_completed += (RecvGachaOrderListNotify param)=>
			{
				var data = param.gacha_order_data.Select( (GachaOrderData c)=>
				                                          	{
				                                          		return new GachaData(c);
				                                          	});
				
				// client_limitなるIDのゴミがいるのでmstとれなかったら弾く。
				data = data.Where( (GachaData c)=>
				                   	{
				                   		// Entries whose master row was not found are dropped,
				                   		// since SortId, Category, Name and most other GachaData
				                   		// properties read Mst and would throw on null.
				                   		return c.Mst != null;
				                   	});
				
				// ガチャデータの設定
				mList.Set(data);
				// ソート順でソート
				mList.Sort(  (GachaData c)=>{ return c.SortId; }  );
			};
		}

		/** 
		* @brief ガチャ情報データを初期化する
		*/
		public static void Init()
		{
			// Clears only the gacha list; the result list and the registration flag are kept.
			mList.Clear();
		}

		/** 
		* @brief ガチャ情報データを通信から取得する
		* @param onRecv 受信完了時に呼ばれるコールバック
		*/
		public static void Send(Action onRecv = null)
		{
			// ガチャ一覧取得通信をする
			Protocol.Sync.Recv_get_gacha_order_list_r_completed_once += (RecvGetGachaOrderListR param)=>
				{
					onRecv.Call();
				};
			Protocol.Sync.send_get_gacha_order_list();
		}

		/** 
		* @brief ガチャを実行する
		* @param gachaData		ガチャデータ情報
		* @param execCount		実行回数
		* @param onSuccess		成功時に呼ばれるコールバック
		* @param onError		失敗時に呼ばれるコールバック
		*/
		public static void Exec(GachaData gachaData , UInt32 execCount , Action onSuccess = null , Action<RESULT_CODE> onError = null)
		{
			// 結果リストを初期化
			mResultList.Clear();

			// ゲーム連携によるガチャの場合は、サカショのトークンを取得する必要がある
			if(gachaData.ConsumptionType == CONSUMPTION_TYPE.MOBA_COIN)
			{
				// トークンを取得してからガチャを実行
				SakashoManager.GetLinkagePlayerToken(
					()=> Exec(gachaData , execCount , SakashoManager.LinkageToken , onSuccess , onError),
					()=> onError.Call(RESULT_CODE.ERROR_GENERIC)
				);
			}
			else
			{
				// ガチャを実行
				Exec(gachaData , execCount , String.Empty , onSuccess , onError);
			}
		}

		/** 
		* @brief ガチャを実行する
		* @param gachaData			ガチャデータ情報
		* @param execCount			実行回数
		* @param gameLinkageToken	ゲームリンクトークン
		* @param onSuccess			成功時に呼ばれるコールバック
		* @param onError			失敗時に呼ばれるコールバック
		*/
		static void Exec(GachaData gachaData , UInt32 execCount , String gameLinkageToken , Action onSuccess = null , Action<RESULT_CODE> onError = null)
		{
			// ガチャの通信をして、ガチャ結果のリストを取る
			Protocol.Sync.Recv_gacha_result_list_notify_completed_once += (RecvGachaResultListNotify param)=>
				{
					// メンバーデータのリストの作成
					mResultList.Set(param.gacha_result_data.Select(  (GachaResultData c)=>{ return new MemberDataWithMst((Int32)c.card_id);  }));
				};
			// 通信応答
			Protocol.Sync.Recv_gacha_lottery_r_completed_once += (RecvGachaLotteryR param)=>
				{
					// 成功したか
					RESULT_CODE resultCode = param.getResult();
					if(resultCode == RESULT_CODE.SUCCESS) { onSuccess.Call(); }
					else								  { onError.Call(resultCode);}
				};
			// The token is empty unless the MOBA_COIN path fetched one, and ConsumptionType is
			// sent as its integer value.
			Protocol.Sync.send_gacha_lottery(gachaData.Id , execCount , (Int32)gachaData.ConsumptionType , gameLinkageToken);
		}
	}
}
