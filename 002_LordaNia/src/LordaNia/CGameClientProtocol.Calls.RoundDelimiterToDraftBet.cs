/*
 * Sends a set of client requests over the WWW protocol and passes the matching server responses
 * and notifications on to listeners. Each request has two senders: the plain one passes the
 * class-wide IsDefaultSync flag to its _sync twin. The _sync twin can record the call in the sync
 * list, then builds form fields and a Base64-encoded JSON payload and hands the result to send.
 * Each receiver first fires its persistent completed event, then runs a one-shot action keyed by
 * the engine's current sequence number, and reports any exception from that action to
 * onExceptionRecv. Every sender here advances that sequence number, and the one-shot dictionaries
 * keep their entries until their Clear_ methods empty them.
 */
using System;
using System.Security.Cryptography;
using System.Collections;
using LitJson;
using Network;
using SydeRel;

namespace LordaNia
{
	public partial class CGameClientProtocol
	: BaseWWWProtocol
		{
			/// <summary>
			/// Drops every pending one-shot handler for the round delimiter response, whatever its
			/// sequence key. The receiver below reads entries without removing them, so this is the
			/// only shown way to stop a registered handler from firing again.
			/// </summary>
			public void Clear_Recv_get_round_delimiter_r_completed_once()
			{
				mRecv_get_round_delimiter_r_completed_once.Clear();
			}
			
			// モンスリー評価画面データ取得
			private bool recv_get_round_delimiter_r( RecvGetRoundDelimiterR param )
			{
				// The persistent completed event runs first and outside the try block. An
				// exception that escapes it leaves this method before the one-shot action is
				// looked up.
				Recv_get_round_delimiter_r_completed.Call(param);
				
				// This reads the engine sequence number without advancing it. The senders advance
				// it through incrementSeq, so the key matched here is whatever value the most
				// recent send left behind.
				int seq = getEngine().getCurentSeq();
				if(mRecv_get_round_delimiter_r_completed_once.ContainsKey(seq))
				{
					// The action is read but left in the dictionary. If another response of this
					// kind is processed while the sequence number is unchanged, the same action
					// runs again.
					System.Action<RecvGetRoundDelimiterR> action = mRecv_get_round_delimiter_r_completed_once[seq];
					try
					{
						action(param);
					}
					catch(Exception e)
					{
						// A throwing one-shot action is reported with this receiver's own function
						// id rather than propagating, so the caller still gets true.
						onExceptionRecv((int)FUNCTIONS.GET_ROUND_DELIMITER_R, e);
					}
				}
				// Every path that reaches this line returns true, including when no action was
				// registered for the sequence number and when the action threw.
				return true;
			}
			
			public void Clear_Recv_get_opponent_result_notify_completed_once()
			{
				// Empties the one-shot handlers for the opponent result notification; the
				// persistent Recv_get_opponent_result_notify_completed listeners are not affected.
				mRecv_get_opponent_result_notify_completed_once.Clear();
			}
			
			// 対戦結果通知
			private bool recv_get_opponent_result_notify( RecvGetOpponentResultNotify param )
			{
				// Uses the same dispatch order as the other receivers: first the persistent event
				// for every notification, then the one-shot action only if one is keyed to the
				// current sequence number.
				Recv_get_opponent_result_notify_completed.Call(param);
				
				int seq = getEngine().getCurentSeq();
				if(mRecv_get_opponent_result_notify_completed_once.ContainsKey(seq))
				{
					System.Action<RecvGetOpponentResultNotify> action = mRecv_get_opponent_result_notify_completed_once[seq];
					try
					{
						action(param);
					}
					catch(Exception e)
					{
						// The id passed here is the notification's own function id, not the id of
						// the GET_OPPONENT_RESULT request, so exception reports tell the two
						// apart.
						onExceptionRecv((int)FUNCTIONS.GET_OPPONENT_RESULT_NOTIFY, e);
					}
				}
				return true;
			}
					
			// 対戦結果リクエスト
			public bool send_get_opponent_result()
			{
				// The sync mode comes from IsDefaultSync. A caller that needs a specific mode for
				// one call must use the _sync variant directly.
				return send_get_opponent_result_sync(IsDefaultSync);
			}
	
			// 対戦結果リクエスト
			public bool send_get_opponent_result_sync(bool isSync)
			{
				if(isSync)
				{
					// With isSync true, the function id goes to addSyncList before anything is
					// built. With false the request is still built and sent, just without that
					// entry.
					addSyncList((int)FUNCTIONS.GET_OPPONENT_RESULT,false, false);
				}
				
				// パケットを集める
				WWWNetworkParameter param = new WWWNetworkParameter(this);
				
				// The session id is sent as the Cookie header. When mSessionID equals string.Empty
				// the header is left unset and the request still goes out.
				if(mSessionID != string.Empty)
				{
					param.header["Cookie"] = mSessionID;
				}
							
				// The rpc id is kept twice on the parameter: as an integer, which is also copied
				// into the form, and as the enum name, which this method never adds to the form.
				param.rpc = (int)FUNCTIONS.GET_OPPONENT_RESULT;
				param.rpc_str = FUNCTIONS.GET_OPPONENT_RESULT.ToString();
				param.formdata.Add("act",1);
				param.formdata.Add("rpc",param.rpc);
				// incrementSeq advances the engine counter that every receiver's lookup reads.
				// Each sender shown also bumps mSeq by one, so both counters move once per request
				// built.
				param.formdata.Add("seq",getEngine().incrementSeq());
				mSeq++;
				// ct is the time from TimeManager.getSendServerTime. Every request in this class
				// also sends act as 1 and req as 0.
				param.formdata.Add("ct",TimeManager.getSendServerTime());
				param.formdata.Add("req",0);
				param.formdata.Add("ver",ConfigManager.Instance.AppVersion);

				// jsonの生成
				CJsonSendParamGetOpponentResult json_param = new CJsonSendParamGetOpponentResult();
												
				string param_json = CJSONDataManager.toJSONData(json_param);
				// The JSON text is Base64-encoded before it becomes the param field, so it reaches
				// the form as one opaque string alongside the plain fields.
				param.formdata.Add("param",Base64Encoder.Encode(param_json));
								
				// ここからひたすらフォームデータセットアップ
				foreach(DictionaryEntry data in param.formdata)
				{
					// Each formdata value, integers included, is turned into text with ToString.
					// For example, the integer rpc id becomes its decimal digits. A null value
					// would throw here before send is reached, so every value added above must be
					// non-null.
					param.form.AddField(data.Key.ToString(),data.Value.ToString());
				}
							
				// The result is whatever send reports. This method performs no check of its own
				// beyond building the parameter.
				return send(param);	
			}
						
			public void Clear_Recv_get_opponent_result_r_completed_once()
			{
				// Removes all pending one-shot handlers for the opponent result response, whatever
				// their sequence keys.
				mRecv_get_opponent_result_r_completed_once.Clear();
			}
			
			// 対戦結果レスポンス
			private bool recv_get_opponent_result_r( RecvGetOpponentResultR param )
			{
				// The persistent listeners see every opponent result response, whether or not a
				// one-shot action matches the current sequence number.
				Recv_get_opponent_result_r_completed.Call(param);
				
				int seq = getEngine().getCurentSeq();
				if(mRecv_get_opponent_result_r_completed_once.ContainsKey(seq))
				{
					System.Action<RecvGetOpponentResultR> action = mRecv_get_opponent_result_r_completed_once[seq];
					try
					{
						action(param);
					}
					catch(Exception e)
					{
						// An exception from the one-shot action is reported under
						// GET_OPPONENT_RESULT_R and swallowed, so the method still returns true.
						onExceptionRecv((int)FUNCTIONS.GET_OPPONENT_RESULT_R, e);
					}
				}
				return true;
			}
			
			public void Clear_Recv_get_monthly_evaluation_notify_completed_once()
			{
				mRecv_get_monthly_evaluation_notify_completed_once.Clear();
			}
			
			// モンスリー評価通知
			private bool recv_get_monthly_evaluation_notify( RecvGetMonthlyEvaluationNotify param )
			{
				// The monthly evaluation notification follows the same two-stage dispatch:
				// persistent event, then the optional one-shot action for the current sequence
				// number.
				Recv_get_monthly_evaluation_notify_completed.Call(param);
				
				int seq = getEngine().getCurentSeq();
				if(mRecv_get_monthly_evaluation_notify_completed_once.ContainsKey(seq))
				{
					System.Action<RecvGetMonthlyEvaluationNotify> action = mRecv_get_monthly_evaluation_notify_completed_once[seq];
					try
					{
						action(param);
					}
					catch(Exception e)
					{
						onExceptionRecv((int)FUNCTIONS.GET_MONTHLY_EVALUATION_NOTIFY, e);
					}
				}
				return true;
			}

			// モンスリー評価リクエスト
			public bool send_get_monthly_evaluation()
			{
				// Forwards IsDefaultSync as the sync flag. Otherwise it behaves exactly like
				// calling the _sync variant.
				return send_get_monthly_evaluation_sync(IsDefaultSync);
			}
	
			// モンスリー評価リクエスト
			public bool send_get_monthly_evaluation_sync(bool isSync)
			{
				if(isSync)
				{
					// The sync list entry is made before the sequence number is advanced below, so
					// it is registered even if building the form later throws.
					addSyncList((int)FUNCTIONS.GET_MONTHLY_EVALUATION,false, false);
				}
				
				// パケットを集める
				WWWNetworkParameter param = new WWWNetworkParameter(this);
				
				if(mSessionID != string.Empty)
				{
					param.header["Cookie"] = mSessionID;
				}
							
				// GET_MONTHLY_EVALUATION is both the rpc form field and the key the sync list
				// received above, so both must name the same function.
				param.rpc = (int)FUNCTIONS.GET_MONTHLY_EVALUATION;
				param.rpc_str = FUNCTIONS.GET_MONTHLY_EVALUATION.ToString();
				param.formdata.Add("act",1);
				param.formdata.Add("rpc",param.rpc);
				// Each call advances the shared sequence number, so two monthly evaluation
				// requests sent back to back carry different seq values.
				param.formdata.Add("seq",getEngine().incrementSeq());
				mSeq++;
				param.formdata.Add("ct",TimeManager.getSendServerTime());
				param.formdata.Add("req",0);
				param.formdata.Add("ver",ConfigManager.Instance.AppVersion);

				// jsonの生成
				CJsonSendParamGetMonthlyEvaluation json_param = new CJsonSendParamGetMonthlyEvaluation();
												
				string param_json = CJSONDataManager.toJSONData(json_param);
				param.formdata.Add("param",Base64Encoder.Encode(param_json));
								
				// ここからひたすらフォームデータセットアップ
				foreach(DictionaryEntry data in param.formdata)
				{
					param.form.AddField(data.Key.ToString(),data.Value.ToString());
				}
							
				return send(param);	
			}
						
			public void Clear_Recv_get_monthly_evaluation_r_completed_once()
			{
				mRecv_get_monthly_evaluation_r_completed_once.Clear();
			}
			
			// モンスリー評価レスポンス
			private bool recv_get_monthly_evaluation_r( RecvGetMonthlyEvaluationR param )
			{
				// Persistent listeners are called before the per-sequence action, so they observe
				// the response first.
				Recv_get_monthly_evaluation_r_completed.Call(param);
				
				int seq = getEngine().getCurentSeq();
				if(mRecv_get_monthly_evaluation_r_completed_once.ContainsKey(seq))
				{
					System.Action<RecvGetMonthlyEvaluationR> action = mRecv_get_monthly_evaluation_r_completed_once[seq];
					try
					{
						action(param);
					}
					catch(Exception e)
					{
						onExceptionRecv((int)FUNCTIONS.GET_MONTHLY_EVALUATION_R, e);
					}
				}
				return true;
			}
					
			// モンスリー評価画面遷移確認
			public bool send_confirm_monthly_evaluation(int delimiter_type)
			{
				// Passes delimiter_type through unchanged and adds the default sync flag.
				return send_confirm_monthly_evaluation_sync(delimiter_type, IsDefaultSync);
			}
	
			// モンスリー評価画面遷移確認
			public bool send_confirm_monthly_evaluation_sync(int delimiter_type, bool isSync)
			{
				if(isSync)
				{
					// Registers CONFIRM_MONTHLY_EVALUATION in the sync list only when isSync is
					// true; the rest of the build does not depend on this flag.
					addSyncList((int)FUNCTIONS.CONFIRM_MONTHLY_EVALUATION,false, false);
				}
				
				// パケットを集める
				WWWNetworkParameter param = new WWWNetworkParameter(this);
				
				if(mSessionID != string.Empty)
				{
					param.header["Cookie"] = mSessionID;
				}
							
				param.rpc = (int)FUNCTIONS.CONFIRM_MONTHLY_EVALUATION;
				param.rpc_str = FUNCTIONS.CONFIRM_MONTHLY_EVALUATION.ToString();
				param.formdata.Add("act",1);
				param.formdata.Add("rpc",param.rpc);
				param.formdata.Add("seq",getEngine().incrementSeq());
				mSeq++;
				param.formdata.Add("ct",TimeManager.getSendServerTime());
				param.formdata.Add("req",0);
				param.formdata.Add("ver",ConfigManager.Instance.AppVersion);

				// jsonの生成
				CJsonSendParamConfirmMonthlyEvaluation json_param = new CJsonSendParamConfirmMonthlyEvaluation();
								
				// The integer argument is converted by Serializer.push_enum before it is assigned.
				// It is the only field this request fills in its JSON object.
				json_param.delimiter_type = Serializer.push_enum(delimiter_type);
												
				// Serialization happens after delimiter_type is set. Moving this line above the
				// assignment would send the object without the argument.
				string param_json = CJSONDataManager.toJSONData(json_param);
				param.formdata.Add("param",Base64Encoder.Encode(param_json));
								
				// ここからひたすらフォームデータセットアップ
				foreach(DictionaryEntry data in param.formdata)
				{
					param.form.AddField(data.Key.ToString(),data.Value.ToString());
				}
							
				return send(param);	
			}
						
			public void Clear_Recv_confirm_monthly_evaluation_r_completed_once()
			{
				mRecv_confirm_monthly_evaluation_r_completed_once.Clear();
			}
			
			// モンスリー評価画面遷移確認レスポンス
			private bool recv_confirm_monthly_evaluation_r( RecvConfirmMonthlyEvaluationR param )
			{
				// The persistent event fires for every confirmation response before the optional
				// one-shot action.
				Recv_confirm_monthly_evaluation_r_completed.Call(param);
				
				int seq = getEngine().getCurentSeq();
				if(mRecv_confirm_monthly_evaluation_r_completed_once.ContainsKey(seq))
				{
					System.Action<RecvConfirmMonthlyEvaluationR> action = mRecv_confirm_monthly_evaluation_r_completed_once[seq];
					try
					{
						action(param);
					}
					catch(Exception e)
					{
						// A failure in the one-shot action is reported with
						// CONFIRM_MONTHLY_EVALUATION_R and does not reach the caller.
						onExceptionRecv((int)FUNCTIONS.CONFIRM_MONTHLY_EVALUATION_R, e);
					}
				}
				return true;
			}
					
			// モンスリー評価シミュレーション再試行
			public bool send_reserve_monthly_evaluation()
			{
				// Uses the class-wide default for the sync mode.
				return send_reserve_monthly_evaluation_sync(IsDefaultSync);
			}
	
			// モンスリー評価シミュレーション再試行
			public bool send_reserve_monthly_evaluation_sync(bool isSync)
			{
				if(isSync)
				{
					// The sync registration uses RESERVE_MONTHLY_EVALUATION, the same id written
					// into the rpc field below.
					addSyncList((int)FUNCTIONS.RESERVE_MONTHLY_EVALUATION,false, false);
				}
				
				// パケットを集める
				WWWNetworkParameter param = new WWWNetworkParameter(this);
				
				if(mSessionID != string.Empty)
				{
					param.header["Cookie"] = mSessionID;
				}
							
				param.rpc = (int)FUNCTIONS.RESERVE_MONTHLY_EVALUATION;
				param.rpc_str = FUNCTIONS.RESERVE_MONTHLY_EVALUATION.ToString();
				param.formdata.Add("act",1);
				param.formdata.Add("rpc",param.rpc);
				param.formdata.Add("seq",getEngine().incrementSeq());
				mSeq++;
				param.formdata.Add("ct",TimeManager.getSendServerTime());
				param.formdata.Add("req",0);
				param.formdata.Add("ver",ConfigManager.Instance.AppVersion);

				// jsonの生成
				CJsonSendParamReserveMonthlyEvaluation json_param = new CJsonSendParamReserveMonthlyEvaluation();
												
				string param_json = CJSONDataManager.toJSONData(json_param);
				param.formdata.Add("param",Base64Encoder.Encode(param_json));
								
				// ここからひたすらフォームデータセットアップ
				foreach(DictionaryEntry data in param.formdata)
				{
					param.form.AddField(data.Key.ToString(),data.Value.ToString());
				}
							
				return send(param);	
			}
						
			public void Clear_Recv_reserve_monthly_evaluation_r_completed_once()
			{
				mRecv_reserve_monthly_evaluation_r_completed_once.Clear();
			}
			
			// モンスリー評価シミュレーション再試行レスポンス
			private bool recv_reserve_monthly_evaluation_r( RecvReserveMonthlyEvaluationR param )
			{
				// The persistent listeners run first, and the one-shot action is looked up only
				// after they return.
				Recv_reserve_monthly_evaluation_r_completed.Call(param);
				
				int seq = getEngine().getCurentSeq();
				// The lookup key is the engine's current sequence number, not a value carried in
				// the response parameter.
				if(mRecv_reserve_monthly_evaluation_r_completed_once.ContainsKey(seq))
				{
					System.Action<RecvReserveMonthlyEvaluationR> action = mRecv_reserve_monthly_evaluation_r_completed_once[seq];
					try
					{
						action(param);
					}
					catch(Exception e)
					{
						onExceptionRecv((int)FUNCTIONS.RESERVE_MONTHLY_EVALUATION_R, e);
					}
				}
				return true;
			}
					
			// チュートリアル終了リクエスト
			public bool send_end_tutorial()
			{
				// Forwards IsDefaultSync so the caller does not choose a mode.
				return send_end_tutorial_sync(IsDefaultSync);
			}
	
			// チュートリアル終了リクエスト
			public bool send_end_tutorial_sync(bool isSync)
			{
				if(isSync)
				{
					// The tutorial end request is recorded in the sync list only when isSync is
					// true.
					addSyncList((int)FUNCTIONS.END_TUTORIAL,false, false);
				}
				
				// パケットを集める
				WWWNetworkParameter param = new WWWNetworkParameter(this);
				
				if(mSessionID != string.Empty)
				{
					param.header["Cookie"] = mSessionID;
				}
							
				param.rpc = (int)FUNCTIONS.END_TUTORIAL;
				param.rpc_str = FUNCTIONS.END_TUTORIAL.ToString();
				param.formdata.Add("act",1);
				param.formdata.Add("rpc",param.rpc);
				// The seq sent with the tutorial end request comes from the same counter the
				// receivers read, so a one-shot handler for its response must be keyed to that
				// counter.
				param.formdata.Add("seq",getEngine().incrementSeq());
				mSeq++;
				param.formdata.Add("ct",TimeManager.getSendServerTime());
				param.formdata.Add("req",0);
				param.formdata.Add("ver",ConfigManager.Instance.AppVersion);

				// jsonの生成
				CJsonSendParamEndTutorial json_param = new CJsonSendParamEndTutorial();
												
				string param_json = CJSONDataManager.toJSONData(json_param);
				param.formdata.Add("param",Base64Encoder.Encode(param_json));
								
				// ここからひたすらフォームデータセットアップ
				foreach(DictionaryEntry data in param.formdata)
				{
					param.form.AddField(data.Key.ToString(),data.Value.ToString());
				}
							
				return send(param);	
			}
						
			public void Clear_Recv_end_tutorial_r_completed_once()
			{
				mRecv_end_tutorial_r_completed_once.Clear();
			}
			
			// チュートリアル終了レスポンス
			private bool recv_end_tutorial_r( RecvEndTutorialR param )
			{
				// Dispatches the tutorial end response to the persistent listeners and then to any
				// one-shot action for the current sequence number.
				Recv_end_tutorial_r_completed.Call(param);
				
				int seq = getEngine().getCurentSeq();
				if(mRecv_end_tutorial_r_completed_once.ContainsKey(seq))
				{
					System.Action<RecvEndTutorialR> action = mRecv_end_tutorial_r_completed_once[seq];
					try
					{
						action(param);
					}
					catch(Exception e)
					{
						onExceptionRecv((int)FUNCTIONS.END_TUTORIAL_R, e);
					}
				}
				return true;
			}
					
			// 順位表データリクエスト
			public bool send_get_standings_data()
			{
				// Passes the default sync flag through to the standings request builder.
				return send_get_standings_data_sync(IsDefaultSync);
			}
	
			// 順位表データリクエスト
			public bool send_get_standings_data_sync(bool isSync)
			{
				if(isSync)
				{
					// The standings request is recorded in the sync list only when isSync is true.
					addSyncList((int)FUNCTIONS.GET_STANDINGS_DATA,false, false);
				}
				
				// パケットを集める
				WWWNetworkParameter param = new WWWNetworkParameter(this);
				
				if(mSessionID != string.Empty)
				{
					param.header["Cookie"] = mSessionID;
				}
							
				param.rpc = (int)FUNCTIONS.GET_STANDINGS_DATA;
				param.rpc_str = FUNCTIONS.GET_STANDINGS_DATA.ToString();
				param.formdata.Add("act",1);
				param.formdata.Add("rpc",param.rpc);
				param.formdata.Add("seq",getEngine().incrementSeq());
				mSeq++;
				param.formdata.Add("ct",TimeManager.getSendServerTime());
				param.formdata.Add("req",0);
				param.formdata.Add("ver",ConfigManager.Instance.AppVersion);

				// jsonの生成
				CJsonSendParamGetStandingsData json_param = new CJsonSendParamGetStandingsData();
												
				string param_json = CJSONDataManager.toJSONData(json_param);
				param.formdata.Add("param",Base64Encoder.Encode(param_json));
								
				// ここからひたすらフォームデータセットアップ
				foreach(DictionaryEntry data in param.formdata)
				{
					param.form.AddField(data.Key.ToString(),data.Value.ToString());
				}
							
				return send(param);	
			}
						
			public void Clear_Recv_get_standings_data_r_completed_once()
			{
				mRecv_get_standings_data_r_completed_once.Clear();
			}
			
			// 順位表データレスポンス
			private bool recv_get_standings_data_r( RecvGetStandingsDataR param )
			{
				Recv_get_standings_data_r_completed.Call(param);
				
				int seq = getEngine().getCurentSeq();
				// If no one-shot action is keyed to the current sequence number, only the
				// persistent listeners see the standings data.
				if(mRecv_get_standings_data_r_completed_once.ContainsKey(seq))
				{
					System.Action<RecvGetStandingsDataR> action = mRecv_get_standings_data_r_completed_once[seq];
					try
					{
						action(param);
					}
					catch(Exception e)
					{
						onExceptionRecv((int)FUNCTIONS.GET_STANDINGS_DATA_R, e);
					}
				}
				return true;
			}
					
			// チュートリアルIDリクエスト
			public bool send_update_tutorial_id(string[] args)
			{
				// Forwards args and the default sync flag without copying or checking the array.
				return send_update_tutorial_id_sync(args, IsDefaultSync);
			}
	
			// チュートリアルIDリクエスト
			public bool send_update_tutorial_id_sync(string[] args, bool isSync)
			{
				if(isSync)
				{
					// The tutorial id update is recorded in the sync list only when isSync is
					// true.
					addSyncList((int)FUNCTIONS.UPDATE_TUTORIAL_ID,false, false);
				}
				
				// パケットを集める
				WWWNetworkParameter param = new WWWNetworkParameter(this);
				
				if(mSessionID != string.Empty)
				{
					param.header["Cookie"] = mSessionID;
				}
							
				param.rpc = (int)FUNCTIONS.UPDATE_TUTORIAL_ID;
				param.rpc_str = FUNCTIONS.UPDATE_TUTORIAL_ID.ToString();
				param.formdata.Add("act",1);
				param.formdata.Add("rpc",param.rpc);
				param.formdata.Add("seq",getEngine().incrementSeq());
				mSeq++;
				param.formdata.Add("ct",TimeManager.getSendServerTime());
				param.formdata.Add("req",0);
				param.formdata.Add("ver",ConfigManager.Instance.AppVersion);

				// jsonの生成
				CJsonSendParamUpdateTutorialId json_param = new CJsonSendParamUpdateTutorialId();
				
				// push_array converts each string in args through push_string, with 256 as
				// push_string's second argument. A three-element args array gives three converted
				// entries in json_param.args.
				json_param.args = Serializer.push_array(args,
					(string obj) => { return Serializer.push_string(obj, 256); });
												
				// Serialization follows the args conversion, so the encoded payload holds the
				// converted array rather than the raw strings.
				string param_json = CJSONDataManager.toJSONData(json_param);
				param.formdata.Add("param",Base64Encoder.Encode(param_json));
								
				// ここからひたすらフォームデータセットアップ
				foreach(DictionaryEntry data in param.formdata)
				{
					param.form.AddField(data.Key.ToString(),data.Value.ToString());
				}
							
				return send(param);	
			}
						
			public void Clear_Recv_update_tutorial_id_r_completed_once()
			{
				mRecv_update_tutorial_id_r_completed_once.Clear();
			}
			
			// チュートリアルIDレスポンス
			private bool recv_update_tutorial_id_r( RecvUpdateTutorialIdR param )
			{
				// The persistent event receives the tutorial id response before the per-sequence
				// action does.
				Recv_update_tutorial_id_r_completed.Call(param);
				
				int seq = getEngine().getCurentSeq();
				if(mRecv_update_tutorial_id_r_completed_once.ContainsKey(seq))
				{
					System.Action<RecvUpdateTutorialIdR> action = mRecv_update_tutorial_id_r_completed_once[seq];
					try
					{
						action(param);
					}
					catch(Exception e)
					{
						onExceptionRecv((int)FUNCTIONS.UPDATE_TUTORIAL_ID_R, e);
					}
				}
				return true;
			}
			
			public void Clear_Recv_get_cs_js_result_data_notify_completed_once()
			{
				// Clears only the one-shot handlers for this notification; its persistent
				// listeners stay attached.
				mRecv_get_cs_js_result_data_notify_completed_once.Clear();
			}
			
			// CS・実況対戦結果通知
			private bool recv_get_cs_js_result_data_notify( RecvGetCsJsResultDataNotify param )
			{
				// The match result data notification is dispatched like the others: persistent
				// event first, then the optional per-sequence action.
				Recv_get_cs_js_result_data_notify_completed.Call(param);
				
				int seq = getEngine().getCurentSeq();
				if(mRecv_get_cs_js_result_data_notify_completed_once.ContainsKey(seq))
				{
					System.Action<RecvGetCsJsResultDataNotify> action = mRecv_get_cs_js_result_data_notify_completed_once[seq];
					try
					{
						action(param);
					}
					catch(Exception e)
					{
						onExceptionRecv((int)FUNCTIONS.GET_CS_JS_RESULT_DATA_NOTIFY, e);
					}
				}
				return true;
			}
			
			public void Clear_Recv_get_cs_match_result_notify_completed_once()
			{
				mRecv_get_cs_match_result_notify_completed_once.Clear();
			}
			
			// CS・実況対戦勝敗結果通知
			private bool recv_get_cs_match_result_notify( RecvGetCsMatchResultNotify param )
			{
				// The win and loss notification uses the same two-stage dispatch, with failures
				// from the one-shot action reported under its own id.
				Recv_get_cs_match_result_notify_completed.Call(param);
				
				int seq = getEngine().getCurentSeq();
				if(mRecv_get_cs_match_result_notify_completed_once.ContainsKey(seq))
				{
					System.Action<RecvGetCsMatchResultNotify> action = mRecv_get_cs_match_result_notify_completed_once[seq];
					try
					{
						action(param);
					}
					catch(Exception e)
					{
						onExceptionRecv((int)FUNCTIONS.GET_CS_MATCH_RESULT_NOTIFY, e);
					}
				}
				return true;
			}
			
			public void Clear_Recv_get_burst_event_notify_completed_once()
			{
				mRecv_get_burst_event_notify_completed_once.Clear();
			}
			
			// 爆発力イベント確認通知
			private bool recv_get_burst_event_notify( RecvGetBurstEventNotify param )
			{
				// Burst event notifications go to the persistent listeners first, then to a
				// one-shot action if one is keyed to the current sequence number.
				Recv_get_burst_event_notify_completed.Call(param);
				
				int seq = getEngine().getCurentSeq();
				if(mRecv_get_burst_event_notify_completed_once.ContainsKey(seq))
				{
					System.Action<RecvGetBurstEventNotify> action = mRecv_get_burst_event_notify_completed_once[seq];
					try
					{
						action(param);
					}
					catch(Exception e)
					{
						onExceptionRecv((int)FUNCTIONS.GET_BURST_EVENT_NOTIFY, e);
					}
				}
				return true;
			}
					
			// 爆発力イベント新着フラグ更新リクエスト
			public bool send_update_burst_event_new_flag(ulong[] burst_event_unique_id_list)
			{
				// Forwards the id list unchanged with the default sync flag.
				return send_update_burst_event_new_flag_sync(burst_event_unique_id_list, IsDefaultSync);
			}
	
			// 爆発力イベント新着フラグ更新リクエスト
			public bool send_update_burst_event_new_flag_sync(ulong[] burst_event_unique_id_list, bool isSync)
			{
				if(isSync)
				{
					// The burst new-flag update is recorded in the sync list only when isSync is
					// true.
					addSyncList((int)FUNCTIONS.UPDATE_BURST_EVENT_NEW_FLAG,false, false);
				}
				
				// パケットを集める
				WWWNetworkParameter param = new WWWNetworkParameter(this);
				
				if(mSessionID != string.Empty)
				{
					param.header["Cookie"] = mSessionID;
				}
							
				param.rpc = (int)FUNCTIONS.UPDATE_BURST_EVENT_NEW_FLAG;
				param.rpc_str = FUNCTIONS.UPDATE_BURST_EVENT_NEW_FLAG.ToString();
				param.formdata.Add("act",1);
				param.formdata.Add("rpc",param.rpc);
				param.formdata.Add("seq",getEngine().incrementSeq());
				mSeq++;
				param.formdata.Add("ct",TimeManager.getSendServerTime());
				param.formdata.Add("req",0);
				param.formdata.Add("ver",ConfigManager.Instance.AppVersion);

				// jsonの生成
				CJsonSendParamUpdateBurstEventNewFlag json_param = new CJsonSendParamUpdateBurstEventNewFlag();
				
				// push_array converts each ulong through push_uint64. For example, a two-id array
				// becomes two serialized entries in burst_event_unique_id_list, in the array's
				// order.
				json_param.burst_event_unique_id_list = Serializer.push_array(burst_event_unique_id_list,
					(ulong obj) => { return Serializer.push_uint64(obj); });
												
				// The list must be converted before this line, since the JSON is generated from
				// json_param as it stands here.
				string param_json = CJSONDataManager.toJSONData(json_param);
				param.formdata.Add("param",Base64Encoder.Encode(param_json));
								
				// ここからひたすらフォームデータセットアップ
				foreach(DictionaryEntry data in param.formdata)
				{
					param.form.AddField(data.Key.ToString(),data.Value.ToString());
				}
							
				return send(param);	
			}
						
			public void Clear_Recv_update_burst_event_new_flag_r_completed_once()
			{
				mRecv_update_burst_event_new_flag_r_completed_once.Clear();
			}
			
			// 爆発力イベント新着フラグ更新レスポンス
			private bool recv_update_burst_event_new_flag_r( RecvUpdateBurstEventNewFlagR param )
			{
				// Dispatches the new-flag update response in the usual order, and its one-shot
				// action stays registered until the Clear_ method above is called.
				Recv_update_burst_event_new_flag_r_completed.Call(param);
				
				int seq = getEngine().getCurentSeq();
				if(mRecv_update_burst_event_new_flag_r_completed_once.ContainsKey(seq))
				{
					System.Action<RecvUpdateBurstEventNewFlagR> action = mRecv_update_burst_event_new_flag_r_completed_once[seq];
					try
					{
						action(param);
					}
					catch(Exception e)
					{
						onExceptionRecv((int)FUNCTIONS.UPDATE_BURST_EVENT_NEW_FLAG_R, e);
					}
				}
				return true;
			}
			
			public void Clear_Recv_new_get_draft_status_notify_completed_once()
			{
				mRecv_new_get_draft_status_notify_completed_once.Clear();
			}
			
			// ドラフト状態確認通知
			private bool recv_new_get_draft_status_notify( RecvNewGetDraftStatusNotify param )
			{
				// Draft status notifications reach persistent listeners before any one-shot
				// action.
				Recv_new_get_draft_status_notify_completed.Call(param);
				
				int seq = getEngine().getCurentSeq();
				if(mRecv_new_get_draft_status_notify_completed_once.ContainsKey(seq))
				{
					System.Action<RecvNewGetDraftStatusNotify> action = mRecv_new_get_draft_status_notify_completed_once[seq];
					try
					{
						action(param);
					}
					catch(Exception e)
					{
						onExceptionRecv((int)FUNCTIONS.NEW_GET_DRAFT_STATUS_NOTIFY, e);
					}
				}
				return true;
			}
			
			public void Clear_Recv_new_get_draft_chara_notify_completed_once()
			{
				mRecv_new_get_draft_chara_notify_completed_once.Clear();
			}
			
			// ドラフト選手情報通知
			private bool recv_new_get_draft_chara_notify( RecvNewGetDraftCharaNotify param )
			{
				// Draft character notifications are dispatched the same way, with errors from the
				// one-shot action reported under NEW_GET_DRAFT_CHARA_NOTIFY.
				Recv_new_get_draft_chara_notify_completed.Call(param);
				
				int seq = getEngine().getCurentSeq();
				if(mRecv_new_get_draft_chara_notify_completed_once.ContainsKey(seq))
				{
					System.Action<RecvNewGetDraftCharaNotify> action = mRecv_new_get_draft_chara_notify_completed_once[seq];
					try
					{
						action(param);
					}
					catch(Exception e)
					{
						onExceptionRecv((int)FUNCTIONS.NEW_GET_DRAFT_CHARA_NOTIFY, e);
					}
				}
				return true;
			}

			// ドラフト画面初期表示データリクエスト
			public bool send_new_get_draft_start_data()
			{
				// Passes the default sync flag to the draft start data builder.
				return send_new_get_draft_start_data_sync(IsDefaultSync);
			}
	
			// ドラフト画面初期表示データリクエスト
			public bool send_new_get_draft_start_data_sync(bool isSync)
			{
				if(isSync)
				{
					// The draft start data request is recorded in the sync list only when isSync
					// is true.
					addSyncList((int)FUNCTIONS.NEW_GET_DRAFT_START_DATA,false, false);
				}
				
				// パケットを集める
				WWWNetworkParameter param = new WWWNetworkParameter(this);
				
				if(mSessionID != string.Empty)
				{
					param.header["Cookie"] = mSessionID;
				}
							
				param.rpc = (int)FUNCTIONS.NEW_GET_DRAFT_START_DATA;
				param.rpc_str = FUNCTIONS.NEW_GET_DRAFT_START_DATA.ToString();
				param.formdata.Add("act",1);
				param.formdata.Add("rpc",param.rpc);
				param.formdata.Add("seq",getEngine().incrementSeq());
				mSeq++;
				param.formdata.Add("ct",TimeManager.getSendServerTime());
				param.formdata.Add("req",0);
				param.formdata.Add("ver",ConfigManager.Instance.AppVersion);

				// jsonの生成
				CJsonSendParamNewGetDraftStartData json_param = new CJsonSendParamNewGetDraftStartData();
												
				string param_json = CJSONDataManager.toJSONData(json_param);
				param.formdata.Add("param",Base64Encoder.Encode(param_json));
								
				// ここからひたすらフォームデータセットアップ
				foreach(DictionaryEntry data in param.formdata)
				{
					param.form.AddField(data.Key.ToString(),data.Value.ToString());
				}
							
				return send(param);	
			}
						
			public void Clear_Recv_new_get_draft_start_data_r_completed_once()
			{
				mRecv_new_get_draft_start_data_r_completed_once.Clear();
			}
			
			// ドラフト画面初期表示データレスポンス
			private bool recv_new_get_draft_start_data_r( RecvNewGetDraftStartDataR param )
			{
				// Persistent listeners see the draft start data before the per-sequence action
				// runs.
				Recv_new_get_draft_start_data_r_completed.Call(param);
				
				int seq = getEngine().getCurentSeq();
				if(mRecv_new_get_draft_start_data_r_completed_once.ContainsKey(seq))
				{
					System.Action<RecvNewGetDraftStartDataR> action = mRecv_new_get_draft_start_data_r_completed_once[seq];
					try
					{
						action(param);
					}
					catch(Exception e)
					{
						onExceptionRecv((int)FUNCTIONS.NEW_GET_DRAFT_START_DATA_R, e);
					}
				}
				return true;
			}
			
			public void Clear_Recv_new_get_bet_draft_point_notify_completed_once()
			{
				mRecv_new_get_bet_draft_point_notify_completed_once.Clear();
			}
			
			// ドラフト投票状態取得通知
			private bool recv_new_get_bet_draft_point_notify( RecvNewGetBetDraftPointNotify param )
			{
				// Bet point notifications are dispatched to the persistent event and then to a
				// matching one-shot action.
				Recv_new_get_bet_draft_point_notify_completed.Call(param);
				
				int seq = getEngine().getCurentSeq();
				if(mRecv_new_get_bet_draft_point_notify_completed_once.ContainsKey(seq))
				{
					System.Action<RecvNewGetBetDraftPointNotify> action = mRecv_new_get_bet_draft_point_notify_completed_once[seq];
					try
					{
						action(param);
					}
					catch(Exception e)
					{
						onExceptionRecv((int)FUNCTIONS.NEW_GET_BET_DRAFT_POINT_NOTIFY, e);
					}
				}
				return true;
			}

			// ドラフト票数取得リクエスト
			public bool send_new_get_bet_draft_point()
			{
				// Passes the default sync flag to the bet point request builder.
				return send_new_get_bet_draft_point_sync(IsDefaultSync);
			}
	
			// ドラフト票数取得リクエスト
			public bool send_new_get_bet_draft_point_sync(bool isSync)
			{
				if(isSync)
				{
					// The bet point fetch is recorded in the sync list only when isSync is true.
					addSyncList((int)FUNCTIONS.NEW_GET_BET_DRAFT_POINT,false, false);
				}
				
				// パケットを集める
				WWWNetworkParameter param = new WWWNetworkParameter(this);
				
				if(mSessionID != string.Empty)
				{
					param.header["Cookie"] = mSessionID;
				}
							
				param.rpc = (int)FUNCTIONS.NEW_GET_BET_DRAFT_POINT;
				param.rpc_str = FUNCTIONS.NEW_GET_BET_DRAFT_POINT.ToString();
				param.formdata.Add("act",1);
				param.formdata.Add("rpc",param.rpc);
				param.formdata.Add("seq",getEngine().incrementSeq());
				mSeq++;
				param.formdata.Add("ct",TimeManager.getSendServerTime());
				param.formdata.Add("req",0);
				param.formdata.Add("ver",ConfigManager.Instance.AppVersion);

				// jsonの生成
				CJsonSendParamNewGetBetDraftPoint json_param = new CJsonSendParamNewGetBetDraftPoint();
												
				string param_json = CJSONDataManager.toJSONData(json_param);
				param.formdata.Add("param",Base64Encoder.Encode(param_json));
								
				// ここからひたすらフォームデータセットアップ
				foreach(DictionaryEntry data in param.formdata)
				{
					param.form.AddField(data.Key.ToString(),data.Value.ToString());
				}
							
				return send(param);	
			}
						
			public void Clear_Recv_new_get_bet_draft_point_r_completed_once()
			{
				mRecv_new_get_bet_draft_point_r_completed_once.Clear();
			}
			
			// ドラフト票数取得レスポンス
			private bool recv_new_get_bet_draft_point_r( RecvNewGetBetDraftPointR param )
			{
				// Bet point responses reach the persistent listeners first, and exceptions from
				// the one-shot action are reported under NEW_GET_BET_DRAFT_POINT_R.
				Recv_new_get_bet_draft_point_r_completed.Call(param);
				
				int seq = getEngine().getCurentSeq();
				if(mRecv_new_get_bet_draft_point_r_completed_once.ContainsKey(seq))
				{
					System.Action<RecvNewGetBetDraftPointR> action = mRecv_new_get_bet_draft_point_r_completed_once[seq];
					try
					{
						action(param);
					}
					catch(Exception e)
					{
						onExceptionRecv((int)FUNCTIONS.NEW_GET_BET_DRAFT_POINT_R, e);
					}
				}
				return true;
			}
					
			// ドラフト投票
			public bool send_new_add_bet_draft_point(uint idx, uint add_point, ulong town_chara_unique_id)
			{
				// Forwards idx, add_point and town_chara_unique_id in the same order, unchanged,
				// and adds IsDefaultSync as the sync flag.
				return send_new_add_bet_draft_point_sync(idx, add_point, town_chara_unique_id, IsDefaultSync);
			}
		}
}
