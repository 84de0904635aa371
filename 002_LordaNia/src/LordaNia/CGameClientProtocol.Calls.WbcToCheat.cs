// ----------------------------------------------------------------- 
// 
// .x8db source -> LordaNia client protocol file
// 
// ----------------------------------------------------------------- 

#if UNITY
using System;
using System.Collections;
using SydeRel;
using LordaNia;
using Network;
/* カスタム型
 *  - 使用する型は「LordaNia.xsl」で変換を行ってください。
 */
/*******************************************************

  ゲームアプリ用サブプロトコル（WWW版）

    ゲームアプリに関わるプロトコルに関する処理を記述する。
    パラメータ
      IsDefaultSync  : 既定値の同期処理有無を調整する
    pragma
      beware         : 調整注意項目
      
  送信function

     ・publicで記述してクライアントに公開する。
     ・プロトコルの送信を確定させるために、送信予定プロトコルへの"addSyncList"を行う。

  受信function

     ・privateで記述してクライアントに公開しない。
     ・プロトコル受信時のコールバックを行うために、"getEngine().incrementSeq();"にて送信時と同じ値、
       もしくは事前に取得した値を記録しコールバック関数"recv_〜"にてcurrentSEQと対象Protocolを
       同時に判定するように記載を行う。
*******************************************************/

//================================================
//
// プロトコルクラス .x8db source
// 
//================================================
namespace LordaNia
{
	//-------------------------------------
	// 
	// ゲームアプリ用サブプロトコル
	//-------------------------------------
	public partial class CGameClientProtocol : BaseWWWProtocol
	{
		#region WBC戦績結果取得
		public bool send_get_wbc_match_result() { return this.send_get_wbc_match_result_sync(IsDefaultSync); }
		public bool send_get_wbc_match_result_sync(bool isSync)
		{
			if (isSync)
			{
				this.addSyncList((int)FUNCTIONS.GET_WBC_MATCH_RESULT, false);
			}
			
			WWWNetworkParameter param = new WWWNetworkParameter(this);
			 
			if (this.mSessionID != string.Empty)
			{
				param.header["Cookie"] = this.mSessionID; 
			}
			param.rpc = (int)FUNCTIONS.GET_WBC_MATCH_RESULT;	/// 送信プロトコル（C++側の定義を見る）
			param.rpc_str = FUNCTIONS.GET_WBC_MATCH_RESULT.ToString();	/// 送信プロトコルの文字列（ログ用）
			
			param.formdata.Add("act", 1);			///は送信フォームでは使われないが、URLにて送信しているので
			param.formdata.Add("rpc", param.rpc);
			param.formdata.Add("seq", this.getEngine().incrementSeq());
			this.mSeq++;			///送信したので増やす。
			
			param.formdata.Add("ct", TimeManager.getSendServerTime());
			param.formdata.Add("req", 0);			///無視
			param.formdata.Add("ver", ConfigManager.Instance.AppVersion);
			
			/// サーバに送信するJSON
			CJsonSendParamGetWbcMatchResult send_json_obj = new CJsonSendParamGetWbcMatchResult();
			
			string jsonString = CJSONDataManager.toJSONData<CJsonSendParamGetWbcMatchResult>(send_json_obj);
			
			param.formdata.Add("param", Base64Encoder.Encode(jsonString));
			 
			// フィールドの追加
			foreach (DictionaryEntry form in param.formdata)
			{
				/// フィールド追加
				param.form.AddField(form.Key.ToString(), (form.Value.ToString()));
			}
			 
			// 送信
			return this.send(param);
		}
		public void Clear_Recv_get_wbc_match_result_r_completed_once() {
			mRecv_get_wbc_match_result_r_completed_once.Clear();
		}
		

		// 受信
		private bool recv_get_wbc_match_result_r(RecvGetWbcMatchResultR param)
		{
            Recv_get_wbc_match_result_r_completed.Call<RecvGetWbcMatchResultR>(param);
			
			// アクション実行
			int curseq = this.getEngine().getCurentSeq();
			
			if (this.mRecv_get_wbc_match_result_r_completed_once.ContainsKey(curseq)) {
				System.Action<RecvGetWbcMatchResultR> action = this.mRecv_get_wbc_match_result_r_completed_once[curseq];
				try {
					action(param);
				} catch (Exception e) {
					this.onExceptionRecv((int)FUNCTIONS.GET_WBC_MATCH_RESULT_R, e);
				}
			}
			return true;
		}
		#endregion WBC戦績結果取得
		
		#region 召喚予定のキャラクターの投げ銭
		public bool send_bet_summary_draft_chara(ulong summary_draft_unique_id) { return this.send_bet_summary_draft_chara_sync(summary_draft_unique_id, IsDefaultSync); }
		public bool send_bet_summary_draft_chara_sync(ulong summary_draft_unique_id, bool isSync)
		{
			if (isSync)
			{
				this.addSyncList((int)FUNCTIONS.BET_SUMMARY_DRAFT_CHARA, false);
			}
			
			WWWNetworkParameter param = new WWWNetworkParameter(this);
			 
			if (this.mSessionID != string.Empty)
			{
				param.header["Cookie"] = this.mSessionID; 
			}
			param.rpc = (int)FUNCTIONS.BET_SUMMARY_DRAFT_CHARA;	/// 送信プロトコル（C++側の定義を見る）
			param.rpc_str = FUNCTIONS.BET_SUMMARY_DRAFT_CHARA.ToString();	/// 送信プロトコルの文字列（ログ用）
			
			param.formdata.Add("act", 1);			///は送信フォームでは使われないが、URLにて送信しているので
			param.formdata.Add("rpc", param.rpc);
			param.formdata.Add("seq", this.getEngine().incrementSeq());
			this.mSeq++;			///送信したので増やす。
			
			param.formdata.Add("ct", TimeManager.getSendServerTime());
			param.formdata.Add("req", 0);			///無視
			param.formdata.Add("ver", ConfigManager.Instance.AppVersion);
			
			/// サーバに送信するJSON
			CJsonSendParamBetSummaryDraftChara send_json_obj = new CJsonSendParamBetSummaryDraftChara();
			send_json_obj.summary_draft_unique_id = Serializer.push_uint64(summary_draft_unique_id);
			
			string jsonString = CJSONDataManager.toJSONData<CJsonSendParamBetSummaryDraftChara>(send_json_obj);
			
			param.formdata.Add("param", Base64Encoder.Encode(jsonString));
			 
			// フィールドの追加
			foreach (DictionaryEntry form in param.formdata)
			{
				/// フィールド追加
				param.form.AddField(form.Key.ToString(), (form.Value.ToString()));
			}
			 
			// 送信
			return this.send(param);
		}
		public void Clear_Recv_bet_summary_draft_chara_r_completed_once() {
			mRecv_bet_summary_draft_chara_r_completed_once.Clear();
		}
		

		// 受信
		private bool recv_bet_summary_draft_chara_r(RecvBetSummaryDraftCharaR param)
		{
            Recv_bet_summary_draft_chara_r_completed.Call<RecvBetSummaryDraftCharaR>(param);
			
			// アクション実行
			int curseq = this.getEngine().getCurentSeq();
			
			if (this.mRecv_bet_summary_draft_chara_r_completed_once.ContainsKey(curseq)) {
				System.Action<RecvBetSummaryDraftCharaR> action = this.mRecv_bet_summary_draft_chara_r_completed_once[curseq];
				try {
					action(param);
				} catch (Exception e) {
					this.onExceptionRecv((int)FUNCTIONS.BET_SUMMARY_DRAFT_CHARA_R, e);
				}
			}
			return true;
		}
		#endregion 召喚予定のキャラクターの投げ銭
		
		#region 召喚予定のキャラクターの新着ステータス解除
		public bool send_summary_draft_read_is_new() { return this.send_summary_draft_read_is_new_sync(IsDefaultSync); }
		public bool send_summary_draft_read_is_new_sync(bool isSync)
		{
			if (isSync)
			{
				this.addSyncList((int)FUNCTIONS.SUMMARY_DRAFT_READ_IS_NEW, false);
			}
			
			WWWNetworkParameter param = new WWWNetworkParameter(this);
			 
			if (this.mSessionID != string.Empty)
			{
				param.header["Cookie"] = this.mSessionID; 
			}
			param.rpc = (int)FUNCTIONS.SUMMARY_DRAFT_READ_IS_NEW;	/// 送信プロトコル（C++側の定義を見る）
			param.rpc_str = FUNCTIONS.SUMMARY_DRAFT_READ_IS_NEW.ToString();	/// 送信プロトコルの文字列（ログ用）
			
			param.formdata.Add("act", 1);			///は送信フォームでは使われないが、URLにて送信しているので
			param.formdata.Add("rpc", param.rpc);
			param.formdata.Add("seq", this.getEngine().incrementSeq());
			this.mSeq++;			///送信したので増やす。
			
			param.formdata.Add("ct", TimeManager.getSendServerTime());
			param.formdata.Add("req", 0);			///無視
			param.formdata.Add("ver", ConfigManager.Instance.AppVersion);
			
			/// サーバに送信するJSON
			CJsonSendParamSummaryDraftReadIsNew send_json_obj = new CJsonSendParamSummaryDraftReadIsNew();
			
			string jsonString = CJSONDataManager.toJSONData<CJsonSendParamSummaryDraftReadIsNew>(send_json_obj);
			
			param.formdata.Add("param", Base64Encoder.Encode(jsonString));
			 
			// フィールドの追加
			foreach (DictionaryEntry form in param.formdata)
			{
				/// フィールド追加
				param.form.AddField(form.Key.ToString(), (form.Value.ToString()));
			}
			 
			// 送信
			return this.send(param);
		}
		public void Clear_Recv_summary_draft_read_is_new_r_completed_once() {
			mRecv_summary_draft_read_is_new_r_completed_once.Clear();
		}
		

		// 受信
		private bool recv_summary_draft_read_is_new_r(RecvSummaryDraftReadIsNewR param)
		{
            Recv_summary_draft_read_is_new_r_completed.Call<RecvSummaryDraftReadIsNewR>(param);
			
			// アクション実行
			int curseq = this.getEngine().getCurentSeq();
			
			if (this.mRecv_summary_draft_read_is_new_r_completed_once.ContainsKey(curseq)) {
				System.Action<RecvSummaryDraftReadIsNewR> action = this.mRecv_summary_draft_read_is_new_r_completed_once[curseq];
				try {
					action(param);
				} catch (Exception e) {
					this.onExceptionRecv((int)FUNCTIONS.SUMMARY_DRAFT_READ_IS_NEW_R, e);
				}
			}
			return true;
		}
		#endregion 召喚予定のキャラクターの新着ステータス解除
		
		#region 召喚情報
		public void Clear_Recv_get_summary_chara_notify_completed_once() {
			mRecv_get_summary_chara_notify_completed_once.Clear();
		}
		

		// 受信
		private bool recv_get_summary_chara_notify(RecvGetSummaryCharaNotify param)
		{
            Recv_get_summary_chara_notify_completed.Call<RecvGetSummaryCharaNotify>(param);
			
			// アクション実行
			int curseq = this.getEngine().getCurentSeq();
			
			if (this.mRecv_get_summary_chara_notify_completed_once.ContainsKey(curseq)) {
				System.Action<RecvGetSummaryCharaNotify> action = this.mRecv_get_summary_chara_notify_completed_once[curseq];
				try {
					action(param);
				} catch (Exception e) {
					this.onExceptionRecv((int)FUNCTIONS.GET_SUMMARY_CHARA_NOTIFY, e);
				}
			}
			return true;
		}
	
		public void Clear_Recv_add_summary_chara_notify_completed_once() {
			mRecv_add_summary_chara_notify_completed_once.Clear();
		}
		

		// 受信
		private bool recv_add_summary_chara_notify(RecvAddSummaryCharaNotify param)
		{
            Recv_add_summary_chara_notify_completed.Call<RecvAddSummaryCharaNotify>(param);
			
			// アクション実行
			int curseq = this.getEngine().getCurentSeq();
			
			if (this.mRecv_add_summary_chara_notify_completed_once.ContainsKey(curseq)) {
				System.Action<RecvAddSummaryCharaNotify> action = this.mRecv_add_summary_chara_notify_completed_once[curseq];
				try {
					action(param);
				} catch (Exception e) {
					this.onExceptionRecv((int)FUNCTIONS.ADD_SUMMARY_CHARA_NOTIFY, e);
				}
			}
			return true;
		}
	
		public void Clear_Recv_delete_summary_chara_notify_completed_once() {
			mRecv_delete_summary_chara_notify_completed_once.Clear();
		}
		

		// 受信
		private bool recv_delete_summary_chara_notify(RecvDeleteSummaryCharaNotify param)
		{
            Recv_delete_summary_chara_notify_completed.Call<RecvDeleteSummaryCharaNotify>(param);
			
			// アクション実行
			int curseq = this.getEngine().getCurentSeq();
			
			if (this.mRecv_delete_summary_chara_notify_completed_once.ContainsKey(curseq)) {
				System.Action<RecvDeleteSummaryCharaNotify> action = this.mRecv_delete_summary_chara_notify_completed_once[curseq];
				try {
					action(param);
				} catch (Exception e) {
					this.onExceptionRecv((int)FUNCTIONS.DELETE_SUMMARY_CHARA_NOTIFY, e);
				}
			}
			return true;
		}
	
		public void Clear_Recv_update_summary_chara_notify_completed_once() {
			mRecv_update_summary_chara_notify_completed_once.Clear();
		}
		

		// 受信
		private bool recv_update_summary_chara_notify(RecvUpdateSummaryCharaNotify param)
		{
            Recv_update_summary_chara_notify_completed.Call<RecvUpdateSummaryCharaNotify>(param);
			
			// アクション実行
			int curseq = this.getEngine().getCurentSeq();
			
			if (this.mRecv_update_summary_chara_notify_completed_once.ContainsKey(curseq)) {
				System.Action<RecvUpdateSummaryCharaNotify> action = this.mRecv_update_summary_chara_notify_completed_once[curseq];
				try {
					action(param);
				} catch (Exception e) {
					this.onExceptionRecv((int)FUNCTIONS.UPDATE_SUMMARY_CHARA_NOTIFY, e);
				}
			}
			return true;
		}
		#endregion 召喚情報
		#region プッシュ通知設定状態を返します
		public bool send_get_push_flag() { return this.send_get_push_flag_sync(IsDefaultSync); }
		public bool send_get_push_flag_sync(bool isSync)
		{
			if (isSync)
			{
				this.addSyncList((int)FUNCTIONS.GET_PUSH_FLAG, false);
			}
			
			WWWNetworkParameter param = new WWWNetworkParameter(this);
			 
			if (this.mSessionID != string.Empty)
			{
				param.header["Cookie"] = this.mSessionID; 
			}
			param.rpc = (int)FUNCTIONS.GET_PUSH_FLAG;	/// 送信プロトコル（C++側の定義を見る）
			param.rpc_str = FUNCTIONS.GET_PUSH_FLAG.ToString();	/// 送信プロトコルの文字列（ログ用）
			
			param.formdata.Add("act", 1);			///は送信フォームでは使われないが、URLにて送信しているので
			param.formdata.Add("rpc", param.rpc);
			param.formdata.Add("seq", this.getEngine().incrementSeq());
			this.mSeq++;			///送信したので増やす。
			
			param.formdata.Add("ct", TimeManager.getSendServerTime());
			param.formdata.Add("req", 0);			///無視
			param.formdata.Add("ver", ConfigManager.Instance.AppVersion);
			
			/// サーバに送信するJSON
			CJsonSendParamGetPushFlag send_json_obj = new CJsonSendParamGetPushFlag();
			
			string jsonString = CJSONDataManager.toJSONData<CJsonSendParamGetPushFlag>(send_json_obj);
			
			param.formdata.Add("param", Base64Encoder.Encode(jsonString));
			 
			// フィールドの追加
			foreach (DictionaryEntry form in param.formdata)
			{
				/// フィールド追加
				param.form.AddField(form.Key.ToString(), (form.Value.ToString()));
			}
			 
			// 送信
			return this.send(param);
		}
		public void Clear_Recv_get_push_flag_r_completed_once() {
			mRecv_get_push_flag_r_completed_once.Clear();
		}
		

		// 受信
		private bool recv_get_push_flag_r(RecvGetPushFlagR param)
		{
            Recv_get_push_flag_r_completed.Call<RecvGetPushFlagR>(param);
			
			// アクション実行
			int curseq = this.getEngine().getCurentSeq();
			
			if (this.mRecv_get_push_flag_r_completed_once.ContainsKey(curseq)) {
				System.Action<RecvGetPushFlagR> action = this.mRecv_get_push_flag_r_completed_once[curseq];
				try {
					action(param);
				} catch (Exception e) {
					this.onExceptionRecv((int)FUNCTIONS.GET_PUSH_FLAG_R, e);
				}
			}
			return true;
		}
		#endregion プッシュ通知設定状態を返します
		#region プッシュ通知設定状態を送ります
		public bool send_set_push_flag(NotificationData notification_data) { return this.send_set_push_flag_sync(notification_data, IsDefaultSync); }
		public bool send_set_push_flag_sync(NotificationData notification_data, bool isSync)
		{
			if (isSync)
			{
				this.addSyncList((int)FUNCTIONS.SET_PUSH_FLAG, false);
			}
			
			WWWNetworkParameter param = new WWWNetworkParameter(this);
			 
			if (this.mSessionID != string.Empty)
			{
				param.header["Cookie"] = this.mSessionID; 
			}
			param.rpc = (int)FUNCTIONS.SET_PUSH_FLAG;	/// 送信プロトコル（C++側の定義を見る）
			param.rpc_str = FUNCTIONS.SET_PUSH_FLAG.ToString();	/// 送信プロトコルの文字列（ログ用）
			
			param.formdata.Add("act", 1);			///は送信フォームでは使われないが、URLにて送信しているので
			param.formdata.Add("rpc", param.rpc);
			param.formdata.Add("seq", this.getEngine().incrementSeq());
			this.mSeq++;			///送信したので増やす。
			
			param.formdata.Add("ct", TimeManager.getSendServerTime());
			param.formdata.Add("req", 0);			///無視
			param.formdata.Add("ver", ConfigManager.Instance.AppVersion);
			
			/// サーバに送信するJSON
			CJsonSendParamSetPushFlag send_json_obj = new CJsonSendParamSetPushFlag();
			send_json_obj.notification_data = Serializer.push_notification_data(notification_data);
			
			string jsonString = CJSONDataManager.toJSONData<CJsonSendParamSetPushFlag>(send_json_obj);
			
			param.formdata.Add("param", Base64Encoder.Encode(jsonString));
			 
			// フィールドの追加
			foreach (DictionaryEntry form in param.formdata)
			{
				/// フィールド追加
				param.form.AddField(form.Key.ToString(), (form.Value.ToString()));
			}
			 
			// 送信
			return this.send(param);
		}
		public void Clear_Recv_set_push_flag_r_completed_once() {
			mRecv_set_push_flag_r_completed_once.Clear();
		}
		

		// 受信
		private bool recv_set_push_flag_r(RecvSetPushFlagR param)
		{
            Recv_set_push_flag_r_completed.Call<RecvSetPushFlagR>(param);
			
			// アクション実行
			int curseq = this.getEngine().getCurentSeq();
			
			if (this.mRecv_set_push_flag_r_completed_once.ContainsKey(curseq)) {
				System.Action<RecvSetPushFlagR> action = this.mRecv_set_push_flag_r_completed_once[curseq];
				try {
					action(param);
				} catch (Exception e) {
					this.onExceptionRecv((int)FUNCTIONS.SET_PUSH_FLAG_R, e);
				}
			}
			return true;
		}
		#endregion プッシュ通知設定状態を送ります
		#region プッシュ通知設定状態変更
		public void Clear_Recv_get_push_flag_notify_completed_once() {
			mRecv_get_push_flag_notify_completed_once.Clear();
		}
		

		// 受信
		private bool recv_get_push_flag_notify(RecvGetPushFlagNotify param)
		{
            Recv_get_push_flag_notify_completed.Call<RecvGetPushFlagNotify>(param);
			
			// アクション実行
			int curseq = this.getEngine().getCurentSeq();
			
			if (this.mRecv_get_push_flag_notify_completed_once.ContainsKey(curseq)) {
				System.Action<RecvGetPushFlagNotify> action = this.mRecv_get_push_flag_notify_completed_once[curseq];
				try {
					action(param);
				} catch (Exception e) {
					this.onExceptionRecv((int)FUNCTIONS.GET_PUSH_FLAG_NOTIFY, e);
				}
			}
			return true;
		}
	
		public void Clear_Recv_get_push_schedule_notify_completed_once() {
			mRecv_get_push_schedule_notify_completed_once.Clear();
		}
		

		// 受信
		private bool recv_get_push_schedule_notify(RecvGetPushScheduleNotify param)
		{
            Recv_get_push_schedule_notify_completed.Call<RecvGetPushScheduleNotify>(param);
			
			// アクション実行
			int curseq = this.getEngine().getCurentSeq();
			
			if (this.mRecv_get_push_schedule_notify_completed_once.ContainsKey(curseq)) {
				System.Action<RecvGetPushScheduleNotify> action = this.mRecv_get_push_schedule_notify_completed_once[curseq];
				try {
					action(param);
				} catch (Exception e) {
					this.onExceptionRecv((int)FUNCTIONS.GET_PUSH_SCHEDULE_NOTIFY, e);
				}
			}
			return true;
		}
		#endregion プッシュ通知設定状態変更
		#region ゲームイベント予約受信
		public void Clear_Recv_game_event_data_notify_completed_once() {
			mRecv_game_event_data_notify_completed_once.Clear();
		}
		

		// 受信
		private bool recv_game_event_data_notify(RecvGameEventDataNotify param)
		{
            Recv_game_event_data_notify_completed.Call<RecvGameEventDataNotify>(param);
			
			// アクション実行
			int curseq = this.getEngine().getCurentSeq();
			
			if (this.mRecv_game_event_data_notify_completed_once.ContainsKey(curseq)) {
				System.Action<RecvGameEventDataNotify> action = this.mRecv_game_event_data_notify_completed_once[curseq];
				try {
					action(param);
				} catch (Exception e) {
					this.onExceptionRecv((int)FUNCTIONS.GAME_EVENT_DATA_NOTIFY, e);
				}
			}
			return true;
		}
	
		public void Clear_Recv_game_event_schedule_completed_once() {
			mRecv_game_event_schedule_completed_once.Clear();
		}
		

		// 受信
		private bool recv_game_event_schedule(RecvGameEventSchedule param)
		{
            Recv_game_event_schedule_completed.Call<RecvGameEventSchedule>(param);
			
			// アクション実行
			int curseq = this.getEngine().getCurentSeq();
			
			if (this.mRecv_game_event_schedule_completed_once.ContainsKey(curseq)) {
				System.Action<RecvGameEventSchedule> action = this.mRecv_game_event_schedule_completed_once[curseq];
				try {
					action(param);
				} catch (Exception e) {
					this.onExceptionRecv((int)FUNCTIONS.GAME_EVENT_SCHEDULE, e);
				}
			}
			return true;
		}
	
		public void Clear_Recv_update_game_event_story_point_notify_completed_once() {
			mRecv_update_game_event_story_point_notify_completed_once.Clear();
		}
		

		// 受信
		private bool recv_update_game_event_story_point_notify(RecvUpdateGameEventStoryPointNotify param)
		{
            Recv_update_game_event_story_point_notify_completed.Call<RecvUpdateGameEventStoryPointNotify>(param);
			
			// アクション実行
			int curseq = this.getEngine().getCurentSeq();
			
			if (this.mRecv_update_game_event_story_point_notify_completed_once.ContainsKey(curseq)) {
				System.Action<RecvUpdateGameEventStoryPointNotify> action = this.mRecv_update_game_event_story_point_notify_completed_once[curseq];
				try {
					action(param);
				} catch (Exception e) {
					this.onExceptionRecv((int)FUNCTIONS.UPDATE_GAME_EVENT_STORY_POINT_NOTIFY, e);
				}
			}
			return true;
		}
		#endregion ゲームイベント予約受信
		#region ストーリートークイベント中のメッセージウィンドウをタップした
		public bool send_read_story_talk_event(uint game_event_id, uint read_number) { return this.send_read_story_talk_event_sync(game_event_id, read_number, IsDefaultSync); }
		public bool send_read_story_talk_event_sync(uint game_event_id, uint read_number, bool isSync)
		{
			if (isSync)
			{
				this.addSyncList((int)FUNCTIONS.READ_STORY_TALK_EVENT, false);
			}
			
			WWWNetworkParameter param = new WWWNetworkParameter(this);
			 
			if (this.mSessionID != string.Empty)
			{
				param.header["Cookie"] = this.mSessionID; 
			}
			param.rpc = (int)FUNCTIONS.READ_STORY_TALK_EVENT;	/// 送信プロトコル（C++側の定義を見る）
			param.rpc_str = FUNCTIONS.READ_STORY_TALK_EVENT.ToString();	/// 送信プロトコルの文字列（ログ用）
			
			param.formdata.Add("act", 1);			///は送信フォームでは使われないが、URLにて送信しているので
			param.formdata.Add("rpc", param.rpc);
			param.formdata.Add("seq", this.getEngine().incrementSeq());
			this.mSeq++;			///送信したので増やす。
			
			param.formdata.Add("ct", TimeManager.getSendServerTime());
			param.formdata.Add("req", 0);			///無視
			param.formdata.Add("ver", ConfigManager.Instance.AppVersion);
			
			/// サーバに送信するJSON
			CJsonSendParamReadStoryTalkEvent send_json_obj = new CJsonSendParamReadStoryTalkEvent();
			send_json_obj.game_event_id = Serializer.push_uint32(game_event_id);
			send_json_obj.read_number = Serializer.push_uint32(read_number);
			
			string jsonString = CJSONDataManager.toJSONData<CJsonSendParamReadStoryTalkEvent>(send_json_obj);
			
			param.formdata.Add("param", Base64Encoder.Encode(jsonString));
			 
			// フィールドの追加
			foreach (DictionaryEntry form in param.formdata)
			{
				/// フィールド追加
				param.form.AddField(form.Key.ToString(), (form.Value.ToString()));
			}
			 
			// 送信
			return this.send(param);
		}
		public void Clear_Recv_read_story_talk_event_r_completed_once() {
			mRecv_read_story_talk_event_r_completed_once.Clear();
		}
		

		// 受信
		private bool recv_read_story_talk_event_r(RecvReadStoryTalkEventR param)
		{
            Recv_read_story_talk_event_r_completed.Call<RecvReadStoryTalkEventR>(param);
			
			// アクション実行
			int curseq = this.getEngine().getCurentSeq();
			
			if (this.mRecv_read_story_talk_event_r_completed_once.ContainsKey(curseq)) {
				System.Action<RecvReadStoryTalkEventR> action = this.mRecv_read_story_talk_event_r_completed_once[curseq];
				try {
					action(param);
				} catch (Exception e) {
					this.onExceptionRecv((int)FUNCTIONS.READ_STORY_TALK_EVENT_R, e);
				}
			}
			return true;
		}
		#endregion ストーリートークイベント中のメッセージウィンドウをタップした
		#region ゲームイベントスケジュール確認
		public bool send_check_game_event_schedule() { return this.send_check_game_event_schedule_sync(IsDefaultSync); }
		public bool send_check_game_event_schedule_sync(bool isSync)
		{
			if (isSync)
			{
				this.addSyncList((int)FUNCTIONS.CHECK_GAME_EVENT_SCHEDULE, false);
			}
			
			WWWNetworkParameter param = new WWWNetworkParameter(this);
			 
			if (this.mSessionID != string.Empty)
			{
				param.header["Cookie"] = this.mSessionID; 
			}
			param.rpc = (int)FUNCTIONS.CHECK_GAME_EVENT_SCHEDULE;	/// 送信プロトコル（C++側の定義を見る）
			param.rpc_str = FUNCTIONS.CHECK_GAME_EVENT_SCHEDULE.ToString();	/// 送信プロトコルの文字列（ログ用）
			
			param.formdata.Add("act", 1);			///は送信フォームでは使われないが、URLにて送信しているので
			param.formdata.Add("rpc", param.rpc);
			param.formdata.Add("seq", this.getEngine().incrementSeq());
			this.mSeq++;			///送信したので増やす。
			
			param.formdata.Add("ct", TimeManager.getSendServerTime());
			param.formdata.Add("req", 0);			///無視
			param.formdata.Add("ver", ConfigManager.Instance.AppVersion);
			
			/// サーバに送信するJSON
			CJsonSendParamCheckGameEventSchedule send_json_obj = new CJsonSendParamCheckGameEventSchedule();
			
			string jsonString = CJSONDataManager.toJSONData<CJsonSendParamCheckGameEventSchedule>(send_json_obj);
			
			param.formdata.Add("param", Base64Encoder.Encode(jsonString));
			 
			// フィールドの追加
			foreach (DictionaryEntry form in param.formdata)
			{
				/// フィールド追加
				param.form.AddField(form.Key.ToString(), (form.Value.ToString()));
			}
			 
			// 送信
			return this.send(param);
		}
		public void Clear_Recv_check_game_event_schedule_r_completed_once() {
			mRecv_check_game_event_schedule_r_completed_once.Clear();
		}
		

		// 受信
		private bool recv_check_game_event_schedule_r(RecvCheckGameEventScheduleR param)
		{
            Recv_check_game_event_schedule_r_completed.Call<RecvCheckGameEventScheduleR>(param);
			
			// アクション実行
			int curseq = this.getEngine().getCurentSeq();
			
			if (this.mRecv_check_game_event_schedule_r_completed_once.ContainsKey(curseq)) {
				System.Action<RecvCheckGameEventScheduleR> action = this.mRecv_check_game_event_schedule_r_completed_once[curseq];
				try {
					action(param);
				} catch (Exception e) {
					this.onExceptionRecv((int)FUNCTIONS.CHECK_GAME_EVENT_SCHEDULE_R, e);
				}
			}
			return true;
		}
		#endregion ゲームイベントスケジュール確認
		#region シリアルコード確認
		public bool send_confirm_campaign_serial_code(string serial_code) { return this.send_confirm_campaign_serial_code_sync(serial_code, IsDefaultSync); }
		public bool send_confirm_campaign_serial_code_sync(string serial_code, bool isSync)
		{
			if (isSync)
			{
				this.addSyncList((int)FUNCTIONS.CONFIRM_CAMPAIGN_SERIAL_CODE, false);
			}
			
			WWWNetworkParameter param = new WWWNetworkParameter(this);
			 
			if (this.mSessionID != string.Empty)
			{
				param.header["Cookie"] = this.mSessionID; 
			}
			param.rpc = (int)FUNCTIONS.CONFIRM_CAMPAIGN_SERIAL_CODE;	/// 送信プロトコル（C++側の定義を見る）
			param.rpc_str = FUNCTIONS.CONFIRM_CAMPAIGN_SERIAL_CODE.ToString();	/// 送信プロトコルの文字列（ログ用）
			
			param.formdata.Add("act", 1);			///は送信フォームでは使われないが、URLにて送信しているので
			param.formdata.Add("rpc", param.rpc);
			param.formdata.Add("seq", this.getEngine().incrementSeq());
			this.mSeq++;			///送信したので増やす。
			
			param.formdata.Add("ct", TimeManager.getSendServerTime());
			param.formdata.Add("req", 0);			///無視
			param.formdata.Add("ver", ConfigManager.Instance.AppVersion);
			
			/// サーバに送信するJSON
			CJsonSendParamConfirmCampaignSerialCode send_json_obj = new CJsonSendParamConfirmCampaignSerialCode();
			send_json_obj.serial_code = Serializer.push_string(serial_code, 256);
			
			string jsonString = CJSONDataManager.toJSONData<CJsonSendParamConfirmCampaignSerialCode>(send_json_obj);
			
			param.formdata.Add("param", Base64Encoder.Encode(jsonString));
			 
			// フィールドの追加
			foreach (DictionaryEntry form in param.formdata)
			{
				/// フィールド追加
				param.form.AddField(form.Key.ToString(), (form.Value.ToString()));
			}
			 
			// 送信
			return this.send(param);
		}
		public void Clear_Recv_confirm_campaign_serial_code_r_completed_once() {
			mRecv_confirm_campaign_serial_code_r_completed_once.Clear();
		}
		

		// 受信
		private bool recv_confirm_campaign_serial_code_r(RecvConfirmCampaignSerialCodeR param)
		{
            Recv_confirm_campaign_serial_code_r_completed.Call<RecvConfirmCampaignSerialCodeR>(param);
			
			// アクション実行
			int curseq = this.getEngine().getCurentSeq();
			
			if (this.mRecv_confirm_campaign_serial_code_r_completed_once.ContainsKey(curseq)) {
				System.Action<RecvConfirmCampaignSerialCodeR> action = this.mRecv_confirm_campaign_serial_code_r_completed_once[curseq];
				try {
					action(param);
				} catch (Exception e) {
					this.onExceptionRecv((int)FUNCTIONS.CONFIRM_CAMPAIGN_SERIAL_CODE_R, e);
				}
			}
			return true;
		}
		#endregion シリアルコード確認
		#region シリアルコード報酬を受け取った時の通知
		public void Clear_Recv_serial_code_reward_notify_completed_once() {
			mRecv_serial_code_reward_notify_completed_once.Clear();
		}
		

		// 受信
		private bool recv_serial_code_reward_notify(RecvSerialCodeRewardNotify param)
		{
            Recv_serial_code_reward_notify_completed.Call<RecvSerialCodeRewardNotify>(param);
			
			// アクション実行
			int curseq = this.getEngine().getCurentSeq();
			
			if (this.mRecv_serial_code_reward_notify_completed_once.ContainsKey(curseq)) {
				System.Action<RecvSerialCodeRewardNotify> action = this.mRecv_serial_code_reward_notify_completed_once[curseq];
				try {
					action(param);
				} catch (Exception e) {
					this.onExceptionRecv((int)FUNCTIONS.SERIAL_CODE_REWARD_NOTIFY, e);
				}
			}
			return true;
		}
		#endregion シリアルコード報酬を受け取った時の通知
		#region OBデータリスト取得
		public bool send_get_ob_data_list() { return this.send_get_ob_data_list_sync(IsDefaultSync); }
		public bool send_get_ob_data_list_sync(bool isSync)
		{
			if (isSync)
			{
				this.addSyncList((int)FUNCTIONS.GET_OB_DATA_LIST, false);
			}
			
			WWWNetworkParameter param = new WWWNetworkParameter(this);
			 
			if (this.mSessionID != string.Empty)
			{
				param.header["Cookie"] = this.mSessionID; 
			}
			param.rpc = (int)FUNCTIONS.GET_OB_DATA_LIST;	/// 送信プロトコル（C++側の定義を見る）
			param.rpc_str = FUNCTIONS.GET_OB_DATA_LIST.ToString();	/// 送信プロトコルの文字列（ログ用）
			
			param.formdata.Add("act", 1);			///は送信フォームでは使われないが、URLにて送信しているので
			param.formdata.Add("rpc", param.rpc);
			param.formdata.Add("seq", this.getEngine().incrementSeq());
			this.mSeq++;			///送信したので増やす。
			
			param.formdata.Add("ct", TimeManager.getSendServerTime());
			param.formdata.Add("req", 0);			///無視
			param.formdata.Add("ver", ConfigManager.Instance.AppVersion);
			param.formdata.Add("rver", ConfigManager.Instance.ResVersion);
			
			/// サーバに送信するJSON
			CJsonSendParamGetObDataList send_json_obj = new CJsonSendParamGetObDataList();
			
			string jsonString = CJSONDataManager.toJSONData<CJsonSendParamGetObDataList>(send_json_obj);
			
			param.formdata.Add("param", Base64Encoder.Encode(jsonString));
			 
			// フィールドの追加
			foreach (DictionaryEntry form in param.formdata)
			{
				/// フィールド追加
				param.form.AddField(form.Key.ToString(), (form.Value.ToString()));
			}
			 
			// 送信
			return this.send(param);
		}
		public void Clear_Recv_get_ob_data_list_r_completed_once() {
			mRecv_get_ob_data_list_r_completed_once.Clear();
		}
		

		// 受信
		private bool recv_get_ob_data_list_r(RecvGetObDataListR param)
		{
            Recv_get_ob_data_list_r_completed.Call<RecvGetObDataListR>(param);
			
			// アクション実行
			int curseq = this.getEngine().getCurentSeq();
			
			if (this.mRecv_get_ob_data_list_r_completed_once.ContainsKey(curseq)) {
				System.Action<RecvGetObDataListR> action = this.mRecv_get_ob_data_list_r_completed_once[curseq];
				try {
					action(param);
				} catch (Exception e) {
					this.onExceptionRecv((int)FUNCTIONS.GET_OB_DATA_LIST_R, e);
				}
			}
			return true;
		}
		#endregion OBデータリスト取得
		#region ob_MemberListNotify
		public void Clear_Recv_ob_member_list_notify_completed_once() {
			mRecv_ob_member_list_notify_completed_once.Clear();
		}
		

		// 受信
		private bool recv_ob_member_list_notify(RecvObMemberListNotify param)
		{
            Recv_ob_member_list_notify_completed.Call<RecvObMemberListNotify>(param);
			
			// アクション実行
			int curseq = this.getEngine().getCurentSeq();
			
			if (this.mRecv_ob_member_list_notify_completed_once.ContainsKey(curseq)) {
				System.Action<RecvObMemberListNotify> action = this.mRecv_ob_member_list_notify_completed_once[curseq];
				try {
					action(param);
				} catch (Exception e) {
					this.onExceptionRecv((int)FUNCTIONS.OB_MEMBER_LIST_NOTIFY, e);
				}
			}
			return true;
		}
		#endregion ob_MemberListNotify
		#region ob_EquipListNotify
		public void Clear_Recv_ob_equip_list_notify_completed_once() {
			mRecv_ob_equip_list_notify_completed_once.Clear();
		}
		

		// 受信
		private bool recv_ob_equip_list_notify(RecvObEquipListNotify param)
		{
            Recv_ob_equip_list_notify_completed.Call<RecvObEquipListNotify>(param);
			
			// アクション実行
			int curseq = this.getEngine().getCurentSeq();
			
			if (this.mRecv_ob_equip_list_notify_completed_once.ContainsKey(curseq)) {
				System.Action<RecvObEquipListNotify> action = this.mRecv_ob_equip_list_notify_completed_once[curseq];
				try {
					action(param);
				} catch (Exception e) {
					this.onExceptionRecv((int)FUNCTIONS.OB_EQUIP_LIST_NOTIFY, e);
				}
			}
			return true;
		}
		#endregion ob_EquipListNotify
		#region cheat_command
		public bool send_cheat_command(uint command, string[] args) { return this.send_cheat_command_sync(command, args, IsDefaultSync); }
		#endregion cheat_command
	}
}
#endif
