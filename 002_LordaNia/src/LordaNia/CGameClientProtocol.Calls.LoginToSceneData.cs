/*
 * Builds and sends the client's RPC requests and routes each decoded response or notification to
 * its listeners. Each public send_ method passes IsDefaultSync to its _sync twin. The twin may
 * register the rpc with addSyncList, then fills a WWWNetworkParameter: the session cookie, the
 * fixed fields act, rpc, seq, ct, req and ver, and a Base64-encoded JSON "param" object. It copies
 * those fields into the form and calls send. Each recv_ method first fires its persistent event,
 * then runs a one-shot handler stored under the engine's current sequence number, passing any
 * exception to onExceptionRecv. The methods share mUrl, mSessionID, mSeq and the engine's sequence
 * counter.
 */
namespace LordaNia {
	using UnityEngine;
	using System;
	using System.Collections;
	using SydeRel;

	public partial class CGameClientProtocol : Network.BaseWWWProtocol {

		/*
		 * 受信データチェック
		 */
		public virtual bool	recvPrepare(int rpc, string jsonparam){
			// As written this accepts every rpc and payload by returning true; an override can
			// return false to reject a received message.
			return true;
		}

		/*
		 *デフォルトの受信したらデバッグログ表示
		 */
		public virtual void onDebugRecv1(string data, Network.WWWNetworkParameter current) {
			// Empty default; an override receives the raw received text together with the
			// WWWNetworkParameter it arrived with.
			return;
		}

		/*
		 *デフォルトの受信したらデバッグログ表示
		 */
		public virtual void onDebugRecv2(int rpc, string jsonparam){
			// Empty default for the rpc number and its JSON text as a string.
			return;
		}

		public virtual void onDebugRecv3(int rpc, object jsonparam) {
			// Same kind of hook as onDebugRecv2, but the payload is typed as object rather than
			// string.
			return;
		}

		public virtual void onDebugSend(int rpc, string sessionId, string jsonparam){
			// Empty default for an outgoing request's rpc number, session id and JSON parameter
			// text.
			return;
		}

		public virtual void onExceptionRecv(int rpc, Exception e){
			// Each recv_ method below sends exceptions from its one-shot handler here, tagged with
			// that message's FUNCTIONS number. The default ignores them, so a failing handler does
			// not stop the recv_ method from returning true.
			return;
		}

		public virtual void onErrorParseJson(int rpc, string jsonparam){
			// Empty default for a payload that could not be parsed as JSON for the given rpc.
			return;
		}

		/// <summary>
		/// WWW通信部分のEntryPoint
		/// </summary>
		/// <returns>The entry point.</returns>
		public override string getEntryPoint(){
			// Returns whatever setEntryPoint last stored in mUrl; before any call it holds the
			// field's initial value.
			return mUrl;
		}

		/// <summary>
		/// WWW通信部分のEntryPointを設定
		/// </summary>
		public void setEntryPoint(string url){
			// Set this before sending, since getEntryPoint reads mUrl.
			mUrl = url;
		}

		/// <summary>
		/// WWW通信SessionIDの取得
		/// </summary>
		/// <returns>The session I.</returns>
		public string getSessionID(){
			// Returns the value every send_ method places in the Cookie header.
			return mSessionID;
		}

		/// <summary>
		/// WWW通信SessionIDのセット
		/// </summary>
		/// <returns>The session I.</returns>
		public void setSessionID(string sessid){
			// The string is sent unchanged as the Cookie header of later requests; setting
			// string.Empty makes the send_ methods omit the header.
			mSessionID = sessid;
		}

		/// <summary>
		/// 相手を怒らせる通知(error_notify)登録した一時イベントのクリア
		/// </summary>
		public void	Clear_Recv_error_notify_completed_once()
		{
			// Removes every one-shot error_notify handler at once. recv_error_notify never removes
			// an entry itself, so a handler stays registered until this is called.
			mRecv_error_notify_completed_once.Clear();
		}

		/// <summary>
		/// 相手を怒らせる通知(error_notify)
		/// </summary>
		private bool	recv_error_notify(RecvErrorNotify param)
		{
			// The persistent event fires for every error_notify, whichever request it relates to.
			Recv_error_notify_completed.Call(param);

			//自分送信したものだけ発火させる
			int curSeq = getEngine().getCurentSeq();
			if (mRecv_error_notify_completed_once.ContainsKey(curSeq)){
				Action<RecvErrorNotify> a = mRecv_error_notify_completed_once[curSeq];
				// Only the handler for the current seq runs; other stored handlers are left
				// untouched.
				try {
					a.Invoke(param);
				} catch (Exception e){
					// Catching here keeps a handler's exception from leaving recv_error_notify;
					// the error is reported under ERROR_NOTIFY.
					onExceptionRecv((int)FUNCTIONS.ERROR_NOTIFY, e);
				}
			}
			// The result is true whether or not a one-shot handler existed or threw.
			return true;
		}

		/// <summary>
		/// 想定外の通知(undefined_notify)登録した一時イベントのクリア
		/// </summary>
		public void	Clear_Recv_undefined_notify_completed_once()
		{
			// Clears all undefined_notify one-shot handlers; entries are otherwise kept after they
			// fire.
			mRecv_undefined_notify_completed_once.Clear();
		}

		/// <summary>
		/// 想定外の通知(undefined_notify)
		/// </summary>
		private bool	recv_undefined_notify(RecvUndefinedNotify param)
		{
			// The persistent listeners of undefined_notify are called before any seq-specific
			// handler.
			Recv_undefined_notify_completed.Call(param);

			//自分送信したものだけ発火させる
			int curSeq = getEngine().getCurentSeq();
			// A missing key simply skips the one-shot step; no error is raised.
			if (mRecv_undefined_notify_completed_once.ContainsKey(curSeq)){
				Action<RecvUndefinedNotify> a = mRecv_undefined_notify_completed_once[curSeq];
				try {
					a.Invoke(param);
				} catch (Exception e){
					// Handler failures are reported under UNDEFINED_NOTIFY.
					onExceptionRecv((int)FUNCTIONS.UNDEFINED_NOTIFY, e);
				}
			}
			return true;
		}

		/// <summary>
		/// サーバー時刻通知(server_utc_notify)登録した一時イベントのクリア
		/// </summary>
		public void	Clear_Recv_server_utc_notify_completed_once()
		{
			// Clears the one-shot server_utc_notify handlers, which this class never removes on
			// its own.
			mRecv_server_utc_notify_completed_once.Clear();
		}

		/// <summary>
		/// サーバー時刻通知(server_utc_notify)
		/// </summary>
		private bool	recv_server_utc_notify(RecvServerUtcNotify param)
		{
			// Whatever this notification carries is handed on unchanged; this method stores no
			// time value itself.
			Recv_server_utc_notify_completed.Call(param);

			//自分送信したものだけ発火させる
			int curSeq = getEngine().getCurentSeq();
			// A handler stored under the engine's current seq receives the same param object as
			// the persistent event.
			if (mRecv_server_utc_notify_completed_once.ContainsKey(curSeq)){
				Action<RecvServerUtcNotify> a = mRecv_server_utc_notify_completed_once[curSeq];
				try {
					a.Invoke(param);
				} catch (Exception e){
					// Reported under SERVER_UTC_NOTIFY.
					onExceptionRecv((int)FUNCTIONS.SERVER_UTC_NOTIFY, e);
				}
			}
			return true;
		}

		/// <summary>
		/// デベロッパ用クライアントエラー(dev_client)
		/// </summary>
		/// <returns>送信が完了すればtrue、しなければfalse</returns>
		/// <param name="emsg">クライアント側のエラー文言</param>
		public bool	send_dev_client_error(string emsg)
		{
			// The sync behaviour comes from IsDefaultSync, so this overload behaves like the _sync
			// one called with that member's value.
			return send_dev_client_error_sync(emsg, IsDefaultSync);
		}

		/// <summary>
		/// デベロッパ用クライアントエラー(dev_client)
		/// </summary>
		/// <returns>送信が完了すればtrue、しなければfalse</returns>
		/// <param name="isSync">
		/// trueの場合通信中に再度sendした場合に同期をとる。
		/// falseの場合通信中に再度sendした場合は同期に関係なく送信してしまう</param>
		/// <param name="emsg">クライアント側のエラー文言</param>
		public bool	send_dev_client_error_sync(string emsg, bool isSync)	{

			// With isSync true the rpc number is registered through addSyncList before the request
			// is built. With false, no registration is made and the request goes out regardless of
			// any request already in flight.
			if(isSync){
				addSyncList((int)FUNCTIONS.DEV_CLIENT_ERROR, false, false);
			}

			// A fresh parameter object bound to this protocol is built for every call, so nothing
			// is shared between requests.
			Network.WWWNetworkParameter param = new Network.WWWNetworkParameter (this);

			//Sessionをセット
			if (mSessionID != string.Empty) {
				// The cookie is added only when mSessionID is non-empty, so a request made before
				// any session is set goes out without a Cookie header.
				param.header ["Cookie"] = mSessionID;
			}


			// The numeric rpc is kept on the parameter and also sent as the "rpc" form field
			// below.
			param.rpc = (int)FUNCTIONS.DEV_CLIENT_ERROR;
			//rpc用の文字列をセット
			param.rpc_str = FUNCTIONS.DEV_CLIENT_ERROR.ToString ();


			//最低限のデータをeng.formdataに格納
			param.formdata.Add ("act", 1);
			// The "rpc" field reuses param.rpc, so the field and the parameter always carry the
			// same number.
			param.formdata.Add ("rpc", param.rpc);
			// incrementSeq() advances the engine counter and returns the value sent as "seq";
			// recv_ methods later compare getCurentSeq() with the keys of their one-shot handlers.
			param.formdata.Add ("seq", getEngine ().incrementSeq()); //engのシーケンスカウントを++してセット
			// mSeq is a separate per-class counter. It moves in step with the engine counter only
			// while every send goes through this class.
			mSeq++;	//クラスのシーケンスカウントを++

			// "ct" carries the value from TimeManager.getSendServerTime() at build time.
			param.formdata.Add ("ct", TimeManager.getSendServerTime());
			// "req" is always 0 and "ver" is the configured application version; every send_
			// method here sends the same fixed fields.
			param.formdata.Add ("req", 0);
			// ConfigManager.Instance must be available when this runs.
			param.formdata.Add ("ver", ConfigManager.Instance.AppVersion);

			//独自パラメータをセット
			//パラメータを作成し
			var param_dev_client_error = new CJsonSendParamDevClientError ();
			//値のセット
			param_dev_client_error.emsg = Serializer.push_string(emsg, 256);

			//パラメータをJsonにして
			var json = SydeRel.CJSONDataManager.toJSONData(param_dev_client_error);
			//Base64エンコードしてパラメータにセット
			param.formdata.Add("param", SydeRel.Base64Encoder.Encode(json));



			//エンジンに登録している引数をformにも格納
			foreach(DictionaryEntry pare in param.formdata){
				// Every formdata entry is turned into a string with ToString and added as a form
				// field. Entries added after this loop are not sent, so "param" must be added
				// first.
				param.form.AddField(pare.Key.ToString(), pare.Value.ToString());
			}

			// The method's result is exactly what send returns for this parameter.
			return send(param);
		}

		/// <summary>
		/// デベロッパ用クライアントエラー(dev_client_error_r)登録した一時イベントのクリア
		/// </summary>
		public void	Clear_Recv_dev_client_error_r_completed_once()
		{
			// Clears the dev_client_error_r one-shot handlers; they are not removed after firing.
			mRecv_dev_client_error_r_completed_once.Clear();
		}

		/// <summary>
		/// デベロッパ用クライアントエラー(dev_client_error_r)
		/// </summary>
		private bool	recv_dev_client_error_r(RecvDevClientErrorR param)
		{
			// Fires on every dev_client_error_r, not only on replies to this client's
			// send_dev_client_error.
			Recv_dev_client_error_r_completed.Call(param);

			//自分送信したものだけ発火させる
			int curSeq = getEngine().getCurentSeq();
			if (mRecv_dev_client_error_r_completed_once.ContainsKey(curSeq)){
				Action<RecvDevClientErrorR> a = mRecv_dev_client_error_r_completed_once[curSeq];
				try {
					a.Invoke(param);
				} catch (Exception e){
					// Reported under DEV_CLIENT_ERROR_R, the response's number, not under
					// DEV_CLIENT_ERROR.
					onExceptionRecv((int)FUNCTIONS.DEV_CLIENT_ERROR_R, e);
				}
			}
			return true;
		}

		/// <summary>
		/// 管理ツール用のバージョン取得(get_version)
		/// </summary>
		/// <returns>送信が完了すればtrue、しなければfalse</returns>
		public bool	send_get_version()
		{
			// Passes IsDefaultSync as the sync flag.
			return send_get_version_sync(IsDefaultSync);
		}

		/// <summary>
		/// 管理ツール用のバージョン取得(get_version)
		/// </summary>
		/// <returns>送信が完了すればtrue、しなければfalse</returns>
		/// <param name="isSync">
		/// trueの場合通信中に再度sendした場合に同期をとる。
		/// falseの場合通信中に再度sendした場合は同期に関係なく送信してしまう</param>
		public bool	send_get_version_sync(bool isSync)	{

			if(isSync){
				// Registers GET_VERSION when isSync is true.
				addSyncList((int)FUNCTIONS.GET_VERSION, false, false);
			}

			Network.WWWNetworkParameter param = new Network.WWWNetworkParameter (this);

			//Sessionをセット
			if (mSessionID != string.Empty) {
				// Same session rule as every other send: no header while mSessionID is empty.
				param.header ["Cookie"] = mSessionID;
			}


			param.rpc = (int)FUNCTIONS.GET_VERSION;
			//rpc用の文字列をセット
			param.rpc_str = FUNCTIONS.GET_VERSION.ToString ();


			//最低限のデータをeng.formdataに格納
			param.formdata.Add ("act", 1);
			param.formdata.Add ("rpc", param.rpc);
			// Each call consumes one engine sequence number, even if send later fails.
			param.formdata.Add ("seq", getEngine ().incrementSeq()); //engのシーケンスカウントを++してセット
			mSeq++;	//クラスのシーケンスカウントを++

			param.formdata.Add ("ct", TimeManager.getSendServerTime());
			param.formdata.Add ("req", 0);
			// The fixed fields match the other requests; only rpc and param differ.
			param.formdata.Add ("ver", ConfigManager.Instance.AppVersion);

			//独自パラメータをセット
			//パラメータを作成し
			var param_get_version = new CJsonSendParamGetVersion ();

			//パラメータをJsonにして
			var json = SydeRel.CJSONDataManager.toJSONData(param_get_version);
			//Base64エンコードしてパラメータにセット
			param.formdata.Add("param", SydeRel.Base64Encoder.Encode(json));



			//エンジンに登録している引数をformにも格納
			foreach(DictionaryEntry pare in param.formdata){
				// CJsonSendParamGetVersion has no fields set here, yet its JSON is still
				// Base64-encoded and sent as "param".
				param.form.AddField(pare.Key.ToString(), pare.Value.ToString());
			}

			// Returns send's result.
			return send(param);
		}

		/// <summary>
		/// 管理ツール用のバージョン取得(get_version_r)登録した一時イベントのクリア
		/// </summary>
		public void	Clear_Recv_get_version_r_completed_once()
		{
			// Clears get_version_r one-shot handlers.
			mRecv_get_version_r_completed_once.Clear();
		}

		/// <summary>
		/// 管理ツール用のバージョン取得(get_version_r)
		/// </summary>
		private bool	recv_get_version_r(RecvGetVersionR param)
		{
			// The persistent get_version_r event fires first.
			Recv_get_version_r_completed.Call(param);

			//自分送信したものだけ発火させる
			int curSeq = getEngine().getCurentSeq();
			// A one-shot handler runs only if one is stored under the engine's current seq.
			if (mRecv_get_version_r_completed_once.ContainsKey(curSeq)){
				Action<RecvGetVersionR> a = mRecv_get_version_r_completed_once[curSeq];
				try {
					a.Invoke(param);
				} catch (Exception e){
					// Reported under GET_VERSION_R.
					onExceptionRecv((int)FUNCTIONS.GET_VERSION_R, e);
				}
			}
			return true;
		}

		/// <summary>
		/// Oauth認証URL取得(request_temporary_credential)
		/// </summary>
		/// <returns>送信が完了すればtrue、しなければfalse</returns>
		public bool	send_request_temporary_credential()
		{
			// Uses IsDefaultSync.
			return send_request_temporary_credential_sync(IsDefaultSync);
		}

		/// <summary>
		/// Oauth認証URL取得(request_temporary_credential)
		/// </summary>
		/// <returns>送信が完了すればtrue、しなければfalse</returns>
		/// <param name="isSync">
		/// trueの場合通信中に再度sendした場合に同期をとる。
		/// falseの場合通信中に再度sendした場合は同期に関係なく送信してしまう</param>
		public bool	send_request_temporary_credential_sync(bool isSync)	{

			if(isSync){
				// Registered under REQUEST_TEMPORARY_CREDENTIAL when isSync is true.
				addSyncList((int)FUNCTIONS.REQUEST_TEMPORARY_CREDENTIAL, false, false);
			}

			Network.WWWNetworkParameter param = new Network.WWWNetworkParameter (this);

			//Sessionをセット
			if (mSessionID != string.Empty) {
				// Cookie is set only for a non-empty session id.
				param.header ["Cookie"] = mSessionID;
			}


			param.rpc = (int)FUNCTIONS.REQUEST_TEMPORARY_CREDENTIAL;
			//rpc用の文字列をセット
			param.rpc_str = FUNCTIONS.REQUEST_TEMPORARY_CREDENTIAL.ToString ();


			//最低限のデータをeng.formdataに格納
			param.formdata.Add ("act", 1);
			param.formdata.Add ("rpc", param.rpc);
			// The engine seq is advanced here, and the response's one-shot handler is looked up by
			// that counter.
			param.formdata.Add ("seq", getEngine ().incrementSeq()); //engのシーケンスカウントを++してセット
			mSeq++;	//クラスのシーケンスカウントを++

			param.formdata.Add ("ct", TimeManager.getSendServerTime());
			param.formdata.Add ("req", 0);
			param.formdata.Add ("ver", ConfigManager.Instance.AppVersion);

			//独自パラメータをセット
			//パラメータを作成し
			var param_request_temporary_credential = new CJsonSendParamRequestTemporaryCredential ();

			//パラメータをJsonにして
			var json = SydeRel.CJSONDataManager.toJSONData(param_request_temporary_credential);
			//Base64エンコードしてパラメータにセット
			param.formdata.Add("param", SydeRel.Base64Encoder.Encode(json));



			//エンジンに登録している引数をformにも格納
			foreach(DictionaryEntry pare in param.formdata){
				// The parameter object has no fields set here, but its JSON still becomes the
				// "param" field.
				param.form.AddField(pare.Key.ToString(), pare.Value.ToString());
			}

			// Returns send's result.
			return send(param);
		}

		/// <summary>
		/// Oauth認証URL取得(request_temporary_credential_r)登録した一時イベントのクリア
		/// </summary>
		public void	Clear_Recv_request_temporary_credential_r_completed_once()
		{
			// Clears request_temporary_credential_r one-shot handlers.
			mRecv_request_temporary_credential_r_completed_once.Clear();
		}

		/// <summary>
		/// Oauth認証URL取得(request_temporary_credential_r)
		/// </summary>
		private bool	recv_request_temporary_credential_r(RecvRequestTemporaryCredentialR param)
		{
			// Listeners of the persistent event get the decoded response before the one-shot
			// handler does.
			Recv_request_temporary_credential_r_completed.Call(param);

			//自分送信したものだけ発火させる
			int curSeq = getEngine().getCurentSeq();
			if (mRecv_request_temporary_credential_r_completed_once.ContainsKey(curSeq)){
				Action<RecvRequestTemporaryCredentialR> a = mRecv_request_temporary_credential_r_completed_once[curSeq];
				try {
					a.Invoke(param);
				} catch (Exception e){
					// Reported under REQUEST_TEMPORARY_CREDENTIAL_R.
					onExceptionRecv((int)FUNCTIONS.REQUEST_TEMPORARY_CREDENTIAL_R, e);
				}
			}
			return true;
		}

		/// <summary>
		/// TwitterIDの紐付けリクエスト取得(request_token_credential)
		/// </summary>
		/// <returns>送信が完了すればtrue、しなければfalse</returns>
		/// <param name="verification_code">Oauth認証用検証コード</param>
		public bool	send_request_token_credential(string verification_code)
		{
			// The verification code is forwarded unchanged together with IsDefaultSync.
			return send_request_token_credential_sync(verification_code, IsDefaultSync);
		}

		/// <summary>
		/// TwitterIDの紐付けリクエスト取得(request_token_credential)
		/// </summary>
		/// <returns>送信が完了すればtrue、しなければfalse</returns>
		/// <param name="isSync">
		/// trueの場合通信中に再度sendした場合に同期をとる。
		/// falseの場合通信中に再度sendした場合は同期に関係なく送信してしまう</param>
		/// <param name="verification_code">Oauth認証用検証コード</param>
		public bool	send_request_token_credential_sync(string verification_code, bool isSync)	{

			if(isSync){
				// Registered under REQUEST_TOKEN_CREDENTIAL when isSync is true.
				addSyncList((int)FUNCTIONS.REQUEST_TOKEN_CREDENTIAL, false, false);
			}

			Network.WWWNetworkParameter param = new Network.WWWNetworkParameter (this);

			//Sessionをセット
			if (mSessionID != string.Empty) {
				// Session cookie only when one is set.
				param.header ["Cookie"] = mSessionID;
			}


			param.rpc = (int)FUNCTIONS.REQUEST_TOKEN_CREDENTIAL;
			//rpc用の文字列をセット
			param.rpc_str = FUNCTIONS.REQUEST_TOKEN_CREDENTIAL.ToString ();


			//最低限のデータをeng.formdataに格納
			param.formdata.Add ("act", 1);
			param.formdata.Add ("rpc", param.rpc);
			// Seq is taken from the engine counter, as in the other requests.
			param.formdata.Add ("seq", getEngine ().incrementSeq()); //engのシーケンスカウントを++してセット
			mSeq++;	//クラスのシーケンスカウントを++

			param.formdata.Add ("ct", TimeManager.getSendServerTime());
			param.formdata.Add ("req", 0);
			param.formdata.Add ("ver", ConfigManager.Instance.AppVersion);

			//独自パラメータをセット
			//パラメータを作成し
			var param_request_token_credential = new CJsonSendParamRequestTokenCredential ();
			//値のセット
			param_request_token_credential.verification_code = Serializer.push_string(verification_code, 256);

			//パラメータをJsonにして
			var json = SydeRel.CJSONDataManager.toJSONData(param_request_token_credential);
			//Base64エンコードしてパラメータにセット
			param.formdata.Add("param", SydeRel.Base64Encoder.Encode(json));



			//エンジンに登録している引数をformにも格納
			foreach(DictionaryEntry pare in param.formdata){
				// The JSON built from verification_code is already in formdata, so it is copied
				// into the form with the fixed fields.
				param.form.AddField(pare.Key.ToString(), pare.Value.ToString());
			}

			// Returns send's result.
			return send(param);
		}

		/// <summary>
		/// TwitterIDの紐付けリクエスト取得(request_token_credential_r)登録した一時イベントのクリア
		/// </summary>
		public void	Clear_Recv_request_token_credential_r_completed_once()
		{
			// Clears request_token_credential_r one-shot handlers.
			mRecv_request_token_credential_r_completed_once.Clear();
		}

		/// <summary>
		/// TwitterIDの紐付けリクエスト取得(request_token_credential_r)
		/// </summary>
		private bool	recv_request_token_credential_r(RecvRequestTokenCredentialR param)
		{
			// Persistent listeners first.
			Recv_request_token_credential_r_completed.Call(param);

			//自分送信したものだけ発火させる
			int curSeq = getEngine().getCurentSeq();
			if (mRecv_request_token_credential_r_completed_once.ContainsKey(curSeq)){
				Action<RecvRequestTokenCredentialR> a = mRecv_request_token_credential_r_completed_once[curSeq];
				try {
					a.Invoke(param);
				} catch (Exception e){
					// Reported under REQUEST_TOKEN_CREDENTIAL_R.
					onExceptionRecv((int)FUNCTIONS.REQUEST_TOKEN_CREDENTIAL_R, e);
				}
			}
			return true;
		}

		/// <summary>
		/// 決済トランザクションを生成(moba_transaction_create)
		/// </summary>
		/// <returns>送信が完了すればtrue、しなければfalse</returns>
		/// <param name="billing_route">課金ルート</param>
		/// <param name="id">購入可能マスタのID</param>
		/// <param name="num">購入個数</param>
		public bool	send_moba_transaction_create(int billing_route, uint id, uint num)
		{
			// Forwards billing_route, id and num with IsDefaultSync.
			return send_moba_transaction_create_sync(billing_route, id, num, IsDefaultSync);
		}

		/// <summary>
		/// 決済トランザクションを生成(moba_transaction_create)
		/// </summary>
		/// <returns>送信が完了すればtrue、しなければfalse</returns>
		/// <param name="isSync">
		/// trueの場合通信中に再度sendした場合に同期をとる。
		/// falseの場合通信中に再度sendした場合は同期に関係なく送信してしまう</param>
		/// <param name="billing_route">課金ルート</param>
		/// <param name="id">購入可能マスタのID</param>
		/// <param name="num">購入個数</param>
		public bool	send_moba_transaction_create_sync(int billing_route, uint id, uint num, bool isSync)	{

			if(isSync){
				// Registered under MOBA_TRANSACTION_CREATE when isSync is true.
				addSyncList((int)FUNCTIONS.MOBA_TRANSACTION_CREATE, false, false);
			}

			Network.WWWNetworkParameter param = new Network.WWWNetworkParameter (this);

			//Sessionをセット
			if (mSessionID != string.Empty) {
				// Session cookie only when one is set.
				param.header ["Cookie"] = mSessionID;
			}


			param.rpc = (int)FUNCTIONS.MOBA_TRANSACTION_CREATE;
			//rpc用の文字列をセット
			param.rpc_str = FUNCTIONS.MOBA_TRANSACTION_CREATE.ToString ();


			//最低限のデータをeng.formdataに格納
			param.formdata.Add ("act", 1);
			param.formdata.Add ("rpc", param.rpc);
			// One engine sequence number is used per call.
			param.formdata.Add ("seq", getEngine ().incrementSeq()); //engのシーケンスカウントを++してセット
			mSeq++;	//クラスのシーケンスカウントを++

			param.formdata.Add ("ct", TimeManager.getSendServerTime());
			param.formdata.Add ("req", 0);
			param.formdata.Add ("ver", ConfigManager.Instance.AppVersion);

			//独自パラメータをセット
			//パラメータを作成し
			var param_moba_transaction_create = new CJsonSendParamMobaTransactionCreate ();
			//値のセット
			param_moba_transaction_create.billing_route = Serializer.push_enum(billing_route);
			// billing_route goes through push_enum although it is an int, while id and num go
			// through push_uint32; the three values end up in the same JSON object.
			param_moba_transaction_create.id = Serializer.push_uint32(id);
			param_moba_transaction_create.num = Serializer.push_uint32(num);

			//パラメータをJsonにして
			var json = SydeRel.CJSONDataManager.toJSONData(param_moba_transaction_create);
			//Base64エンコードしてパラメータにセット
			param.formdata.Add("param", SydeRel.Base64Encoder.Encode(json));



			//エンジンに登録している引数をformにも格納
			foreach(DictionaryEntry pare in param.formdata){
				// The JSON holding billing_route, id and num has already been added to formdata as
				// "param".
				param.form.AddField(pare.Key.ToString(), pare.Value.ToString());
			}

			// Returns send's result.
			return send(param);
		}

		/// <summary>
		/// 決済トランザクションを生成(moba_transaction_create_r)登録した一時イベントのクリア
		/// </summary>
		public void	Clear_Recv_moba_transaction_create_r_completed_once()
		{
			// Clears moba_transaction_create_r one-shot handlers.
			mRecv_moba_transaction_create_r_completed_once.Clear();
		}

		/// <summary>
		/// 決済トランザクションを生成(moba_transaction_create_r)
		/// </summary>
		private bool	recv_moba_transaction_create_r(RecvMobaTransactionCreateR param)
		{
			// The persistent event fires on every moba_transaction_create_r.
			Recv_moba_transaction_create_r_completed.Call(param);

			//自分送信したものだけ発火させる
			int curSeq = getEngine().getCurentSeq();
			if (mRecv_moba_transaction_create_r_completed_once.ContainsKey(curSeq)){
				Action<RecvMobaTransactionCreateR> a = mRecv_moba_transaction_create_r_completed_once[curSeq];
				try {
					a.Invoke(param);
				} catch (Exception e){
					// Reported under MOBA_TRANSACTION_CREATE_R.
					onExceptionRecv((int)FUNCTIONS.MOBA_TRANSACTION_CREATE_R, e);
				}
			}
			return true;
		}

		/// <summary>
		/// ロジコマログ送信(send_logicoma_data)
		/// </summary>
		/// <returns>送信が完了すればtrue、しなければfalse</returns>
		/// <param name="logicoma_log_type">ログタイプ</param>
		/// <param name="logicoma_param_data">ログパラメータデータ</param>
		public bool	send_send_logicoma_data(int logicoma_log_type, LogicomaParamData[] logicoma_param_data)
		{
			// Forwards the log type and array with IsDefaultSync.
			return send_send_logicoma_data_sync(logicoma_log_type, logicoma_param_data, IsDefaultSync);
		}

		/// <summary>
		/// ロジコマログ送信(send_logicoma_data)
		/// </summary>
		/// <returns>送信が完了すればtrue、しなければfalse</returns>
		/// <param name="isSync">
		/// trueの場合通信中に再度sendした場合に同期をとる。
		/// falseの場合通信中に再度sendした場合は同期に関係なく送信してしまう</param>
		/// <param name="logicoma_log_type">ログタイプ</param>
		/// <param name="logicoma_param_data">ログパラメータデータ</param>
		public bool	send_send_logicoma_data_sync(int logicoma_log_type, LogicomaParamData[] logicoma_param_data, bool isSync)	{

			if(isSync){
				// Registered under SEND_LOGICOMA_DATA when isSync is true.
				addSyncList((int)FUNCTIONS.SEND_LOGICOMA_DATA, false, false);
			}

			Network.WWWNetworkParameter param = new Network.WWWNetworkParameter (this);

			//Sessionをセット
			if (mSessionID != string.Empty) {
				// Session cookie only when one is set.
				param.header ["Cookie"] = mSessionID;
			}


			param.rpc = (int)FUNCTIONS.SEND_LOGICOMA_DATA;
			//rpc用の文字列をセット
			param.rpc_str = FUNCTIONS.SEND_LOGICOMA_DATA.ToString ();


			//最低限のデータをeng.formdataに格納
			param.formdata.Add ("act", 1);
			param.formdata.Add ("rpc", param.rpc);
			// Engine seq is advanced for this request too.
			param.formdata.Add ("seq", getEngine ().incrementSeq()); //engのシーケンスカウントを++してセット
			mSeq++;	//クラスのシーケンスカウントを++

			param.formdata.Add ("ct", TimeManager.getSendServerTime());
			param.formdata.Add ("req", 0);
			param.formdata.Add ("ver", ConfigManager.Instance.AppVersion);

			//独自パラメータをセット
			//パラメータを作成し
			var param_send_logicoma_data = new CJsonSendParamSendLogicomaData ();
			//値のセット
			param_send_logicoma_data.logicoma_log_type = Serializer.push_enum(logicoma_log_type);
			// push_array converts each LogicomaParamData into a JsonLogicomaParamData with
			// push_logicoma_param_data, so the JSON array lists the entries in the same order as
			// the input array.
			param_send_logicoma_data.logicoma_param_data = Serializer.push_array<LogicomaParamData, JsonLogicomaParamData>(logicoma_param_data, (obj) => Serializer.push_logicoma_param_data(obj));

			//パラメータをJsonにして
			var json = SydeRel.CJSONDataManager.toJSONData(param_send_logicoma_data);
			//Base64エンコードしてパラメータにセット
			param.formdata.Add("param", SydeRel.Base64Encoder.Encode(json));



			//エンジンに登録している引数をformにも格納
			foreach(DictionaryEntry pare in param.formdata){
				// The converted log array travels inside the single Base64 "param" field.
				param.form.AddField(pare.Key.ToString(), pare.Value.ToString());
			}

			// Returns send's result.
			return send(param);
		}

		/// <summary>
		/// ロジコマログ送信(send_logicoma_data_r)登録した一時イベントのクリア
		/// </summary>
		public void	Clear_Recv_send_logicoma_data_r_completed_once()
		{
			// Clears send_logicoma_data_r one-shot handlers.
			mRecv_send_logicoma_data_r_completed_once.Clear();
		}

		/// <summary>
		/// ロジコマログ送信(send_logicoma_data_r)
		/// </summary>
		private bool	recv_send_logicoma_data_r(RecvSendLogicomaDataR param)
		{
			// Persistent listeners first.
			Recv_send_logicoma_data_r_completed.Call(param);

			//自分送信したものだけ発火させる
			int curSeq = getEngine().getCurentSeq();
			if (mRecv_send_logicoma_data_r_completed_once.ContainsKey(curSeq)){
				Action<RecvSendLogicomaDataR> a = mRecv_send_logicoma_data_r_completed_once[curSeq];
				try {
					a.Invoke(param);
				} catch (Exception e){
					// Reported under SEND_LOGICOMA_DATA_R.
					onExceptionRecv((int)FUNCTIONS.SEND_LOGICOMA_DATA_R, e);
				}
			}
			return true;
		}

		/// <summary>
		/// ログインリクエスト(login)
		/// </summary>
		/// <returns>送信が完了すればtrue、しなければfalse</returns>
		/// <param name="auth">認証データ</param>
		public bool	send_login(Authentication auth)
		{
			// Forwards auth with IsDefaultSync.
			return send_login_sync(auth, IsDefaultSync);
		}

		/// <summary>
		/// ログインリクエスト(login)
		/// </summary>
		/// <returns>送信が完了すればtrue、しなければfalse</returns>
		/// <param name="isSync">
		/// trueの場合通信中に再度sendした場合に同期をとる。
		/// falseの場合通信中に再度sendした場合は同期に関係なく送信してしまう</param>
		/// <param name="auth">認証データ</param>
		public bool	send_login_sync(Authentication auth, bool isSync)	{

			if(isSync){
				// Registered under LOGIN when isSync is true.
				addSyncList((int)FUNCTIONS.LOGIN, false, false);
			}

			Network.WWWNetworkParameter param = new Network.WWWNetworkParameter (this);

			//Sessionをセット
			if (mSessionID != string.Empty) {
				// If no session id has been set yet, the login request carries no Cookie header.
				param.header ["Cookie"] = mSessionID;
			}


			param.rpc = (int)FUNCTIONS.LOGIN;
			//rpc用の文字列をセット
			param.rpc_str = FUNCTIONS.LOGIN.ToString ();


			//最低限のデータをeng.formdataに格納
			param.formdata.Add ("act", 1);
			param.formdata.Add ("rpc", param.rpc);
			// Login uses the same seq counter as every other request.
			param.formdata.Add ("seq", getEngine ().incrementSeq()); //engのシーケンスカウントを++してセット
			mSeq++;	//クラスのシーケンスカウントを++

			param.formdata.Add ("ct", TimeManager.getSendServerTime());
			param.formdata.Add ("req", 0);
			param.formdata.Add ("ver", ConfigManager.Instance.AppVersion);

			//独自パラメータをセット
			//パラメータを作成し
			var param_login = new CJsonSendParamLogin ();
			//値のセット
			param_login.auth = Serializer.push_authentication(auth);

			//パラメータをJsonにして
			var json = SydeRel.CJSONDataManager.toJSONData(param_login);
			//Base64エンコードしてパラメータにセット
			param.formdata.Add("param", SydeRel.Base64Encoder.Encode(json));



			//エンジンに登録している引数をformにも格納
			foreach(DictionaryEntry pare in param.formdata){
				// The converted authentication data is sent only inside "param", not as separate
				// form fields.
				param.form.AddField(pare.Key.ToString(), pare.Value.ToString());
			}

			// Returns send's result.
			return send(param);
		}

		/// <summary>
		/// ログインリクエスト(login_r)登録した一時イベントのクリア
		/// </summary>
		public void	Clear_Recv_login_r_completed_once()
		{
			// Clears login_r one-shot handlers.
			mRecv_login_r_completed_once.Clear();
		}

		/// <summary>
		/// ログインリクエスト(login_r)
		/// </summary>
		private bool	recv_login_r(RecvLoginR param)
		{
			// This method stores nothing from the login response itself; listeners must call
			// setSessionID if a session value is to be used on later requests.
			Recv_login_r_completed.Call(param);

			//自分送信したものだけ発火させる
			int curSeq = getEngine().getCurentSeq();
			if (mRecv_login_r_completed_once.ContainsKey(curSeq)){
				Action<RecvLoginR> a = mRecv_login_r_completed_once[curSeq];
				try {
					a.Invoke(param);
				} catch (Exception e){
					// Reported under LOGIN_R.
					onExceptionRecv((int)FUNCTIONS.LOGIN_R, e);
				}
			}
			return true;
		}

		/// <summary>
		/// 状態通知(user_status_notify)登録した一時イベントのクリア
		/// </summary>
		public void	Clear_Recv_user_status_notify_completed_once()
		{
			// Clears user_status_notify one-shot handlers.
			mRecv_user_status_notify_completed_once.Clear();
		}

		/// <summary>
		/// 状態通知(user_status_notify)
		/// </summary>
		private bool	recv_user_status_notify(RecvUserStatusNotify param)
		{
			// Persistent listeners run first.
			Recv_user_status_notify_completed.Call(param);

			//自分送信したものだけ発火させる
			int curSeq = getEngine().getCurentSeq();
			// A handler runs only when one is stored under the current seq.
			if (mRecv_user_status_notify_completed_once.ContainsKey(curSeq)){
				Action<RecvUserStatusNotify> a = mRecv_user_status_notify_completed_once[curSeq];
				try {
					a.Invoke(param);
				} catch (Exception e){
					// Reported under USER_STATUS_NOTIFY.
					onExceptionRecv((int)FUNCTIONS.USER_STATUS_NOTIFY, e);
				}
			}
			return true;
		}

		/// <summary>
		/// サーバからのセッションIDの取得通知(get_session_notify)登録した一時イベントのクリア
		/// </summary>
		public void	Clear_Recv_get_session_notify_completed_once()
		{
			// Clears get_session_notify one-shot handlers.
			mRecv_get_session_notify_completed_once.Clear();
		}

		/// <summary>
		/// サーバからのセッションIDの取得通知(get_session_notify)
		/// </summary>
		private bool	recv_get_session_notify(RecvGetSessionNotify param)
		{
			// mSessionID is not updated here; only a listener calling setSessionID changes the
			// Cookie sent by later requests.
			Recv_get_session_notify_completed.Call(param);

			//自分送信したものだけ発火させる
			int curSeq = getEngine().getCurentSeq();
			// The one-shot lookup uses the engine's current seq, as in the other recv_ methods.
			if (mRecv_get_session_notify_completed_once.ContainsKey(curSeq)){
				Action<RecvGetSessionNotify> a = mRecv_get_session_notify_completed_once[curSeq];
				try {
					a.Invoke(param);
				} catch (Exception e){
					// Reported under GET_SESSION_NOTIFY.
					onExceptionRecv((int)FUNCTIONS.GET_SESSION_NOTIFY, e);
				}
			}
			return true;
		}

		/// <summary>
		/// データロード依頼(load)
		/// </summary>
		/// <returns>送信が完了すればtrue、しなければfalse</returns>
		public bool	send_load()
		{
			// Uses IsDefaultSync.
			return send_load_sync(IsDefaultSync);
		}

		/// <summary>
		/// データロード依頼(load)
		/// </summary>
		/// <returns>送信が完了すればtrue、しなければfalse</returns>
		/// <param name="isSync">
		/// trueの場合通信中に再度sendした場合に同期をとる。
		/// falseの場合通信中に再度sendした場合は同期に関係なく送信してしまう</param>
		public bool	send_load_sync(bool isSync)	{

			if(isSync){
				// Registered under LOAD when isSync is true.
				addSyncList((int)FUNCTIONS.LOAD, false, false);
			}

			Network.WWWNetworkParameter param = new Network.WWWNetworkParameter (this);

			//Sessionをセット
			if (mSessionID != string.Empty) {
				// Session cookie only when one is set.
				param.header ["Cookie"] = mSessionID;
			}


			param.rpc = (int)FUNCTIONS.LOAD;
			//rpc用の文字列をセット
			param.rpc_str = FUNCTIONS.LOAD.ToString ();


			//最低限のデータをeng.formdataに格納
			param.formdata.Add ("act", 1);
			param.formdata.Add ("rpc", param.rpc);
			// Advances the engine seq.
			param.formdata.Add ("seq", getEngine ().incrementSeq()); //engのシーケンスカウントを++してセット
			mSeq++;	//クラスのシーケンスカウントを++

			param.formdata.Add ("ct", TimeManager.getSendServerTime());
			param.formdata.Add ("req", 0);
			param.formdata.Add ("ver", ConfigManager.Instance.AppVersion);

			//独自パラメータをセット
			//パラメータを作成し
			var param_load = new CJsonSendParamLoad ();

			//パラメータをJsonにして
			var json = SydeRel.CJSONDataManager.toJSONData(param_load);
			//Base64エンコードしてパラメータにセット
			param.formdata.Add("param", SydeRel.Base64Encoder.Encode(json));



			//エンジンに登録している引数をformにも格納
			foreach(DictionaryEntry pare in param.formdata){
				// No request-specific values are set; "param" holds the JSON of an otherwise
				// untouched CJsonSendParamLoad.
				param.form.AddField(pare.Key.ToString(), pare.Value.ToString());
			}

			// Returns send's result.
			return send(param);
		}

		/// <summary>
		/// データロード依頼(load_r)登録した一時イベントのクリア
		/// </summary>
		public void	Clear_Recv_load_r_completed_once()
		{
			// Clears load_r one-shot handlers.
			mRecv_load_r_completed_once.Clear();
		}

		/// <summary>
		/// データロード依頼(load_r)
		/// </summary>
		private bool	recv_load_r(RecvLoadR param)
		{
			// Persistent load_r listeners first.
			Recv_load_r_completed.Call(param);

			//自分送信したものだけ発火させる
			int curSeq = getEngine().getCurentSeq();
			if (mRecv_load_r_completed_once.ContainsKey(curSeq)){
				Action<RecvLoadR> a = mRecv_load_r_completed_once[curSeq];
				try {
					a.Invoke(param);
				} catch (Exception e){
					// Reported under LOAD_R.
					onExceptionRecv((int)FUNCTIONS.LOAD_R, e);
				}
			}
			return true;
		}

		/// <summary>
		/// マイページシーンデータ取得(get_mypage_scene_data)
		/// </summary>
		/// <returns>送信が完了すればtrue、しなければfalse</returns>
		public bool	send_get_mypage_scene_data()
		{
			// Uses IsDefaultSync.
			return send_get_mypage_scene_data_sync(IsDefaultSync);
		}

		/// <summary>
		/// マイページシーンデータ取得(get_mypage_scene_data)
		/// </summary>
		/// <returns>送信が完了すればtrue、しなければfalse</returns>
		/// <param name="isSync">
		/// trueの場合通信中に再度sendした場合に同期をとる。
		/// falseの場合通信中に再度sendした場合は同期に関係なく送信してしまう</param>
		public bool	send_get_mypage_scene_data_sync(bool isSync)	{

			if(isSync){
				// Registered under GET_MYPAGE_SCENE_DATA when isSync is true.
				addSyncList((int)FUNCTIONS.GET_MYPAGE_SCENE_DATA, false, false);
			}

			Network.WWWNetworkParameter param = new Network.WWWNetworkParameter (this);

			//Sessionをセット
			if (mSessionID != string.Empty) {
				// Session cookie only when one is set.
				param.header ["Cookie"] = mSessionID;
			}


			param.rpc = (int)FUNCTIONS.GET_MYPAGE_SCENE_DATA;
			//rpc用の文字列をセット
			param.rpc_str = FUNCTIONS.GET_MYPAGE_SCENE_DATA.ToString ();


			//最低限のデータをeng.formdataに格納
			param.formdata.Add ("act", 1);
			param.formdata.Add ("rpc", param.rpc);
			// Advances the engine seq.
			param.formdata.Add ("seq", getEngine ().incrementSeq()); //engのシーケンスカウントを++してセット
			mSeq++;	//クラスのシーケンスカウントを++

			param.formdata.Add ("ct", TimeManager.getSendServerTime());
			param.formdata.Add ("req", 0);
			param.formdata.Add ("ver", ConfigManager.Instance.AppVersion);

			//独自パラメータをセット
			//パラメータを作成し
			var param_get_mypage_scene_data = new CJsonSendParamGetMypageSceneData ();

			//パラメータをJsonにして
			var json = SydeRel.CJSONDataManager.toJSONData(param_get_mypage_scene_data);
			//Base64エンコードしてパラメータにセット
			param.formdata.Add("param", SydeRel.Base64Encoder.Encode(json));



			//エンジンに登録している引数をformにも格納
			foreach(DictionaryEntry pare in param.formdata){
				// Only the fixed fields and the empty-parameter JSON are copied into the form.
				param.form.AddField(pare.Key.ToString(), pare.Value.ToString());
			}

			// Returns send's result.
			return send(param);
		}

		/// <summary>
		/// マイページシーンデータ取得(get_mypage_scene_data_r)登録した一時イベントのクリア
		/// </summary>
		public void	Clear_Recv_get_mypage_scene_data_r_completed_once()
		{
			// Clears get_mypage_scene_data_r one-shot handlers.
			mRecv_get_mypage_scene_data_r_completed_once.Clear();
		}

		/// <summary>
		/// マイページシーンデータ取得(get_mypage_scene_data_r)
		/// </summary>
		private bool	recv_get_mypage_scene_data_r(RecvGetMypageSceneDataR param)
		{
			// Persistent listeners first.
			Recv_get_mypage_scene_data_r_completed.Call(param);

			//自分送信したものだけ発火させる
			int curSeq = getEngine().getCurentSeq();
			if (mRecv_get_mypage_scene_data_r_completed_once.ContainsKey(curSeq)){
				Action<RecvGetMypageSceneDataR> a = mRecv_get_mypage_scene_data_r_completed_once[curSeq];
				try {
					a.Invoke(param);
				} catch (Exception e){
					// Reported under GET_MYPAGE_SCENE_DATA_R.
					onExceptionRecv((int)FUNCTIONS.GET_MYPAGE_SCENE_DATA_R, e);
				}
			}
			return true;
		}

		/// <summary>
		/// オーダーリストシーンデータ取得(get_order_scene_data)
		/// </summary>
		/// <returns>送信が完了すればtrue、しなければfalse</returns>
		public bool	send_get_order_scene_data()
		{
			// Uses IsDefaultSync.
			return send_get_order_scene_data_sync(IsDefaultSync);
		}

		/// <summary>
		/// オーダーリストシーンデータ取得(get_order_scene_data)
		/// </summary>
		/// <returns>送信が完了すればtrue、しなければfalse</returns>
		/// <param name="isSync">
		/// trueの場合通信中に再度sendした場合に同期をとる。
		/// falseの場合通信中に再度sendした場合は同期に関係なく送信してしまう</param>
		public bool	send_get_order_scene_data_sync(bool isSync)	{

			if(isSync){
				// Registered under GET_ORDER_SCENE_DATA when isSync is true.
				addSyncList((int)FUNCTIONS.GET_ORDER_SCENE_DATA, false, false);
			}

			Network.WWWNetworkParameter param = new Network.WWWNetworkParameter (this);

			//Sessionをセット
			if (mSessionID != string.Empty) {
				// Session cookie only when one is set.
				param.header ["Cookie"] = mSessionID;
			}


			param.rpc = (int)FUNCTIONS.GET_ORDER_SCENE_DATA;
			//rpc用の文字列をセット
			param.rpc_str = FUNCTIONS.GET_ORDER_SCENE_DATA.ToString ();


			//最低限のデータをeng.formdataに格納
			param.formdata.Add ("act", 1);
			param.formdata.Add ("rpc", param.rpc);
			// Advances the engine seq.
			param.formdata.Add ("seq", getEngine ().incrementSeq()); //engのシーケンスカウントを++してセット
			mSeq++;	//クラスのシーケンスカウントを++

			param.formdata.Add ("ct", TimeManager.getSendServerTime());
			param.formdata.Add ("req", 0);
			param.formdata.Add ("ver", ConfigManager.Instance.AppVersion);

			//独自パラメータをセット
			//パラメータを作成し
			var param_get_order_scene_data = new CJsonSendParamGetOrderSceneData ();

			//パラメータをJsonにして
			var json = SydeRel.CJSONDataManager.toJSONData(param_get_order_scene_data);
			//Base64エンコードしてパラメータにセット
			param.formdata.Add("param", SydeRel.Base64Encoder.Encode(json));



			//エンジンに登録している引数をformにも格納
			foreach(DictionaryEntry pare in param.formdata){
				// Copies the fixed fields and "param" into the form.
				param.form.AddField(pare.Key.ToString(), pare.Value.ToString());
			}

			// Returns send's result.
			return send(param);
		}

		/// <summary>
		/// オーダーリストシーンデータ取得(get_order_scene_data_r)登録した一時イベントのクリア
		/// </summary>
		public void	Clear_Recv_get_order_scene_data_r_completed_once()
		{
			// Clears get_order_scene_data_r one-shot handlers.
			mRecv_get_order_scene_data_r_completed_once.Clear();
		}

		/// <summary>
		/// オーダーリストシーンデータ取得(get_order_scene_data_r)
		/// </summary>
		private bool	recv_get_order_scene_data_r(RecvGetOrderSceneDataR param)
		{
			// Persistent listeners first.
			Recv_get_order_scene_data_r_completed.Call(param);

			//自分送信したものだけ発火させる
			int curSeq = getEngine().getCurentSeq();
			if (mRecv_get_order_scene_data_r_completed_once.ContainsKey(curSeq)){
				Action<RecvGetOrderSceneDataR> a = mRecv_get_order_scene_data_r_completed_once[curSeq];
				try {
					a.Invoke(param);
				} catch (Exception e){
					// Reported under GET_ORDER_SCENE_DATA_R.
					onExceptionRecv((int)FUNCTIONS.GET_ORDER_SCENE_DATA_R, e);
				}
			}
			return true;
		}

		/// <summary>
		/// パック編成シーンデータ取得(get_schedule_scene_data)
		/// </summary>
		/// <returns>送信が完了すればtrue、しなければfalse</returns>
		public bool	send_get_schedule_scene_data()
		{
			// Uses IsDefaultSync.
			return send_get_schedule_scene_data_sync(IsDefaultSync);
		}

		/// <summary>
		/// パック編成シーンデータ取得(get_schedule_scene_data)
		/// </summary>
		/// <returns>送信が完了すればtrue、しなければfalse</returns>
		/// <param name="isSync">
		/// trueの場合通信中に再度sendした場合に同期をとる。
		/// falseの場合通信中に再度sendした場合は同期に関係なく送信してしまう</param>
		public bool	send_get_schedule_scene_data_sync(bool isSync)	{

			if(isSync){
				// Registered under GET_SCHEDULE_SCENE_DATA when isSync is true.
				addSyncList((int)FUNCTIONS.GET_SCHEDULE_SCENE_DATA, false, false);
			}

			Network.WWWNetworkParameter param = new Network.WWWNetworkParameter (this);

			//Sessionをセット
			if (mSessionID != string.Empty) {
				// Session cookie only when one is set.
				param.header ["Cookie"] = mSessionID;
			}


			param.rpc = (int)FUNCTIONS.GET_SCHEDULE_SCENE_DATA;
			//rpc用の文字列をセット
			param.rpc_str = FUNCTIONS.GET_SCHEDULE_SCENE_DATA.ToString ();


			//最低限のデータをeng.formdataに格納
			param.formdata.Add ("act", 1);
			param.formdata.Add ("rpc", param.rpc);
			// Advances the engine seq.
			param.formdata.Add ("seq", getEngine ().incrementSeq()); //engのシーケンスカウントを++してセット
			mSeq++;	//クラスのシーケンスカウントを++

			param.formdata.Add ("ct", TimeManager.getSendServerTime());
			param.formdata.Add ("req", 0);
			param.formdata.Add ("ver", ConfigManager.Instance.AppVersion);

			//独自パラメータをセット
			//パラメータを作成し
			var param_get_schedule_scene_data = new CJsonSendParamGetScheduleSceneData ();

			//パラメータをJsonにして
			var json = SydeRel.CJSONDataManager.toJSONData(param_get_schedule_scene_data);
			//Base64エンコードしてパラメータにセット
			param.formdata.Add("param", SydeRel.Base64Encoder.Encode(json));



			//エンジンに登録している引数をformにも格納
			foreach(DictionaryEntry pare in param.formdata){
				// Copies the fixed fields and "param" into the form.
				param.form.AddField(pare.Key.ToString(), pare.Value.ToString());
			}

			// Returns send's result.
			return send(param);
		}

		/// <summary>
		/// パック編成シーンデータ取得(get_schedule_scene_data_r)登録した一時イベントのクリア
		/// </summary>
		public void	Clear_Recv_get_schedule_scene_data_r_completed_once()
		{
			// Clears get_schedule_scene_data_r one-shot handlers.
			mRecv_get_schedule_scene_data_r_completed_once.Clear();
		}

		/// <summary>
		/// パック編成シーンデータ取得(get_schedule_scene_data_r)
		/// </summary>
		private bool	recv_get_schedule_scene_data_r(RecvGetScheduleSceneDataR param)
		{
			// Persistent listeners first.
			Recv_get_schedule_scene_data_r_completed.Call(param);

			//自分送信したものだけ発火させる
			int curSeq = getEngine().getCurentSeq();
			if (mRecv_get_schedule_scene_data_r_completed_once.ContainsKey(curSeq)){
				Action<RecvGetScheduleSceneDataR> a = mRecv_get_schedule_scene_data_r_completed_once[curSeq];
				try {
					a.Invoke(param);
				} catch (Exception e){
					// Reported under GET_SCHEDULE_SCENE_DATA_R.
					onExceptionRecv((int)FUNCTIONS.GET_SCHEDULE_SCENE_DATA_R, e);
				}
			}
			return true;
		}

		/// <summary>
		/// 試合結果シーンデータ取得(get_match_result_scene_data)
		/// </summary>
		/// <returns>送信が完了すればtrue、しなければfalse</returns>
		/// <param name="schedule_id">対戦スケジュールID</param>
		public bool	send_get_match_result_scene_data(uint schedule_id)
		{
			// Forwards schedule_id with IsDefaultSync.
			return send_get_match_result_scene_data_sync(schedule_id, IsDefaultSync);
		}

		/// <summary>
		/// 試合結果シーンデータ取得(get_match_result_scene_data)
		/// </summary>
		/// <returns>送信が完了すればtrue、しなければfalse</returns>
		/// <param name="isSync">
		/// trueの場合通信中に再度sendした場合に同期をとる。
		/// falseの場合通信中に再度sendした場合は同期に関係なく送信してしまう</param>
		/// <param name="schedule_id">対戦スケジュールID</param>
		public bool	send_get_match_result_scene_data_sync(uint schedule_id, bool isSync)	{

			if(isSync){
				// Registered under GET_MATCH_RESULT_SCENE_DATA when isSync is true.
				addSyncList((int)FUNCTIONS.GET_MATCH_RESULT_SCENE_DATA, false, false);
			}

			Network.WWWNetworkParameter param = new Network.WWWNetworkParameter (this);

			//Sessionをセット
			if (mSessionID != string.Empty) {
				// Session cookie only when one is set.
				param.header ["Cookie"] = mSessionID;
			}


			param.rpc = (int)FUNCTIONS.GET_MATCH_RESULT_SCENE_DATA;
			//rpc用の文字列をセット
			param.rpc_str = FUNCTIONS.GET_MATCH_RESULT_SCENE_DATA.ToString ();


			//最低限のデータをeng.formdataに格納
			param.formdata.Add ("act", 1);
			param.formdata.Add ("rpc", param.rpc);
			// Advances the engine seq, and the get_match_result_scene_data_r handler is later
			// looked up by this counter.
			param.formdata.Add ("seq", getEngine ().incrementSeq()); //engのシーケンスカウントを++してセット
			mSeq++;	//クラスのシーケンスカウントを++

			param.formdata.Add ("ct", TimeManager.getSendServerTime());
			param.formdata.Add ("req", 0);
			param.formdata.Add ("ver", ConfigManager.Instance.AppVersion);

			//独自パラメータをセット
			//パラメータを作成し
			var param_get_match_result_scene_data = new CJsonSendParamGetMatchResultSceneData ();
			//値のセット
			param_get_match_result_scene_data.schedule_id = Serializer.push_uint32(schedule_id);

			//パラメータをJsonにして
			var json = SydeRel.CJSONDataManager.toJSONData(param_get_match_result_scene_data);
			//Base64エンコードしてパラメータにセット
			param.formdata.Add("param", SydeRel.Base64Encoder.Encode(json));



			//エンジンに登録している引数をformにも格納
			foreach(DictionaryEntry pare in param.formdata){
				// The schedule_id, converted with push_uint32, reaches the server only inside the
				// Base64 "param" field.
				param.form.AddField(pare.Key.ToString(), pare.Value.ToString());
			}

			// Returns send's result.
			return send(param);
		}
	}
}
