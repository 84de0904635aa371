/*
 * Declares plain data classes for the client protocol's request, reply and notification payloads.
 * They are nested inside CGameClientProtocol, so outside code names each one through that class.
 * The proto region pairs CJsonSendParam request classes with RecvParam reply and notify classes
 * for test commands, a ping, my-page data and character events; these have public fields only and
 * keep language default values. The mock region pairs CJsonMockRecvParam and CJsonMockSendParam
 * classes whose constructors set each field they declare. Where these mock classes hold an int
 * code, setter and getter methods cast it to and from an enum, and that cast is the only logic in
 * the file.
 */
using Network;
using LordaNia;

namespace LordaNia
{
	public partial class CGameClientProtocol : BaseWWWProtocol
	{
		#region proto
	//testSeasonStart
	public partial class RecvParamTestSeasonStartR
	{
		/// <summary>
		/// Only an empty constructor is declared here, but the class is partial, so other
		/// declarations of it may add the members that carry the reply.
		/// </summary>
		public RecvParamTestSeasonStartR() {}
	}

	//testSeasonEnd
	public class CJsonSendParamTestSeasonEnd
	{
		/// <summary>
		/// This request has no fields, so only its type tells it apart from the other requests. The
		/// empty constructor does the same as the default one the compiler would supply.
		/// </summary>
		public CJsonSendParamTestSeasonEnd() {}
	}
	public class RecvParamTestSeasonEndR
	{
		/// <summary>
		/// This is a raw int result with no RESULT_CODE helpers, unlike the mock replies below. It
		/// stays 0 until something assigns it.
		/// </summary>
		public int result;
	}

	//testMatch
	public class CJsonSendParamTestMatch
	{
		/// <summary>
		/// A byte limits match_num to 0..255. A wider int needs an explicit cast, which wraps in an
		/// unchecked context: for example, (byte)300 stores 44.
		/// </summary>
		public byte match_num;
	}
	public class RecvParamTestMatchR
	{
		public int result;
	}

	//test1
	public class CJsonSendParamTest1
	{
		public CJsonSendParamTest1() {}
	}
	public class RecvParamTest1R
	{
		public int result;
	}
	/// <summary>
	/// This is the only notify class in the test groups, separate from the RecvParamTest1R reply.
	/// It carries a single byte instead of a result code.
	/// </summary>
	public class RecvParamTestNotify1
	{
		/// <summary>
		/// The range is 0..255, and no constructor is declared, so number starts at 0.
		/// </summary>
		public byte number;
	}

	//test2
	public class CJsonSendParamTest2
	{
		public CJsonSendParamTest2() {}
	}
	public class RecvParamTest2R
	{
		public int result;
	}

	//test3
	public class CJsonSendParamTest3
	{
		public CJsonSendParamTest3() {}
	}
	public class RecvParamTest3R
	{
		public int result;
	}

	//testPlatinumCup
	public class CJsonSendParamTestPlatinumCup
	{
		public CJsonSendParamTestPlatinumCup() {}
	}
	public class RecvParamTestPlatinumCupR
	{
		public int result;
	}

	//プロシーズン設定変更
	public class CJsonSendParamTestProtoSeason
	{
		/// <summary>
		/// Each setting in this request is a byte, so each one travels as a value from 0 to 255.
		/// </summary>
		public byte season_num;
		public byte match_num;
		public byte match_interval;
		public byte draft_num;
		public byte draft_interval;
		public byte bot_bet_interval;
		/// <summary>
		/// This field is a byte here, while CJsonSendParamTestBetaSeason declares a field of the
		/// same name as uint. A value that fits that one, such as 300, does not fit this one
		/// without wrapping.
		/// </summary>
		public byte switch_month_interval;
	}
	public class RecvParamTestProtoSeasonR
	{
		public int result;
	}

	//ベータシーズン設定変更
	public class CJsonSendParamTestBetaSeason
	{
		/// <summary>
		/// Every field in this request is uint, so none can hold a negative number. Casting -1 to
		/// uint in an unchecked context gives 4294967295 rather than an error.
		/// </summary>
		public uint switch_month_interval;
		public uint match_second_half_unixtime_offset;
		public uint draft_end_unixtime_offset;
		public uint season_off_unixtime_offset;
		public uint draft_result_unixtime_offset;
		public uint season_end_unixtime_offset;
		public uint season_start_unixtime_offset;
	}
	public class RecvParamTestBetaSeasonR
	{
		public int result;
	}

	//マッチパラメータ設定変更
	public class CJsonSendParamTestChangeMatchParam
	{
		/// <summary>
		/// With no constructor, this array is null until assigned, unlike the mock classes, which
		/// start their arrays at length 0.
		/// </summary>
		public JsonMatchParamData[] match_param_data_list;
	}
	public class RecvParamTestChangeMatchParamR
	{
		public int result;
	}

	//マッチシミュレーション
	public class CJsonSendParamTestMatchSimulation
	{
		/// <summary>
		/// The request carries two order objects, one for each side. Both are null until the caller
		/// fills them.
		/// </summary>
		public JsonMatchOrder match_order;
		public JsonMatchOrder enemy_match_order;
	}
	public class RecvParamTestMatchSimulationR
	{
		public int result;
	}

	//日付端末時刻設定
	public class CJsonSendParamTestSetServerTime
	{
		/// <summary>
		/// The time travels as a string, and nothing in this class fixes or checks its format. It
		/// defaults to null.
		/// </summary>
		public string time;
	}
	public class RecvParamTestSetServerTimeR
	{
		public int result;
	}

	//ドラフトエントリーシミュレーション
	public class CJsonSendParamTestDraftEntrySimulation
	{
		/// <summary>
		/// This count is an int rather than a byte, so nothing here stops a negative value or one
		/// above 255.
		/// </summary>
		public int season_count;
	}
	public class RecvParamTestDraftEntrySimulationR
	{
		public int result;
		/// <summary>
		/// Like the other proto fields, this array is null unless the reply fills it, so readers
		/// must handle null as well as an empty array.
		/// </summary>
		public JsonDraftEntryData[] draft_entyr_list;
	}

	//クライアントが生存監視
	public class CJsonSendParamPing
	{
		/// <summary>
		/// The ping request has no fields. Only sending it matters.
		/// </summary>
		public CJsonSendParamPing() {}
	}
	public class RecvParamPingR
	{
		public int result;
		/// <summary>
		/// The server's UTC time comes back as a string alongside the result code. The class does
		/// not parse it or give it a format.
		/// </summary>
		public string server_utc;
	}

	//マイページ情報取得
	public class CJsonSendParamGetMyPageInfo
	{
		public CJsonSendParamGetMyPageInfo() {}
	}
	public class RecvParamGetMyPageInfoR
	{
		public int result;
		/// <summary>
		/// This object is null until assigned, because no constructor creates it.
		/// </summary>
		public JsonMyPageData my_page_data;
	}

	//キャラクターイベント情報受
	public class RecvParamCharaEventListNotify
	{
		/// <summary>
		/// This notice carries the whole list in one message and has no result field, unlike the R
		/// replies.
		/// </summary>
		public JsonCharaEventData[] chara_event_data_list;
	}

	//キャラクターイベント情報受
	public class RecvParamCharaEventNotify
	{
		/// <summary>
		/// This notice carries a single entry instead of the array in
		/// RecvParamCharaEventListNotify. The two classes share the same descriptive comment and
		/// differ only in this field's shape.
		/// </summary>
		public JsonCharaEventData chara_event_data;
	}
		#endregion

		#region mockProto
	//ErrorNotify
	public class CJsonMockSendParamErrorNotify
	{
		public int result;

		/// <summary>
		/// The constructor sets result to 0, which is the int default anyway, so the explicit
		/// assignment changes nothing at runtime.
		/// </summary>
		public CJsonMockSendParamErrorNotify() {
			this.result = 0;
		}

		/// <summary>
		/// This method stores the enum's underlying integer value. For example, a member whose
		/// value is 3 leaves result == 3.
		/// </summary>
		public void setResult(RESULT_CODE _result) {
			this.result = (int)_result;
		}

		/// <summary>
		/// This method casts the stored int back to RESULT_CODE. An int that matches no named
		/// member still casts without an exception and yields an unnamed enum value.
		/// </summary>
		public RESULT_CODE getResult() {
			return (RESULT_CODE)this.result;
		}

		/// <summary>
		/// This read-only property returns the same value as getResult(). Writes must go through
		/// setResult or the public field.
		/// </summary>
		public RESULT_CODE ResultCode
		{ 
			get { return (RESULT_CODE)this.result; }
		}
	}
	/// <summary>
	/// This class has the same shape and helpers as CJsonMockSendParamErrorNotify. Only its type
	/// tells the two notices apart.
	/// </summary>
	public class CJsonMockSendParamUndefinedNotify
	{
		public int result;

		public CJsonMockSendParamUndefinedNotify() {
			this.result = 0;
		}

		public void setResult(RESULT_CODE _result) {
			this.result = (int)_result;
		}

		public RESULT_CODE getResult() {
			return (RESULT_CODE)this.result;
		}

		public RESULT_CODE ResultCode
		{ 
			get { return (RESULT_CODE)this.result; }
		}
	}
	public class CJsonMockSendParamServerUtcNotify
	{
		public string server_utc;

		public CJsonMockSendParamServerUtcNotify() {
			// The field starts as an empty string rather than null, so reading its Length before a
			// value arrives does not throw.
			this.server_utc = string.Empty;
		}

	}

	// 開発用クライアントからのエラーログ送信
	public class CJsonMockRecvParamDevClientError
	{
		public string emsg;

		public CJsonMockRecvParamDevClientError() {
			// The error message starts empty, so a request built and sent without setting it
			// carries an empty string, not null.
			this.emsg = string.Empty;
		}

	}
	// 開発用クライアントからのエラーログ送信結果
	public class CJsonMockSendParamDevClientErrorR
	{
		public int result;

		public CJsonMockSendParamDevClientErrorR() {
			this.result = 0;
		}

		public void setResult(RESULT_CODE _result) {
			this.result = (int)_result;
		}

		public RESULT_CODE getResult() {
			return (RESULT_CODE)this.result;
		}

		public RESULT_CODE ResultCode
		{ 
			get { return (RESULT_CODE)this.result; }
		}
	}

	// バージョン情報取得要求通知
	public class CJsonMockRecvParamGetVersion
	{
	}
	// バージョン情報取得要求通知結果
	public class CJsonMockSendParamGetVersionR
	{
		/// <summary>
		/// The class holds one GameVersion per platform field, kept as separate objects.
		/// </summary>
		public GameVersion android_ver;
		public GameVersion ios_ver;

		public CJsonMockSendParamGetVersionR() {
			// Both version objects are created here, so a freshly built reply never has null
			// version fields.
			this.android_ver = new GameVersion();
			this.ios_ver = new GameVersion();
		}

	}

	// 登録済み連携キー送信
	public class CJsonMockRecvParamRequestTemporaryCredential
	{
	}

	// 連携キー取得結果
	public class CJsonMockSendParamRequestTemporaryCredentialR
	{
		public int result;
		public string oauth_token;

		public CJsonMockSendParamRequestTemporaryCredentialR() {
			// The reply pairs the result code with a token string. Both start at their empty
			// values until filled.
			this.result = 0;
			this.oauth_token = string.Empty;
		}

		public void setResult(RESULT_CODE _result) {
			this.result = (int)_result;
		}

		public RESULT_CODE getResult() {
			return (RESULT_CODE)this.result;
		}

		public RESULT_CODE ResultCode
		{ 
			get { return (RESULT_CODE)this.result; }
		}

	}

	// 認証キー送信
	public class CJsonMockRecvParamRequestTokenCredential
	{
		public string verification_code;

		public CJsonMockRecvParamRequestTokenCredential() {
			// The code starts empty instead of null, matching the other mock string fields.
			this.verification_code = string.Empty;
		}

	}

	// 認証キー送信結果
	public class CJsonMockSendParamRequestTokenCredentialR
	{
		public int result;
		public string session_id;

		public CJsonMockSendParamRequestTokenCredentialR() {
			this.result = 0;
			// session_id starts empty and is set alongside result in this reply.
			this.session_id = string.Empty;
		}

		public void setResult(RESULT_CODE _result) {
			this.result = (int)_result;
		}

		public RESULT_CODE getResult() {
			return (RESULT_CODE)this.result;
		}

		public RESULT_CODE ResultCode
		{ 
			get { return (RESULT_CODE)this.result; }
		}

	}

	// オルテア トランザクション生成要求
	public class CJsonMockRecvParamMobaTransactionCreate
	{
		/// <summary>
		/// The billing route is stored as an int so the field stays a plain number. setBillingRoute
		/// and getBillingRoute convert it to and from BILLING_ROUTE.
		/// </summary>
		public int billing_route;
		public uint id;
		/// <summary>
		/// id and num are uint, so neither can be negative, and both start at 0.
		/// </summary>
		public uint num;

		public CJsonMockRecvParamMobaTransactionCreate() {
			this.billing_route = 0;
			this.id = 0;
			this.num = 0;
		}

		public void setBillingRoute(BILLING_ROUTE _billing_route) {
			// This method stores the enum's underlying value. getBillingRoute casts it back,
			// including values with no named member.
			this.billing_route = (int)_billing_route;
		}

		public BILLING_ROUTE getBillingRoute() {
			return (BILLING_ROUTE)this.billing_route;
		}

	}
	// オルテア トランザクション生成成否
	public class CJsonMockSendParamMobaTransactionCreateR
	{
		public int result;

		public CJsonMockSendParamMobaTransactionCreateR() {
			this.result = 0;
		}

		public void setResult(RESULT_CODE _result) {
			this.result = (int)_result;
		}

		public RESULT_CODE getResult() {
			return (RESULT_CODE)this.result;
		}

		public RESULT_CODE ResultCode
		{ 
			get { return (RESULT_CODE)this.result; }
		}
	}
	// ログイコマ記録
	public class CJsonMockRecvParamSendLogicomaData
	{
		/// <summary>
		/// The log type is an int field behind LOGICOMA_LOG_TYPE setter and getter methods,
		/// following the same pattern as result.
		/// </summary>
		public int logicoma_log_type;
		public LogicomaParamData[] logicoma_param_data;

		public CJsonMockRecvParamSendLogicomaData() {
			this.logicoma_log_type = 0;
			// The array starts with length 0 rather than null, so a loop over it runs zero times
			// instead of throwing.
			this.logicoma_param_data = new LogicomaParamData[0];
		}

		public void setLogicomaLogType(LOGICOMA_LOG_TYPE _logicoma_log_type) {
			this.logicoma_log_type = (int)_logicoma_log_type;
		}

		public LOGICOMA_LOG_TYPE getLogicomaLogType() {
			return (LOGICOMA_LOG_TYPE)this.logicoma_log_type;
		}

	}
	// ログイコマ記録
	public class CJsonMockSendParamSendLogicomaDataR
	{
		public int result;

		public CJsonMockSendParamSendLogicomaDataR() {
			this.result = 0;
		}

		public void setResult(RESULT_CODE _result) {
			this.result = (int)_result;
		}

		public RESULT_CODE getResult() {
			return (RESULT_CODE)this.result;
		}

		public RESULT_CODE ResultCode
		{ 
			get { return (RESULT_CODE)this.result; }
		}
	}

	// クライアントからのログイン通知
	public class CJsonMockRecvParamLogin
	{
		public Authentication auth;

		public CJsonMockRecvParamLogin() {
			// A new Authentication object is created here, so auth is never null in a freshly
			// built request.
			this.auth = new Authentication();
		}

	}
	// クライアントからのログイン結果
	public class CJsonMockSendParamLoginR
	{
		public int result;

		public CJsonMockSendParamLoginR() {
			this.result = 0;
		}

		public void setResult(RESULT_CODE _result) {
			this.result = (int)_result;
		}

		public RESULT_CODE getResult() {
			return (RESULT_CODE)this.result;
		}

		public RESULT_CODE ResultCode
		{ 
			get { return (RESULT_CODE)this.result; }
		}
	}
	// ユーザーステータス遷移通知
	public class CJsonMockSendParamUserStatusNotify
	{
		/// <summary>
		/// The user status is stored as an int, with setUserStatus and getUserStatus casting
		/// through USER_STATUS.
		/// </summary>
		public int user_status;

		public CJsonMockSendParamUserStatusNotify() {
			this.user_status = 0;
		}

		/// <summary>
		/// This method stores the enum's integer value. getUserStatus is the matching reverse cast.
		/// </summary>
		public void setUserStatus(USER_STATUS _user_status) {
			this.user_status = (int)_user_status;
		}

		public USER_STATUS getUserStatus() {
			return (USER_STATUS)this.user_status;
		}

	}
	// セッションIDを指定オブジェクトで受け取る
	public class CJsonMockSendParamGetSessionNotify
	{
		public string session_id;

		public CJsonMockSendParamGetSessionNotify() {
			// This notice carries only the session id, which starts empty.
			this.session_id = string.Empty;
		}

	}

	// システム初期化要求
	public class CJsonMockRecvParamLoad
	{
	}
	// システム初期化結果
	public class CJsonMockSendParamLoadR
	{
		public int result;

		public CJsonMockSendParamLoadR() {
			// This reply follows the shared mock pattern: an int result starting at 0, plus
			// setResult, getResult and ResultCode helpers. The scene-data replies below repeat it
			// unchanged.
			this.result = 0;
		}

		public void setResult(RESULT_CODE _result) {
			this.result = (int)_result;
		}

		public RESULT_CODE getResult() {
			return (RESULT_CODE)this.result;
		}

		public RESULT_CODE ResultCode
		{ 
			get { return (RESULT_CODE)this.result; }
		}
	}

	// マイページ用シーンデータ取得要求通知
	public class CJsonMockRecvParamGetMypageSceneData
	{
	}
	// マイページ用シーンデータ取得要求結果
	public class CJsonMockSendParamGetMypageSceneDataR
	{
		public int result;

		public CJsonMockSendParamGetMypageSceneDataR() {
			this.result = 0;
		}

		public void setResult(RESULT_CODE _result) {
			this.result = (int)_result;
		}

		public RESULT_CODE getResult() {
			return (RESULT_CODE)this.result;
		}

		public RESULT_CODE ResultCode
		{ 
			get { return (RESULT_CODE)this.result; }
		}
	}
	// 編成用シーンデータ取得要求通知
	public class CJsonMockRecvParamGetOrderSceneData
	{
	}
	// 編成用シーンデータ取得要求結果
	public class CJsonMockSendParamGetOrderSceneDataR
	{
		public int result;

		public CJsonMockSendParamGetOrderSceneDataR() {
			this.result = 0;
		}

		public void setResult(RESULT_CODE _result) {
			this.result = (int)_result;
		}

		public RESULT_CODE getResult() {
			return (RESULT_CODE)this.result;
		}

		public RESULT_CODE ResultCode
		{ 
			get { return (RESULT_CODE)this.result; }
		}
	}
	// 日程表画面用シーンデータ取得要求通知
	public class CJsonMockRecvParamGetScheduleSceneData
	{
	}
	// 日程表画面用シーンデータ取得要求結果
	public class CJsonMockSendParamGetScheduleSceneDataR
	{
		public int result;

		public CJsonMockSendParamGetScheduleSceneDataR() {
			this.result = 0;
		}

		public void setResult(RESULT_CODE _result) {
			this.result = (int)_result;
		}

		public RESULT_CODE getResult() {
			return (RESULT_CODE)this.result;
		}

		public RESULT_CODE ResultCode
		{ 
			get { return (RESULT_CODE)this.result; }
		}
	}
	// 試合結果用シーンデータ取得要求通知
	public class CJsonMockRecvParamGetMatchResultSceneData
	{
		/// <summary>
		/// schedule_id is the only input this request carries. As a uint it starts at 0 and cannot
		/// be negative.
		/// </summary>
		public uint schedule_id;

		public CJsonMockRecvParamGetMatchResultSceneData() {
			this.schedule_id = 0;
		}

	}
	// 試合結果用シーンデータ取得要求結果
	public class CJsonMockSendParamGetMatchResultSceneDataR
	{
		public int result;

		public CJsonMockSendParamGetMatchResultSceneDataR() {
			this.result = 0;
		}

		public void setResult(RESULT_CODE _result) {
			this.result = (int)_result;
		}

		public RESULT_CODE getResult() {
			return (RESULT_CODE)this.result;
		}

		public RESULT_CODE ResultCode
		{ 
			get { return (RESULT_CODE)this.result; }
		}
	}
	// ドラフト用シーンデータ取得要求通知
	public class CJsonMockRecvParamGetDraftSceneData
	{
	}
	// ドラフト用シーンデータ取得要求結果
	public class CJsonMockSendParamGetDraftSceneDataR
	{
		public int result;

		public CJsonMockSendParamGetDraftSceneDataR() {
			this.result = 0;
		}

		public void setResult(RESULT_CODE _result) {
			this.result = (int)_result;
		}

		public RESULT_CODE getResult() {
			return (RESULT_CODE)this.result;
		}

		public RESULT_CODE ResultCode
		{ 
			get { return (RESULT_CODE)this.result; }
		}
	}
	// すごろく用シーンデータ取得要求通知
	public class CJsonMockRecvParamGetSugorokuSceneData
	{
	}
	// すごろく用シーンデータ取得要求結果
	public class CJsonMockSendParamGetSugorokuSceneDataR
	{
		public int result;

		public CJsonMockSendParamGetSugorokuSceneDataR() {
			this.result = 0;
		}

		public void setResult(RESULT_CODE _result) {
			this.result = (int)_result;
		}

		public RESULT_CODE getResult() {
			return (RESULT_CODE)this.result;
		}

		public RESULT_CODE ResultCode
		{ 
			get { return (RESULT_CODE)this.result; }
		}
	}
	// 合成トップ用シーンデータ取得要求通知
	public class CJsonMockRecvParamGetCombineSceneData
	{
	}
	// 合成トップ用シーンデータ取得要求結果
	public class CJsonMockSendParamGetCombineSceneDataR
	{
		public int result;

		public CJsonMockSendParamGetCombineSceneDataR() {
			this.result = 0;
		}

		public void setResult(RESULT_CODE _result) {
			this.result = (int)_result;
		}

		public RESULT_CODE getResult() {
			return (RESULT_CODE)this.result;
		}

		public RESULT_CODE ResultCode
		{ 
			get { return (RESULT_CODE)this.result; }
		}
	}
	// 所属ギルド一覧画面用シーンデータ取得要求通知
	public class CJsonMockRecvParamGetMemberListSceneData
	{
	}
	// 所属ギルド一覧画面用シーンデータ取得要求結果
	public class CJsonMockSendParamGetMemberListSceneDataR
	{
		public int result;

		public CJsonMockSendParamGetMemberListSceneDataR() {
			this.result = 0;
		}

		public void setResult(RESULT_CODE _result) {
			this.result = (int)_result;
		}

		public RESULT_CODE getResult() {
			return (RESULT_CODE)this.result;
		}

		public RESULT_CODE ResultCode
		{ 
			get { return (RESULT_CODE)this.result; }
		}
	}
	// CS試合結果用シーンデータ取得要求通知
	public class CJsonMockRecvParamGetCsMatchResultSceneData
	{
		/// <summary>
		/// This request has the same single-field shape as
		/// CJsonMockRecvParamGetMatchResultSceneData but is a distinct type.
		/// </summary>
		public uint schedule_id;

		public CJsonMockRecvParamGetCsMatchResultSceneData() {
			this.schedule_id = 0;
		}

	}
	// CS試合結果用シーンデータ取得要求結果
	public class CJsonMockSendParamGetCsMatchResultSceneDataR
	{
		public int result;

		public CJsonMockSendParamGetCsMatchResultSceneDataR() {
			this.result = 0;
		}

		public void setResult(RESULT_CODE _result) {
			this.result = (int)_result;
		}

		public RESULT_CODE getResult() {
			return (RESULT_CODE)this.result;
		}

		public RESULT_CODE ResultCode
		{ 
			get { return (RESULT_CODE)this.result; }
		}
	}
	// 日本シリーズ試合結果用シーンデータ取得要求通知
	public class CJsonMockRecvParamGetJsMatchResultSceneData
	{
		/// <summary>
		/// This is a third request with the same schedule_id-only shape. Each type is told apart
		/// only by its class.
		/// </summary>
		public uint schedule_id;

		public CJsonMockRecvParamGetJsMatchResultSceneData() {
			this.schedule_id = 0;
		}

	}
	// 日本シリーズ試合結果用シーンデータ取得要求結果
	public class CJsonMockSendParamGetJsMatchResultSceneDataR
	{
		public int result;

		public CJsonMockSendParamGetJsMatchResultSceneDataR() {
			this.result = 0;
		}

		public void setResult(RESULT_CODE _result) {
			this.result = (int)_result;
		}

		public RESULT_CODE getResult() {
			return (RESULT_CODE)this.result;
		}

		public RESULT_CODE ResultCode
		{ 
			get { return (RESULT_CODE)this.result; }
		}
	}

	// ユーザーデータ作成要求
	public class CJsonMockRecvParamUserInitialize
	{
	}
	// ユーザーデータ作成結果
	public class CJsonMockSendParamUserInitializeR
	{
		public int result;

		public CJsonMockSendParamUserInitializeR() {
			this.result = 0;
		}

		public void setResult(RESULT_CODE _result) {
			this.result = (int)_result;
		}

		public RESULT_CODE getResult() {
			return (RESULT_CODE)this.result;
		}

		public RESULT_CODE ResultCode
		{ 
			get { return (RESULT_CODE)this.result; }
		}
	}
	// サーバー時刻情報
	public class CJsonMockSendParamGetServerInfoNotify
	{
		/// <summary>
		/// The server time is a string, and no format is imposed here. It starts empty.
		/// </summary>
		public string server_time;

		public CJsonMockSendParamGetServerInfoNotify() {
			this.server_time = string.Empty;
		}
	}
	// サーバー時刻情報取得
	public class CJsonMockRecvParamGetServerInfo
	{
	}
	// サーバー時刻情報取得結果
	public class CJsonMockSendParamGetServerInfoR
	{
		public int result;

		public CJsonMockSendParamGetServerInfoR() {
			this.result = 0;
		}

		public void setResult(RESULT_CODE _result) {
			this.result = (int)_result;
		}

		public RESULT_CODE getResult() {
			return (RESULT_CODE)this.result;
		}

		public RESULT_CODE ResultCode
		{ 
			get { return (RESULT_CODE)this.result; }
		}
	}
	// 本シーズン情報取得
	public class CJsonMockSendParamGetNextScheduleInfoNotify
	{
		/// <summary>
		/// This notice holds the same world_data, season_time and draft_time fields as
		/// CJsonMockSendParamGetNextScheduleInfoR, but without a result code.
		/// </summary>
		public NewWorldData world_data;
		public string season_time;
		public string draft_time;

		public CJsonMockSendParamGetNextScheduleInfoNotify() {
			// The world data object is created up front so the field is non-null before any data
			// is copied in.
			this.world_data = new NewWorldData();
			this.season_time = string.Empty;
			this.draft_time = string.Empty;
		}
	}
	// 本シーズン発表取得要求
	public class CJsonMockRecvParamGetNextScheduleInfo
	{
	}
	// 本シーズン発表取得要求結果
	public class CJsonMockSendParamGetNextScheduleInfoR
	{
		public int result;
		/// <summary>
		/// Unlike most mock replies, this one carries data besides result. All three data fields
		/// are initialised to non-null values in the constructor.
		/// </summary>
		public NewWorldData world_data;
		public string season_time;
		public string draft_time;

		public CJsonMockSendParamGetNextScheduleInfoR() {
			this.result = 0;
			this.world_data = new NewWorldData();
			this.season_time = string.Empty;
			this.draft_time = string.Empty;
		}

		public void setResult(RESULT_CODE _result) {
			this.result = (int)_result;
		}

		public RESULT_CODE getResult() {
			return (RESULT_CODE)this.result;
		}

		public RESULT_CODE ResultCode
		{ 
			get { return (RESULT_CODE)this.result; }
		}
	}
	// サーバー実施予定情報取得
	public class CJsonMockSendParamGetServerScheduleNotify
	{
		public ServerScheduleData group_data;

		public CJsonMockSendParamGetServerScheduleNotify() {
			// group_data is created in the constructor, so the notice never starts with a null
			// schedule object.
			this.group_data = new ServerScheduleData();
		}
	}
	// サーバー実施予定情報取得要求
	public class CJsonMockRecvParamGetServerSchedule
	{
	}
	// サーバー実施予定情報取得要求結果
	public class CJsonMockSendParamGetServerScheduleR
	{
		public int result;
		/// <summary>
		/// The reply repeats the notice's group_data field next to the result code.
		/// </summary>
		public ServerScheduleData group_data;

		public CJsonMockSendParamGetServerScheduleR() {
			this.result = 0;
			this.group_data = new ServerScheduleData();
		}

		public void setResult(RESULT_CODE _result) {
			this.result = (int)_result;
		}

		public RESULT_CODE getResult() {
			return (RESULT_CODE)this.result;
		}

		public RESULT_CODE ResultCode
		{ 
			get { return (RESULT_CODE)this.result; }
		}
	}
	/// <summary>
	/// This status notice wraps one ServerStatusData object, created in its constructor.
	/// </summary>
	public class CJsonMockSendParamGetServerStatusNotify
	{
		public ServerStatusData group_data;

		public CJsonMockSendParamGetServerStatusNotify() {
			this.group_data = new ServerStatusData();
		}
	}
	/// <summary>
	/// The request carries a schedule type as an int, reached through SCHEDULE_TYPE setter and
	/// getter methods.
	/// </summary>
	public class CJsonMockRecvParamGetServerStatus
	{
		public int schedule_type;

		public CJsonMockRecvParamGetServerStatus() {
			this.schedule_type = 0;
		}

		/// <summary>
		/// This method stores the enum's underlying value. The default of 0 is whatever
		/// SCHEDULE_TYPE member has value 0, if any.
		/// </summary>
		public void setScheduleType(SCHEDULE_TYPE _schedule_type) {
			this.schedule_type = (int)_schedule_type;
		}

		public SCHEDULE_TYPE getScheduleType() {
			return (SCHEDULE_TYPE)this.schedule_type;
		}

	}
	public class CJsonMockSendParamGetServerStatusR
	{
		public int result;

		public CJsonMockSendParamGetServerStatusR() {
			this.result = 0;
		}

		public void setResult(RESULT_CODE _result) {
			this.result = (int)_result;
		}

		public RESULT_CODE getResult() {
			return (RESULT_CODE)this.result;
		}

		public RESULT_CODE ResultCode
		{ 
			get { return (RESULT_CODE)this.result; }
		}
	}
	/// <summary>
	/// This request has no fields, so the request type alone asks the question.
	/// </summary>
	public class CJsonMockRecvParamGetExistNextSeason
	{
	}
	public class CJsonMockSendParamGetExistNextSeasonR
	{
		public int result;
		/// <summary>
		/// The flag is a byte rather than a bool and starts at 0. Nothing here limits it to 0 or 1.
		/// </summary>
		public byte is_exist;

		public CJsonMockSendParamGetExistNextSeasonR() {
			this.result = 0;
			this.is_exist = 0;
		}

		public void setResult(RESULT_CODE _result) {
			this.result = (int)_result;
		}

		public RESULT_CODE getResult() {
			return (RESULT_CODE)this.result;
		}

		public RESULT_CODE ResultCode
		{ 
			get { return (RESULT_CODE)this.result; }
		}
	}
	//  オルテアトランザクションIDを受け取る
	public class CJsonMockSendParamMobaTransactionNotify
	{
		public string transaction_id;

		public CJsonMockSendParamMobaTransactionNotify() {
			// The transaction id arrives as a string and starts empty.
			this.transaction_id = string.Empty;
		}
	}

	// クライアントエラーログを送信
	public class CJsonMockRecvParamSubmitClErrorLog
	{
		public string log;

		public CJsonMockRecvParamSubmitClErrorLog() {
			// The log text starts empty, so an unset request carries no text rather than null.
			this.log = string.Empty;
		}

	}
	// クライアントエラーログ送信結果
	public class CJsonMockSendParamSubmitClErrorLogR
	{
		public int result;

		public CJsonMockSendParamSubmitClErrorLogR() {
			this.result = 0;
		}

		public void setResult(RESULT_CODE _result) {
			this.result = (int)_result;
		}

		public RESULT_CODE getResult() {
			return (RESULT_CODE)this.result;
		}

		public RESULT_CODE ResultCode
		{ 
			get { return (RESULT_CODE)this.result; }
		}
	}
	// team_dataを受け取るNotify
	public class CJsonMockSendParamGetTeamInfoNotify
	{
		public NewTeamData[] team_data;

		public CJsonMockSendParamGetTeamInfoNotify() {
			// The array starts with length 0, so consumers can iterate it before any team data
			// arrives.
			this.team_data = new NewTeamData[0];
		}

	}
	// team_dataを受け取るNotify
	public class CJsonMockSendParamNewGetTeamInfoNotify
	{
		/// <summary>
		/// This array starts empty, like the one in CJsonMockSendParamGetTeamInfoNotify.
		/// </summary>
		public NewTeamData[] team_data;
		/// <summary>
		/// matching_year is the only field that separates this notice from the other two team-data
		/// notices, and it starts at 0.
		/// </summary>
		public uint matching_year;

		public CJsonMockSendParamNewGetTeamInfoNotify() {
			this.team_data = new NewTeamData[0];
			this.matching_year = 0;
		}

	}
	// team_dataを受け取るNotify
	public class CJsonMockSendParamPrevGetTeamInfoNotify
	{
		/// <summary>
		/// This notice has the same shape as CJsonMockSendParamGetTeamInfoNotify. Only the type
		/// name distinguishes the two.
		/// </summary>
		public NewTeamData[] team_data;

		public CJsonMockSendParamPrevGetTeamInfoNotify() {
			this.team_data = new NewTeamData[0];
		}

	}
	// team_result_dataを受け取るNotify
	public class CJsonMockSendParamNewGetTeamResultInfoNotify
	{
		public NewTeamResultData[] team_result_data;

		public CJsonMockSendParamNewGetTeamResultInfoNotify() {
			// The result array starts with length 0 rather than null.
			this.team_result_data = new NewTeamResultData[0];
		}

	}
	// team_result_dataを受け取るNotify
	public class CJsonMockSendParamNewGetInterleagueTeamResultInfoNotify
	{
		/// <summary>
		/// This notice shares its field name and type with
		/// CJsonMockSendParamNewGetTeamResultInfoNotify. The two differ only by class.
		/// </summary>
		public NewTeamResultData[] team_result_data;

		public CJsonMockSendParamNewGetInterleagueTeamResultInfoNotify() {
			this.team_result_data = new NewTeamResultData[0];
		}

	}
	// world_dataを受け取るNotify
	public class CJsonMockSendParamNewGetWorldInfoNotify
	{
		public NewWorldData world_data;

		public CJsonMockSendParamNewGetWorldInfoNotify() {
			// A new NewWorldData object is created so the field is usable before data is copied
			// in.
			this.world_data = new NewWorldData();
		}

	}
	// player_dataを受け取るNotify
	public class CJsonMockSendParamGetPlayerInfoNotify
	{
		public PlayerData player_data;

		public CJsonMockSendParamGetPlayerInfoNotify() {
			// player_data starts as a new object rather than null.
			this.player_data = new PlayerData();
		}

	}
	// 見たい日程のidxを受け取るNotify
	public class CJsonMockSendParamGetPlayerSeasonInfoNotify
	{
		/// <summary>
		/// As a byte, idx ranges over 0..255 and starts at 0.
		/// </summary>
		public byte idx;

		public CJsonMockSendParamGetPlayerSeasonInfoNotify() {
			this.idx = 0;
		}

	}
	// player_dataを受け取るNotify
	public class CJsonMockSendParamGetPlayerTutorialIdNotify
	{
		/// <summary>
		/// The tutorial id is an int with no enum wrapper here, starting at 0.
		/// </summary>
		public int tutorial_id;

		public CJsonMockSendParamGetPlayerTutorialIdNotify() {
			this.tutorial_id = 0;
		}

	}
	// player_infoテーブル取得requestパラメータ
	public class CJsonMockRecvParamNewGetPlayerInfo
	{
	}
	// player_infoテーブル取得responceパラメータ
	public class CJsonMockSendParamNewGetPlayerInfoR
	{
		public int result;

		public CJsonMockSendParamNewGetPlayerInfoR() {
			this.result = 0;
		}

		public void setResult(RESULT_CODE _result) {
			this.result = (int)_result;
		}

		public RESULT_CODE getResult() {
			return (RESULT_CODE)this.result;
		}

		public RESULT_CODE ResultCode
		{ 
			get { return (RESULT_CODE)this.result; }
		}
	}
	// TeamPowerNotify受診Param
	public class CJsonMockSendParamGetTeamPowerNotify
	{
		public TeamPowerData[] team_power_data_list;

		public CJsonMockSendParamGetTeamPowerNotify() {
			// The power list starts empty, so a count of 0 means nothing has arrived yet.
			this.team_power_data_list = new TeamPowerData[0];
		}

	}
	// 戦力得点要求
	public class CJsonMockRecvParamGetTeamPower
	{
	}
	// 戦力得点要求response
	public class CJsonMockSendParamGetTeamPowerR
	{
		public int result;

		public CJsonMockSendParamGetTeamPowerR() {
			this.result = 0;
		}

		public void setResult(RESULT_CODE _result) {
			this.result = (int)_result;
		}

		public RESULT_CODE getResult() {
			return (RESULT_CODE)this.result;
		}

		public RESULT_CODE ResultCode
		{ 
			get { return (RESULT_CODE)this.result; }
		}
	}
	// プレイヤーデータ更新要求
	public class CJsonMockRecvParamUpdatePlayerData
	{
		/// <summary>
		/// Both name strings start empty rather than null.
		/// </summary>
		public string user_name;
		public string team_name;
		/// <summary>
		/// target_team_id is a byte, 0..255, while the home, color and logo ids below are uint.
		/// </summary>
		public byte target_team_id;
		public uint team_home_id;
		/// <summary>
		/// This is a second home id kept beside team_home_id. Both start at 0.
		/// </summary>
		public uint team_home_id_2;
		public uint team_color_id;
		public uint team_logo_id;

		/// <summary>
		/// The constructor zeroes or empties every field, so any field the caller does not set
		/// still goes out with a defined value.
		/// </summary>
		public CJsonMockRecvParamUpdatePlayerData() {
			this.user_name = string.Empty;
			this.team_name = string.Empty;
			this.target_team_id = 0;
			this.team_home_id = 0;
			this.team_home_id_2 = 0;
			this.team_color_id = 0;
			this.team_logo_id = 0;
		}

	}
	// プレイヤーデータ更新要求response
	public class CJsonMockSendParamUpdatePlayerDataR
	{
		public int result;

		public CJsonMockSendParamUpdatePlayerDataR() {
			this.result = 0;
		}

		public void setResult(RESULT_CODE _result) {
			this.result = (int)_result;
		}

		public RESULT_CODE getResult() {
			return (RESULT_CODE)this.result;
		}

		public RESULT_CODE ResultCode
		{ 
			get { return (RESULT_CODE)this.result; }
		}
	}
	// シーズン成績を受診SendParam
	public class CJsonMockSendParamGetSeasonRecordNotify
	{
		public SeasonRecordData[] season_record_data_list;

		public CJsonMockSendParamGetSeasonRecordNotify() {
			// The record list starts with length 0 rather than null.
			this.season_record_data_list = new SeasonRecordData[0];
		}

	}
	// シーズン成績要求
	public class CJsonMockRecvParamGetSeasonRecord
	{
	}
	// シーズン成績要求response
	public class CJsonMockSendParamGetSeasonRecordR
	{
		public int result;

		public CJsonMockSendParamGetSeasonRecordR() {
			this.result = 0;
		}

		public void setResult(RESULT_CODE _result) {
			this.result = (int)_result;
		}

		public RESULT_CODE getResult() {
			return (RESULT_CODE)this.result;
		}

		public RESULT_CODE ResultCode
		{ 
			get { return (RESULT_CODE)this.result; }
		}
	}
	// NewRoundData受診InputParamer
	public class CJsonMockSendParamNewGetMatchScheduleNotify
	{
		public NewRoundData[] round_data;

		public CJsonMockSendParamNewGetMatchScheduleNotify() {
			// The round data array starts empty, so nothing is null before the schedule arrives.
			this.round_data = new NewRoundData[0];
		}

	}
	// NewDraftPointData受診InputParamer
	public class CJsonMockSendParamNewGetMatchDraftPointNotify
	{
		public NewDraftPointData[] draft_point_data;

		public CJsonMockSendParamNewGetMatchDraftPointNotify() {
			// The draft point array also starts at length 0.
			this.draft_point_data = new NewDraftPointData[0];
		}

	}
	// 対戦スケジュール取得要求
	public class CJsonMockRecvParamNewGetMatchSchedule
	{
	}
	// 対戦スケジュール取得要求共通response
	public class CJsonMockSendParamNewGetMatchScheduleR
	{
		public int result;

		public CJsonMockSendParamNewGetMatchScheduleR() {
			this.result = 0;
		}

		public void setResult(RESULT_CODE _result) {
			this.result = (int)_result;
		}

		public RESULT_CODE getResult() {
			return (RESULT_CODE)this.result;
		}

		public RESULT_CODE ResultCode
		{ 
			get { return (RESULT_CODE)this.result; }
		}
	}
	// シーズン分割要素を受診InputParamer
	public class CJsonMockSendParamGetSeasonDelimiterNotify
	{
		public SeasonDelimiterData[] season_delimiter_data;

		public CJsonMockSendParamGetSeasonDelimiterNotify() {
			// The delimiter array starts empty.
			this.season_delimiter_data = new SeasonDelimiterData[0];
		}

	}
	// シーズン分割要素要求
	public class CJsonMockRecvParamGetSeasonDelimiter
	{
	}
	// シーズン分割要素要求共通response
	public class CJsonMockSendParamGetSeasonDelimiterR
	{
		public int result;

		public CJsonMockSendParamGetSeasonDelimiterR() {
			this.result = 0;
		}

		public void setResult(RESULT_CODE _result) {
			this.result = (int)_result;
		}

		public RESULT_CODE getResult() {
			return (RESULT_CODE)this.result;
		}

		public RESULT_CODE ResultCode
		{ 
			get { return (RESULT_CODE)this.result; }
		}
	}
	// ラウンド分割要素を受診SendパラメータProto
	public class CJsonMockSendParamGetRoundDelimiterNotify
	{
		/// <summary>
		/// The round-delimiter notice reuses the SeasonDelimiterData[] field and name from the
		/// season-delimiter notice. Only the class type tells them apart.
		/// </summary>
		public SeasonDelimiterData[] season_delimiter_data;

		public CJsonMockSendParamGetRoundDelimiterNotify() {
			this.season_delimiter_data = new SeasonDelimiterData[0];
		}

	}
	// ラウンド分割要素要求
	public class CJsonMockRecvParamGetRoundDelimiter
	{
	}
	// ラウンド分割要素要求共通response
	public class CJsonMockSendParamGetRoundDelimiterR
	{
		public int result;

		public CJsonMockSendParamGetRoundDelimiterR() {
			this.result = 0;
		}

		public void setResult(RESULT_CODE _result) {
			this.result = (int)_result;
		}

		public RESULT_CODE getResult() {
			return (RESULT_CODE)this.result;
		}

		public RESULT_CODE ResultCode
		{ 
			get { return (RESULT_CODE)this.result; }
		}
	}
	// 対戦相手の過去対戦成績Notify
	public class CJsonMockSendParamGetOpponentResultNotify
	{
		public OpponentResultData[] opponent_result_data_list;

		public CJsonMockSendParamGetOpponentResultNotify() {
			// The result list starts with length 0, so iteration before data arrives is a no-op.
			this.opponent_result_data_list = new OpponentResultData[0];
		}

	}
	// 対戦相手の過去対戦成績要求共通parameter
	public class CJsonMockRecvParamGetOpponentResult
	{
	}
	// 対戦相手の過去対戦成績要求共通response
	public class CJsonMockSendParamGetOpponentResultR
	{
		/// <summary>
		/// This field follows the same result pattern as the other replies: 0 at construction, set
		/// and read through the RESULT_CODE casts below.
		/// </summary>
		public int result;

		public CJsonMockSendParamGetOpponentResultR() {
			this.result = 0;
		}

		public void setResult(RESULT_CODE _result) {
			this.result = (int)_result;
		}

		public RESULT_CODE getResult() {
			return (RESULT_CODE)this.result;
		}

		public RESULT_CODE ResultCode
		{ 
			get { return (RESULT_CODE)this.result; }
		}
	}
		#endregion
	}
}
