using Selsatia.Common.Settings;
using SydeRel;
using LordaNia;
using System;
using System.Collections.Generic;
using System.Linq;
//======================================================================
//--------------------------------------------------
// 試合詳細情報データ
//--------------------------------------------------
namespace Selsatia.Common
{
	/** 
	* @class GameDetailData
	* @brief 試合情報詳細データクラス
	*/
	public sealed class GameDetailData
	{
		/// <summary> 試合結果データ </summary>
		public readonly RecvGetMatchResultNotify mMatchResult;
		/// <summary> ダイジェストデータ </summary>
		public readonly DigestData mDigestData;

		/** 
		* @brief コンストラクタ
		* @param [in] matchResult		試合結果データ
		* @param [in] digestData		ダイジェストデータ
		*/
		public GameDetailData(RecvGetMatchResultNotify matchResult , DigestData digestData)
		{
			mMatchResult	= matchResult;
			mDigestData		= digestData;
		}

		/** 
		* @brief コンストラクタ
		* @param [in] matchResult		試合結果データ
		* @param [in] digestList		ダイジェストデータリスト
		*/
		public GameDetailData(RecvGetMatchResultNotify matchResult , DigestData[] digestList):
			this(matchResult , digestList.IsNotNullOrEmpty() ? digestList.ElementAtOrDefault(0) : null)
		{}
	}

	/** 
	* @class GameDetailDataSender
	* @brief 試合情報詳細送信クラス
	*/
	public sealed class GameDetailDataSender
	{
		//--------------------------------------------------
		// 変数
		//--------------------------------------------------
		/// <summary> プロリーグのデータリスト </summary>
		private readonly Dictionary<UInt32 , GameDetailData> mResultList	= new Dictionary<UInt32, GameDetailData>();
		/// <summary> コンペのデータリスト </summary>
		private readonly Dictionary<UInt32 , GameDetailData> mCsResultList	= new Dictionary<UInt32, GameDetailData>();
		/// <summary> ジュニアスターズのデータリスト </summary>
		private readonly Dictionary<UInt32 , GameDetailData> mJsResultList	= new Dictionary<UInt32, GameDetailData>();

		//--------------------------------------------------
		// 関数
		//--------------------------------------------------
		/** 
		* @brief 試合データを通信で取得する
		* @param [in] scheduleId		試合スケジュールID
		* @param [in] onCompleted		取得完了時に呼ばれるコールバック
		*/
		public void SendGetGameDetailData(UInt32 scheduleId , Action<GameDetailData> onCompleted = null)
		{
			// Each league kind keeps its own cache, so the same scheduleId in a different league
			// never returns another league's data.
			SendGetGameDetailData(scheduleId , mResultList , MngGameDetailData.SendGetGameDetailData , onCompleted);
		}

		/** 
		* @brief CSの試合データを通信で取得する
		* @param [in] scheduleId		試合スケジュールID
		* @param [in] onCompleted		取得完了時に呼ばれるコールバック
		*/
		public void SendGetCsGameDetailData(UInt32 scheduleId , Action<GameDetailData> onCompleted = null)
		{
			SendGetGameDetailData(scheduleId , mCsResultList , MngGameDetailData.SendGetCsGameDetailData , onCompleted);
		}

		/** 
		* @brief JSの試合データを通信で取得する
		* @param [in] scheduleId		試合スケジュールID
		* @param [in] onCompleted		取得完了時に呼ばれるコールバック
		*/
		public void SendGetJsGameDetailData(UInt32 scheduleId , Action<GameDetailData> onCompleted = null)
		{
			SendGetGameDetailData(scheduleId , mJsResultList , MngGameDetailData.SendGetJsGameDetailData , onCompleted);
		}

		/** 
		* @brief 試合データを通信で取得する
		* @param [in] scheduleId				試合スケジュールID
		* @param [in] resultList				キャッシュしているリスト
		* @param [in] sendGetGameDetailData		通信する関数
		* @param [in] onCompleted				取得完了時に呼ばれるコールバック
		*/
		void SendGetGameDetailData(UInt32 scheduleId , Dictionary<UInt32 , GameDetailData> resultList , Action<UInt32 , Action<GameDetailData>> sendGetGameDetailData , Action<GameDetailData> onCompleted = null)
		{
			// 既に取得しているか
			if(resultList.ContainsKey(scheduleId))
			{
				// キャッシュデータを返す
				onCompleted.Call(resultList[scheduleId]);
				// A cache hit calls back synchronously, before this method returns.
				return;
			}

			// 通信して取得する
			sendGetGameDetailData(scheduleId , (GameDetailData detailData)=>
			{
				// データが見つかっている場合はキャッシュに登録
				if(detailData != null)
				{
					// Only non-null results are cached, so a failed fetch is retried on the next
					// request.
					resultList.Add(scheduleId , detailData);
				}
				// 完了を返す
				onCompleted.Call(detailData);
			});
		}
	}

	/** 
	* @class MngGameDetailData
	* @brief 試合詳細データ情報クラス
	*/
	public static class MngGameDetailData
	{
		//--------------------------------------------------
		// 関数
		//--------------------------------------------------

		#region  SendGetGameDetailData:試合詳細データ通信送信
		/** 
		* @brief 試合データを通信で取得する
		* @param [in] scheduleId		試合スケジュールID
		* @param [in] onCompleted		取得完了時に呼ばれるコールバック
		*/
		public static void SendGetGameDetailData(UInt32 scheduleId , Action<GameDetailData> onCompleted = null)
		{
			// Picks the regular-league fetchers; the CS and JS variants differ only in which pair
			// they pass.
			SendGetGameDetailData(scheduleId , SendGetMatchResultSceneData , SendGetOneDigest , onCompleted);
		}

		/** 
		* @brief CSの試合データを通信で取得する
		* @param [in] scheduleId		試合スケジュールID
		* @param [in] onCompleted		取得完了時に呼ばれるコールバック
		*/
		public static void SendGetCsGameDetailData(UInt32 scheduleId , Action<GameDetailData> onCompleted = null)
		{
			SendGetGameDetailData(scheduleId , SendGetCsMatchResultSceneData , SendGetCsOneDigest , onCompleted);
		}

		/** 
		* @brief JSの試合データを通信で取得する
		* @param [in] scheduleId		試合スケジュールID
		* @param [in] onCompleted		取得完了時に呼ばれるコールバック
		*/
		public static void SendGetJsGameDetailData(UInt32 scheduleId , Action<GameDetailData> onCompleted = null)
		{
			SendGetGameDetailData(scheduleId , SendGetJsMatchResultSceneData , SendGetJsOneDigest , onCompleted);
		}

		/** 
		* @brief 試合データを通信で取得する
		* @param [in] scheduleId					試合スケジュールID
		* @param [in] sendGetMatchResultSceneData	試合リザルトを取得する処理
		* @param [in] sendGetOneDigest				ハイライトを取得する処理
		* @param [in] onCompleted					取得完了時に呼ばれるコールバック
		*/
		static void SendGetGameDetailData(UInt32 scheduleId , Action<UInt32 , Action<GetMatchResltData>> sendGetMatchResultSceneData ,
																	Action<UInt32 , Action<DigestList>> sendGetOneDigest , Action<GameDetailData> onCompleted = null)
		{
			// 試合結果を取得
			sendGetMatchResultSceneData(scheduleId , (GetMatchResltData matchResult)=>
			{
				// 取得に失敗してたら終了
				if(matchResult.mResultCode != RESULT_CODE.SUCCESS)
				{
					// Every failure reaches the caller as null; the result code itself is not
					// passed on.
					onCompleted.Call(null);
					return;
				}

				// ハイライトを取得
				sendGetOneDigest(scheduleId , (DigestList digestList)=>
					{
						// 取得に失敗してたら終了
						if(digestList.mResultCode != RESULT_CODE.SUCCESS)
						{
							onCompleted.Call(null);
							return;
						}

						// 返すようのデータを作成
						GameDetailData detailData = new GameDetailData(matchResult.mParam , digestList.mList);
						// Only the first digest is kept, and it is null when the list is null or
						// empty.
						onCompleted.Call(detailData);
					});
			});
		}
		#endregion

		//--------------------------------------------------

		#region  SendGetMatchResultSceneData:試合シーン情報データ通信送信
		/** 
		* @brief 試合シーンリザルトデータを通信で取得する
		* @param scheduleId		試合スケジュールID
		* @param onCompleted	取得完了時に呼ばれるコールバック
		*/
		static void SendGetMatchResultSceneData(UInt32 scheduleId , Action<GetMatchResltData> onCompleted = null)
		{
			// Stays null unless the notify handler runs before the reply handler, in which case
			// the reply carries a null parameter.
			RecvGetMatchResultNotify matchResultData = null;
			var client = Protocol.Sync;
			client.Recv_get_match_result_notify_completed_once += (param)=>
			{
				matchResultData = param;
			};
			// Both once-handlers are attached before sending so neither message can be missed.
			client.Recv_get_match_result_scene_data_r_completed_once += (param)=>{ onCompleted.Call(new GetMatchResltData(param.ResultCode , matchResultData)); };
			client.send_get_match_result_scene_data(scheduleId);
		}

		/** 
		* @brief コンペの試合シーンリザルトデータを通信で取得する
		* @param scheduleId		試合スケジュールID
		* @param onCompleted	取得完了時に呼ばれるコールバック
		*/
		static void SendGetCsMatchResultSceneData(UInt32 scheduleId , Action<GetMatchResltData> onCompleted = null)
		{
			// Same pattern as the regular version, but completion waits on the CS reply.
			RecvGetMatchResultNotify matchResultData = null;
			var client = Protocol.Sync;
			client.Recv_get_match_result_notify_completed_once += (param)=>
				{
					matchResultData = param;
				};
			client.Recv_get_cs_match_result_scene_data_r_completed_once += (param)=>{ onCompleted.Call(new GetMatchResltData(param.ResultCode , matchResultData)); };
			client.send_get_cs_match_result_scene_data(scheduleId);
		}

		/** 
		* @brief JSの試合シーンリザルトデータを通信で取得する
		* @param scheduleId		試合スケジュールID
		* @param onCompleted	取得完了時に呼ばれるコールバック
		*/
		static void SendGetJsMatchResultSceneData(UInt32 scheduleId , Action<GetMatchResltData> onCompleted = null)
		{
			// Same pattern as the regular version, but completion waits on the JS reply.
			RecvGetMatchResultNotify matchResultData = null;
			var client = Protocol.Sync;
			client.Recv_get_match_result_notify_completed_once += (param)=>
				{
					matchResultData = param;
				};
			client.Recv_get_js_match_result_scene_data_r_completed_once += (param)=>{ onCompleted.Call(new GetMatchResltData(param.ResultCode , matchResultData)); };
			client.send_get_js_match_result_scene_data(scheduleId);
		}
#endregion

		//--------------------------------------------------

		#region  SendGetOneDigest:ハイライトデータ通信送信
		/** 
		* @brief ハイライトデータを取得する
		* @param scheduleId		試合スケジュールID
		* @param onCompleted	取得完了時に呼ばれるコールバック
		*/
		static void SendGetOneDigest(UInt32 scheduleId , Action<DigestList> onCompleted = null)
		{
			// Stays null unless the digest notify runs before the reply handler.
			DigestData[] digestList = null;
			var client = Protocol.Sync;
			client.Recv_get_digest_data_notify_completed_once += (param)=>
				{
					digestList = param.digest_data;
				};
			client.Recv_get_one_digest_r_completed_once += (param)=>{ onCompleted.Call(new DigestList(param.ResultCode , digestList)); };
			client.send_get_one_digest(scheduleId);
		}

		/** 
		* @brief ハイライトデータを取得する(コンペ)
		* @param scheduleId		試合スケジュールID
		* @param onCompleted	取得完了時に呼ばれるコールバック
		*/
		static void SendGetCsOneDigest(UInt32 scheduleId , Action<DigestList> onCompleted = null)
		{
			DigestData[] digestList = null;
			var client = Protocol.Sync;
			client.Recv_get_digest_data_notify_completed_once += (param)=>
				{
					digestList = param.digest_data;
				};
			client.Recv_get_cs_one_digest_r_completed_once += (param)=>{ onCompleted.Call(new DigestList(param.ResultCode , digestList)); };
			client.send_get_cs_one_digest(scheduleId);
		}

		/** 
		* @brief ハイライトデータを取得する(JS)
		* @param scheduleId		試合スケジュールID
		* @param onCompleted	取得完了時に呼ばれるコールバック
		*/
		static void SendGetJsOneDigest(UInt32 scheduleId , Action<DigestList> onCompleted = null)
		{
			DigestData[] digestList = null;
			var client = Protocol.Sync;
			client.Recv_get_digest_data_notify_completed_once += (param)=>
				{
					digestList = param.digest_data;
				};
			client.Recv_get_js_one_digest_r_completed_once += (param)=>{ onCompleted.Call(new DigestList(param.ResultCode , digestList)); };
			client.send_get_js_one_digest(scheduleId);
		}


		/** 
		* @brief ワールドベースボールクラッシック大会のダイジェストを取得する
		* @param scheduleId		試合スケジュールID
		* @param onCompleted	取得完了時に呼ばれるコールバック
		*/
		public static void SendGetWbcOneDigest(UInt32 scheduleId , Action<DigestData[]> onCompleted = null)
		{
			DigestData[] digestList = null;
			var client = Protocol.Sync;
			client.Recv_get_digest_data_notify_completed_once += (param)=>
				{
					digestList = param.digest_data;
				};
			// The result code is not checked here; the caller receives whatever list the notify
			// supplied, possibly null.
			client.Recv_get_wbc_one_digest_r_completed_once += (param)=>{ onCompleted.Call(digestList); };
			client.send_get_wbc_one_digest(scheduleId);
		}
#endregion

		//--------------------------------------------------

		#region  private:内部クラス
		/** 
		* @class GetMatchResltData
		* @brief 試合シーン結果データクラス
		*/
		sealed class GetMatchResltData
		{
			/// <summary> 通信結果 </summary>
			public readonly RESULT_CODE mResultCode;
			/// <summary> 試合シーンパラメータ </summary>
			public readonly RecvGetMatchResultNotify mParam;
			/** 
			* @brief コンストラクタ
			* @param [in] resultCode		通信リザルト
			*/
			public GetMatchResltData(RESULT_CODE resultCode , RecvGetMatchResultNotify param)
			{
				mResultCode	= resultCode;
				mParam		= param;
			}
		}

		/** 
		* @class DigestList
		* @brief ダイジェストデータクラス
		*/
		sealed class DigestList
		{
			/// <summary> 通信結果 </summary>
			public readonly RESULT_CODE mResultCode;
			/// <summary> ハイライトパラメータ </summary>
			public readonly DigestData[] mList;
			/** 
			* @brief コンストラクタ
			* @param [in] resultCode		通信リザルト
			*/
			public DigestList(RESULT_CODE resultCode , DigestData[] list)
			{
				mResultCode	= resultCode;
				mList		= list;
			}
		}
#endregion
	}
}
