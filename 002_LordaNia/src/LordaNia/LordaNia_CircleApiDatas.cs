/*
 * Declares many small data classes, paired by name: a message class and an "R" counterpart that
 * carries an Int32 result code, alongside "Notify" classes that hold only payload fields or
 * arrays. Every class has a parameterless constructor that sets fields to zero, to empty arrays or
 * to new objects, and a copy constructor that takes another instance of the same class. Every
 * class also has a ToString that passes the instance to CJSONDataManager.ToJson, then through
 * Unescape and ToShiftJis. Array fields are copied into a fresh array of the same length, with
 * object elements rebuilt through their own copy constructors, while single object fields are
 * assigned straight from the source. No class here holds static state or calls another class in
 * this file.
 */
using System;
using SydeRel;

namespace LordaNia
{
	/// <summary>月間オート成績取得応答構造体 </summary>
	public class RecvReserveMonthlyEvaluationR
	{
		/// <summary>返答結果 </summary>
		public Int32 result;

		/// <summary>
		/// result starts at 0, so a new response reads as whatever RESULT_CODE value 0 converts to
		/// until setResult runs or the field is written directly.
		/// </summary>
		public RecvReserveMonthlyEvaluationR(){
			result = 0;
		}
		/// <summary>
		/// Copies the single result field; n must not be null, or reading n.result throws
		/// NullReferenceException.
		/// </summary>
		public RecvReserveMonthlyEvaluationR(RecvReserveMonthlyEvaluationR n){
			result = n.result;
		}

		/// <summary>
		/// Stores the code as its integer value through an explicit cast, so result, getResult and
		/// ResultCode all read back the same code; after setResult(x), getResult() returns
		/// (RESULT_CODE)(int)x.
		/// </summary>
		public void setResult(RESULT_CODE _result){
			result = (int)_result;
		}
		/// <summary>
		/// getResult and the ResultCode property below cast the same field in the same way, so
		/// callers may use either; neither checks the stored integer.
		/// </summary>
		public RESULT_CODE getResult(){
			return (RESULT_CODE)result;
		}
		public RESULT_CODE ResultCode {
			get {
				return (RESULT_CODE)result;
			}
		}

		/// <summary>
		/// The text comes from a three-step chain: ToJson gets this instance and the argument 4,
		/// its output goes to Unescape, and that result goes to ToShiftJis; an exception in any
		/// step leaves ToString without a result.
		/// </summary>
		public override string ToString(){
			return CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis();
		}
	};
	/// <summary>チュートリアル終了報告要求構造体 </summary>
	public class RecvEndTutorial
	{	
		/// <summary>
		/// The class has no fields, so both constructors do nothing and ToString serializes an
		/// instance with no members of its own.
		/// </summary>
		public RecvEndTutorial(){
		}
		/// <summary>
		/// The source n is never read here, so even a null argument produces a new empty instance.
		/// </summary>
		public RecvEndTutorial(RecvEndTutorial n){
		}

		public override string ToString(){
			return CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis();
		}
	};
	/// <summary>チュートリアル終了報告要求応答構造体 </summary>
	public class RecvEndTutorialR
	{
		/// <summary>返答結果 </summary>
		public Int32 result;

		/// <summary>
		/// Same shape as RecvReserveMonthlyEvaluationR: result starts at 0 and changes only through
		/// setResult or a direct write to the public field.
		/// </summary>
		public RecvEndTutorialR(){
			result = 0;
		}
		/// <summary>
		/// result is an Int32, so the copy is independent and later writes to either instance do
		/// not affect the other.
		/// </summary>
		public RecvEndTutorialR(RecvEndTutorialR n){
			result = n.result;
		}

		/// <summary>
		/// The cast keeps the integer form in the public field that the copy constructor and
		/// ToString both use.
		/// </summary>
		public void setResult(RESULT_CODE _result){
			result = (int)_result;
		}
		public RESULT_CODE getResult(){
			return (RESULT_CODE)result;
		}
		public RESULT_CODE ResultCode {
			get {
				return (RESULT_CODE)result;
			}
		}

		public override string ToString(){
			return CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis();
		}
	};
	/// <summary>順位表データ取得要求構造体 </summary>
	public class RecvGetStandingsData
	{	
		/// <summary>
		/// Carries no data, so the instance itself is the whole message.
		/// </summary>
		public RecvGetStandingsData(){
		}
		public RecvGetStandingsData(RecvGetStandingsData n){
		}

		public override string ToString(){
			return CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis();
		}
	};
	/// <summary>順位表データ取得応答構造体 </summary>
	public class RecvGetStandingsDataR
	{
		/// <summary>返答結果 </summary>
		public Int32 result;

		/// <summary>
		/// result starts at 0, matching the other response classes in this file.
		/// </summary>
		public RecvGetStandingsDataR(){
			result = 0;
		}
		/// <summary>
		/// A plain value copy; a null n throws at the field read.
		/// </summary>
		public RecvGetStandingsDataR(RecvGetStandingsDataR n){
			result = n.result;
		}

		public void setResult(RESULT_CODE _result){
			result = (int)_result;
		}
		public RESULT_CODE getResult(){
			return (RESULT_CODE)result;
		}
		public RESULT_CODE ResultCode {
			get {
				return (RESULT_CODE)result;
			}
		}

		/// <summary>
		/// Only result is a field, so only result is handed to the serializer.
		/// </summary>
		public override string ToString(){
			return CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis();
		}
	};
	/// <summary>チュートリアルid更新報告要求構造体 </summary>
	public class RecvUpdateTutorialId
	{
		/// <summary>完了した処理を羅列 </summary>
		public string[] args;

		/// <summary>
		/// args starts as a zero-length array rather than null, so the copy constructor's Length
		/// read works on a fresh instance and its loop copies nothing.
		/// </summary>
		public RecvUpdateTutorialId(){
			args = new string[0];
		}
		/// <summary>
		/// Builds a new array of n.args.Length and copies each element; with args {"a","b"} the
		/// copy gets its own two-slot array holding the same two strings, so replacing an entry in
		/// one array leaves the other unchanged. A null n or a null n.args throws
		/// NullReferenceException at the Length read.
		/// </summary>
		public RecvUpdateTutorialId(RecvUpdateTutorialId n){
			args = new string[n.args.Length];
			for(int a=0;a<args.Length;a++){
				args[a] = n.args[a];
			}
		}

		public override string ToString(){
			return CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis();
		}
	};
	/// <summary>チュートリアルid更新報告要求応答構造体 </summary>
	public class RecvUpdateTutorialIdR
	{
		/// <summary>返答結果 </summary>
		public Int32 result;

		/// <summary>
		/// result starts at 0 until setResult stores a code.
		/// </summary>
		public RecvUpdateTutorialIdR(){
			result = 0;
		}
		/// <summary>
		/// Copies the integer result; no other state exists to carry over.
		/// </summary>
		public RecvUpdateTutorialIdR(RecvUpdateTutorialIdR n){
			result = n.result;
		}

		public void setResult(RESULT_CODE _result){
			result = (int)_result;
		}
		public RESULT_CODE getResult(){
			return (RESULT_CODE)result;
		}
		public RESULT_CODE ResultCode {
			get {
				return (RESULT_CODE)result;
			}
		}

		public override string ToString(){
			return CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis();
		}
	};
	/// <summary>CS/JS成績報告構造体 </summary>
	public class RecvGetCsJsResultDataNotify
	{	
		/// <summary>
		/// Unlike the array fields elsewhere in this file, this single object field is copied by
		/// plain assignment in the copy constructor below rather than through a SeasonRankingData
		/// copy constructor.
		/// </summary>
		public SeasonRankingData    season_ranking_data;

		/// <summary>
		/// Creates a SeasonRankingData up front so the field is not null after default
		/// construction.
		/// </summary>
		public RecvGetCsJsResultDataNotify(){
			season_ranking_data	= new SeasonRankingData();
		}
		public RecvGetCsJsResultDataNotify(RecvGetCsJsResultDataNotify n){
			season_ranking_data = n.season_ranking_data;
		}

		public override string ToString(){
			return CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis();
		}
	};
	/// <summary>CS戦試合結果報告構造体 </summary>
	public class RecvGetCsMatchResultNotify
	{	
		/// <summary>
		/// The two fields are filled the same way: new objects in the parameterless constructor,
		/// direct assignment from the source in the copy constructor.
		/// </summary>
		public MatchResultData    top_match_result_data;
		public MatchResultData    bottom_match_result_data;

		public RecvGetCsMatchResultNotify(){
			top_match_result_data	= new MatchResultData();
			bottom_match_result_data	= new MatchResultData();
		}
		/// <summary>
		/// Both fields are taken from n by assignment; no MatchResultData copy constructor is
		/// called.
		/// </summary>
		public RecvGetCsMatchResultNotify(RecvGetCsMatchResultNotify n){
			top_match_result_data = n.top_match_result_data;
			bottom_match_result_data = n.bottom_match_result_data;
		}

		public override string ToString(){
			return CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis();
		}
	};
	/// <summary>バーストイベント情報更新報告構造体 </summary>
	public class RecvGetBurstEventNotify
	{
		/// <summary>バーストイベント配列 </summary>
		public BurstEventData[] burst_event_data_list;

		/// <summary>
		/// Starts with zero events; copying such an instance allocates a zero-length array and the
		/// loop body never runs.
		/// </summary>
		public RecvGetBurstEventNotify(){
			burst_event_data_list = new BurstEventData[0];
		}
		/// <summary>
		/// Each element is rebuilt with new BurstEventData(...), so the copy's array holds new
		/// objects rather than the source's; the element constructor receives each source slot as
		/// it stands.
		/// </summary>
		public RecvGetBurstEventNotify(RecvGetBurstEventNotify n){
			burst_event_data_list = new BurstEventData[n.burst_event_data_list.Length];
			for(int a=0;a<burst_event_data_list.Length;a++){
				burst_event_data_list[a] = new BurstEventData(n.burst_event_data_list[a]);
			}
		}

		public override string ToString(){
			return CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis();
		}
	};
	/// <summary>バーストイベント新規フラグ更新要求構造体 </summary>
	public class RecvUpdateBurstEventNewFlag
	{
		/// <summary>バーストユニークID </summary>
		public ulong[] burst_event_unique_id_list;

		/// <summary>
		/// The IDs are ulong values, so the element loop in the copy constructor yields a fully
		/// separate list; a source {7, 8} becomes a new array {7, 8}.
		/// </summary>
		public RecvUpdateBurstEventNewFlag(){
			burst_event_unique_id_list = new ulong[0];
		}
		public RecvUpdateBurstEventNewFlag(RecvUpdateBurstEventNewFlag n){
			burst_event_unique_id_list = new ulong[n.burst_event_unique_id_list.Length];
			for(int a=0;a<burst_event_unique_id_list.Length;a++){
				burst_event_unique_id_list[a] = n.burst_event_unique_id_list[a];
			}
		}

		public override string ToString(){
			return CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis();
		}
	};
	/// <summary>バーストイベント新規フラグ更新要求応答構造体 </summary>
	public class RecvUpdateBurstEventNewFlagR
	{
		/// <summary>返答結果 </summary>
		public Int32 result;

		public RecvUpdateBurstEventNewFlagR(){
			result = 0;
		}
		/// <summary>
		/// Only result is copied; a null n throws NullReferenceException.
		/// </summary>
		public RecvUpdateBurstEventNewFlagR(RecvUpdateBurstEventNewFlagR n){
			result = n.result;
		}

		/// <summary>
		/// Stores the code as an integer, readable back through getResult or ResultCode.
		/// </summary>
		public void setResult(RESULT_CODE _result){
			result = (int)_result;
		}
		public RESULT_CODE getResult(){
			return (RESULT_CODE)result;
		}
		public RESULT_CODE ResultCode {
			get {
				return (RESULT_CODE)result;
			}
		}

		public override string ToString(){
			return CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis();
		}
	};

	//各プレイヤーのドラフトに使用する現在の時間情報
	public class RecvNewGetDraftStatusNotify
	{
		//現在ドラフト進行中
		public NewDraftTimeData     draft_time_data;
		//残りドラフト件数
		public byte  draft_num;

		/// <summary>
		/// draft_num is a byte, so it holds 0 to 255; it starts at 0, and draft_time_data starts as
		/// a new NewDraftTimeData.
		/// </summary>
		public RecvNewGetDraftStatusNotify(){
			draft_time_data	= new NewDraftTimeData();
			draft_num	= 0;
		}
		/// <summary>
		/// draft_time_data is assigned from n rather than rebuilt, unlike the NewDraftCharaData
		/// array copy in the next class; draft_num is copied by value.
		/// </summary>
		public RecvNewGetDraftStatusNotify(RecvNewGetDraftStatusNotify n){
			draft_time_data = n.draft_time_data;
			draft_num = n.draft_num;
		}

		public override string ToString(){
			return CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis();
		}
	};
	//新規ドラフトで登場しているキャラクターのデータ
	public class RecvNewGetDraftCharaNotify
	{
		//獲得情報
		public NewDraftCharaData[]                          draft_chara_data;

		/// <summary>
		/// Starts as an empty array, so code that loops over draft_chara_data on a new instance
		/// runs zero times.
		/// </summary>
		public RecvNewGetDraftCharaNotify(){
			draft_chara_data = new NewDraftCharaData[0];
		}
		/// <summary>
		/// Allocates an array of the source length and fills it with new NewDraftCharaData objects
		/// built from each source element in index order.
		/// </summary>
		public RecvNewGetDraftCharaNotify(RecvNewGetDraftCharaNotify n){
			draft_chara_data = new NewDraftCharaData[n.draft_chara_data.Length];
			for(int a=0;a<draft_chara_data.Length;a++){
				draft_chara_data[a] = new NewDraftCharaData(n.draft_chara_data[a]);
			}
		}

		public override string ToString(){
			return CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis();
		}
	};
	//新規ドラフト開始要求
	public class RecvNewGetDraftStartData
	{	
		/// <summary>
		/// An empty message with no fields, like the other field-less classes in this file.
		/// </summary>
		public RecvNewGetDraftStartData(){
		}
		public RecvNewGetDraftStartData(RecvNewGetDraftStartData n){
		}

		public override string ToString(){
			return CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis();
		}
	};
	//ドラフト開始での返答要求
	public class RecvNewGetDraftStartDataR
	{
		//返答結果
		public Int32 result;

		/// <summary>
		/// result starts at 0; the code is set afterward through setResult.
		/// </summary>
		public RecvNewGetDraftStartDataR(){
			result = 0;
		}
		public RecvNewGetDraftStartDataR(RecvNewGetDraftStartDataR n){
			result = n.result;
		}

		/// <summary>
		/// The same cast-based storage as every other response class here.
		/// </summary>
		public void setResult(RESULT_CODE _result){
			result = (int)_result;
		}
		public RESULT_CODE getResult(){
			return (RESULT_CODE)result;
		}
		public RESULT_CODE ResultCode {
			get {
				return (RESULT_CODE)result;
			}
		}

		public override string ToString(){
			return CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis();
		}
	};
	// 新規ドラフトポイント情報更新
	public class RecvNewGetBetDraftPointNotify
	{
		//キャラクターのベットした情報
		public NewDraftCharaBetData[]                   draft_chara_bet_data;

		/// <summary>
		/// An empty bet array, not null, so the copy constructor can read its Length.
		/// </summary>
		public RecvNewGetBetDraftPointNotify(){
			draft_chara_bet_data = new NewDraftCharaBetData[0];
		}
		/// <summary>
		/// Rebuilds each NewDraftCharaBetData through its copy constructor; three source entries
		/// yield three new objects at the same indexes.
		/// </summary>
		public RecvNewGetBetDraftPointNotify(RecvNewGetBetDraftPointNotify n){
			draft_chara_bet_data = new NewDraftCharaBetData[n.draft_chara_bet_data.Length];
			for(int a=0;a<draft_chara_bet_data.Length;a++){
				draft_chara_bet_data[a] = new NewDraftCharaBetData(n.draft_chara_bet_data[a]);
			}
		}

		public override string ToString(){
			return CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis();
		}
	};
	//新規ドラフトにかけたポイントを要求
	public class RecvNewGetBetDraftPoint
	{	
		/// <summary>
		/// Carries no fields, so the copy constructor ignores n.
		/// </summary>
		public RecvNewGetBetDraftPoint(){
		}
		public RecvNewGetBetDraftPoint(RecvNewGetBetDraftPoint n){
		}

		public override string ToString(){
			return CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis();
		}
	};
	//[RecvNewGetBetDraftPoint]に対する返答要求
	public class RecvNewGetBetDraftPointR
	{
		//返答結果
		public Int32 result;

		/// <summary>
		/// result starts at 0.
		/// </summary>
		public RecvNewGetBetDraftPointR(){
			result = 0;
		}
		public RecvNewGetBetDraftPointR(RecvNewGetBetDraftPointR n){
			result = n.result;
		}

		public void setResult(RESULT_CODE _result){
			result = (int)_result;
		}
		public RESULT_CODE getResult(){
			return (RESULT_CODE)result;
		}
		public RESULT_CODE ResultCode {
			get {
				return (RESULT_CODE)result;
			}
		}

		public override string ToString(){
			return CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis();
		}
	};
	//新規ドラフトポイント追加要求
	public class RecvNewAddBetDraftPoint
	{
		//選手ID
		public UInt32 idx;
		//増加量
		public UInt32 add_point;
		//キャラクターのID
		public UInt64 town_chara_unique_id;

		/// <summary>
		/// All three fields start at 0; idx and add_point are UInt32 and town_chara_unique_id is
		/// UInt64, so none can hold a negative value.
		/// </summary>
		public RecvNewAddBetDraftPoint(){
			idx	= 0;
			add_point	= 0;
			town_chara_unique_id = 0;
		}
		/// <summary>
		/// Copies three value fields, giving an independent instance; idx 3, add_point 10 and
		/// town_chara_unique_id 42 come across unchanged.
		/// </summary>
		public RecvNewAddBetDraftPoint(RecvNewAddBetDraftPoint n){
			idx = n.idx;
			add_point = n.add_point;
			town_chara_unique_id = n.town_chara_unique_id;
		}

		public override string ToString(){
			return CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis();
		}
	};
	//[RecvNewAddBetDraftPoint]に対する返答要求
	public class RecvNewAddBetDraftPointR
	{
		//返答結果
		public Int32 result;

		/// <summary>
		/// result starts at 0 until a code is stored.
		/// </summary>
		public RecvNewAddBetDraftPointR(){
			result = 0;
		}
		public RecvNewAddBetDraftPointR(RecvNewAddBetDraftPointR n){
			result = n.result;
		}

		public void setResult(RESULT_CODE _result){
			result = (int)_result;
		}
		public RESULT_CODE getResult(){
			return (RESULT_CODE)result;
		}
		public RESULT_CODE ResultCode {
			get {
				return (RESULT_CODE)result;
			}
		}

		public override string ToString(){
			return CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis();
		}
	};
	// 新規ドラフト全体ポイント情報
	public class RecvGetRoundBetDraftPointNotify
	{
		//全体ポイント
		public UInt32 point;

		/// <summary>
		/// point is UInt32, ranging from 0 to 4294967295, and starts at 0.
		/// </summary>
		public RecvGetRoundBetDraftPointNotify(){
			point	= 0;
		}
		/// <summary>
		/// A single value copy; the new instance does not share state with n.
		/// </summary>
		public RecvGetRoundBetDraftPointNotify(RecvGetRoundBetDraftPointNotify n){
			point = n.point;
		}

		public override string ToString(){
			return CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis();
		}
	};
	//新規ドラフト全体ポイントを要求
	public class RecvNewGetRoundBetDraftPoint
	{	
		/// <summary>
		/// Field-less, so every instance serializes the same way.
		/// </summary>
		public RecvNewGetRoundBetDraftPoint(){
		}
		public RecvNewGetRoundBetDraftPoint(RecvNewGetRoundBetDraftPoint n){
		}

		public override string ToString(){
			return CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis();
		}
	};
	//[RecvNewGetRoundBetDraftPoint]に対する返答要求
	public class RecvNewGetRoundBetDraftPointR
	{
		//返答結果
		public Int32 result;
		//全体ポイント
		public UInt32 point;

		/// <summary>
		/// Unlike the other response classes, this one carries a payload beside result: point, also
		/// reset to 0 here and copied by value in the copy constructor below.
		/// </summary>
		public RecvNewGetRoundBetDraftPointR(){
			result = 0;
			point = 0;
		}
		public RecvNewGetRoundBetDraftPointR(RecvNewGetRoundBetDraftPointR n){
			result = n.result;
			point = n.point;
		}

		/// <summary>
		/// Sets only result; point is left as it is.
		/// </summary>
		public void setResult(RESULT_CODE _result){
			result = (int)_result;
		}
		public RESULT_CODE getResult(){
			return (RESULT_CODE)result;
		}
		public RESULT_CODE ResultCode {
			get {
				return (RESULT_CODE)result;
			}
		}

		public override string ToString(){
			return CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis();
		}
	};
	// 抽選済み通知
	public class RecvDraftCharaLotteryDataNotify
	{
		//キャラクターのドラフトに関する情報
		public DraftCharaLotteryData[]                      draft_chara_lottery_data;

		/// <summary>
		/// Begins with no lottery entries.
		/// </summary>
		public RecvDraftCharaLotteryDataNotify(){
			draft_chara_lottery_data = new DraftCharaLotteryData[0];
		}
		/// <summary>
		/// Each DraftCharaLotteryData is rebuilt through its copy constructor, so the new array
		/// holds new objects in the same order as the source.
		/// </summary>
		public RecvDraftCharaLotteryDataNotify(RecvDraftCharaLotteryDataNotify n){
			draft_chara_lottery_data = new DraftCharaLotteryData[n.draft_chara_lottery_data.Length];
			for(int a=0;a<draft_chara_lottery_data.Length;a++){
				draft_chara_lottery_data[a] = new DraftCharaLotteryData(n.draft_chara_lottery_data[a]);
			}
		}

		public override string ToString(){
			return CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis();
		}
	};
	//ドラフト終了で呼び出す要求
	public class RecvNewGetDraftResult
	{	
		/// <summary>
		/// No fields, so the instance alone is the message.
		/// </summary>
		public RecvNewGetDraftResult(){
		}
		public RecvNewGetDraftResult(RecvNewGetDraftResult n){
		}

		public override string ToString(){
			return CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis();
		}
	};
	//[RecvNewGetDraftResult]に対する返答要求
	public class RecvNewGetDraftResultR
	{
		//返答結果
		public Int32 result;

		/// <summary>
		/// result starts at 0.
		/// </summary>
		public RecvNewGetDraftResultR(){
			result = 0;
		}
		public RecvNewGetDraftResultR(RecvNewGetDraftResultR n){
			result = n.result;
		}

		public void setResult(RESULT_CODE _result){
			result = (int)_result;
		}
		public RESULT_CODE getResult(){
			return (RESULT_CODE)result;
		}
		public RESULT_CODE ResultCode {
			get {
				return (RESULT_CODE)result;
			}
		}

		public override string ToString(){
			return CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis();
		}
	};
	//前回の結果を要求
	public class RecvGetPrevDraftResult
	{	
		/// <summary>
		/// Field-less; both constructors leave the object empty.
		/// </summary>
		public RecvGetPrevDraftResult(){
		}
		public RecvGetPrevDraftResult(RecvGetPrevDraftResult n){
		}

		public override string ToString(){
			return CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis();
		}
	};
	//[RecvGetPrevDraftResult]に対する返答要求
	public class RecvGetPrevDraftResultR
	{
		//返答結果
		public Int32 result;

		/// <summary>
		/// Same result handling as the other response classes: an integer field read back through a
		/// cast.
		/// </summary>
		public RecvGetPrevDraftResultR(){
			result = 0;
		}
		public RecvGetPrevDraftResultR(RecvGetPrevDraftResultR n){
			result = n.result;
		}

		public void setResult(RESULT_CODE _result){
			result = (int)_result;
		}
		public RESULT_CODE getResult(){
			return (RESULT_CODE)result;
		}
		public RESULT_CODE ResultCode {
			get {
				return (RESULT_CODE)result;
			}
		}

		public override string ToString(){
			return CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis();
		}
	};
	//前回のドラフトを確認
	public class RecvIsExistPrevDraftResultNotify
	{
		//前回のドラフト結果があるかどうか
		public byte      is_exist_prev_data;

		/// <summary>
		/// is_exist_prev_data is a byte rather than a bool and starts at 0; the code here neither
		/// reads nor interprets it.
		/// </summary>
		public RecvIsExistPrevDraftResultNotify(){
			is_exist_prev_data	= 0;
		}
		public RecvIsExistPrevDraftResultNotify(RecvIsExistPrevDraftResultNotify n){
			is_exist_prev_data = n.is_exist_prev_data;
		}

		public override string ToString(){
			return CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis();
		}
	};
	//抽選結果通知
	public class RecvNewGetDraftResultNotify
	{
		//キャラクターのドラフトに関する情報(配列)
		public DraftResultTeamData[]                          team_data;

		/// <summary>
		/// Starts with an empty team array.
		/// </summary>
		public RecvNewGetDraftResultNotify(){
			team_data = new DraftResultTeamData[0];
		}
		/// <summary>
		/// Copies element by element through the DraftResultTeamData copy constructor; a
		/// zero-length source gives a zero-length copy.
		/// </summary>
		public RecvNewGetDraftResultNotify(RecvNewGetDraftResultNotify n){
			team_data = new DraftResultTeamData[n.team_data.Length];
			for(int a=0;a<team_data.Length;a++){
				team_data[a] = new DraftResultTeamData(n.team_data[a]);
			}
		}

		public override string ToString(){
			return CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis();
		}
	};
	//ドラフトで選ばれたインデックスの通知
	public class RecvDraftCharaUnlockListNotify
	{
		//IDx
		public byte[]                      idxs;

		/// <summary>
		/// idxs is a byte array, so each entry is 0 to 255; the copy constructor copies it byte by
		/// byte into a new array.
		/// </summary>
		public RecvDraftCharaUnlockListNotify(){
			idxs = new byte[0];
		}
		public RecvDraftCharaUnlockListNotify(RecvDraftCharaUnlockListNotify n){
			idxs = new byte[n.idxs.Length];
			for(int a=0;a<idxs.Length;a++){
				idxs[a] = n.idxs[a];
			}
		}

		public override string ToString(){
			return CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis();
		}
	};
	//ドラフト修正依頼要求
	public class RecvAddDraftList
	{
		/// <summary>
		/// The array begins empty; the copy constructor rebuilds each DraftCorrectionData element
		/// through its copy constructor.
		/// </summary>
		public DraftCorrectionData[]                 draft_correction_data;

		public RecvAddDraftList(){
			draft_correction_data = new DraftCorrectionData[0];
		}
		public RecvAddDraftList(RecvAddDraftList n){
			draft_correction_data = new DraftCorrectionData[n.draft_correction_data.Length];
			for(int a=0;a<draft_correction_data.Length;a++){
				draft_correction_data[a] = new DraftCorrectionData(n.draft_correction_data[a]);
			}
		}

		public override string ToString(){
			return CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis();
		}
	};
	//[RecvAddDraftList]に対する返答要求
	public class RecvAddDraftListR
	{
		//返答結果
		public Int32 result;

		/// <summary>
		/// result starts at 0.
		/// </summary>
		public RecvAddDraftListR(){
			result = 0;
		}
		public RecvAddDraftListR(RecvAddDraftListR n){
			result = n.result;
		}

		public void setResult(RESULT_CODE _result){
			result = (int)_result;
		}
		public RESULT_CODE getResult(){
			return (RESULT_CODE)result;
		}
		public RESULT_CODE ResultCode {
			get {
				return (RESULT_CODE)result;
			}
		}

		public override string ToString(){
			return CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis();
		}
	};
	//ドラフト修正依頼データの更新通知
	public class RecvGetDraftUpdateNotify
	{
		//データ
		public DraftUpdateData[]					draft_update_data_list;

		/// <summary>
		/// draft_update_data_list starts empty, not null.
		/// </summary>
		public RecvGetDraftUpdateNotify(){
			draft_update_data_list = new DraftUpdateData[0];
		}
		/// <summary>
		/// Each DraftUpdateData is copied into a new object, so the copy's array holds no element
		/// object from the source array.
		/// </summary>
		public RecvGetDraftUpdateNotify(RecvGetDraftUpdateNotify n){
			draft_update_data_list = new DraftUpdateData[n.draft_update_data_list.Length];
			for(int a=0;a<draft_update_data_list.Length;a++){
				draft_update_data_list[a] = new DraftUpdateData(n.draft_update_data_list[a]);
			}
		}

		public override string ToString(){
			return CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis();
		}
	};
	//ドラフト修正依頼データのリスト取得要求
	public class RecvGetDraftUpdateList
	{	
		/// <summary>
		/// Field-less; the copy constructor never reads its argument.
		/// </summary>
		public RecvGetDraftUpdateList(){
		}
		public RecvGetDraftUpdateList(RecvGetDraftUpdateList n){
		}

		public override string ToString(){
			return CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis();
		}
	};
	//[RecvGetDraftUpdateList]に対する返答要求
	public class RecvGetDraftUpdateListR
	{
		//返答結果
		public Int32 result;

		/// <summary>
		/// result starts at 0 until setResult is called.
		/// </summary>
		public RecvGetDraftUpdateListR(){
			result = 0;
		}
		public RecvGetDraftUpdateListR(RecvGetDraftUpdateListR n){
			result = n.result;
		}

		public void setResult(RESULT_CODE _result){
			result = (int)_result;
		}
		public RESULT_CODE getResult(){
			return (RESULT_CODE)result;
		}
		public RESULT_CODE ResultCode {
			get {
				return (RESULT_CODE)result;
			}
		}

		public override string ToString(){
			return CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis();
		}
	};
	//ドラフト修正依頼データの閲覧済み設定要求
	public class RecvSetDraftUpdateSeenList
	{
		//Idx
		public UInt64[]                     id;

		/// <summary>
		/// id holds UInt64 values, and a source {5, 9} becomes a new two-element array {5, 9} in
		/// the copy.
		/// </summary>
		public RecvSetDraftUpdateSeenList(){
			id = new UInt64[0];
		}
		public RecvSetDraftUpdateSeenList(RecvSetDraftUpdateSeenList n){
			id = new UInt64[n.id.Length];
			for(int a=0;a<id.Length;a++){
				id[a] = n.id[a];
			}
		}

		public override string ToString(){
			return CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis();
		}
	};
	//[RecvSetDraftUpdateSeenList]に対する返答要求
	public class RecvSetDraftUpdateSeenListR
	{
		//返答結果
		public Int32 result;

		/// <summary>
		/// result starts at 0.
		/// </summary>
		public RecvSetDraftUpdateSeenListR(){
			result = 0;
		}
		public RecvSetDraftUpdateSeenListR(RecvSetDraftUpdateSeenListR n){
			result = n.result;
		}

		public void setResult(RESULT_CODE _result){
			result = (int)_result;
		}
		public RESULT_CODE getResult(){
			return (RESULT_CODE)result;
		}
		public RESULT_CODE ResultCode {
			get {
				return (RESULT_CODE)result;
			}
		}

		public override string ToString(){
			return CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis();
		}
	};
	//獲得キャラの閲覧済み設定要求
	public class RecvSetDraftSeenList
	{
		//Idx
		public byte[]                     idx;

		/// <summary>
		/// idx is a byte array copied entry by entry into a new array of the same length.
		/// </summary>
		public RecvSetDraftSeenList(){
			idx = new byte[0];
		}
		public RecvSetDraftSeenList(RecvSetDraftSeenList n){
			idx = new byte[n.idx.Length];
			for(int a=0;a<idx.Length;a++){
				idx[a] = n.idx[a];
			}
		}

		public override string ToString(){
			return CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis();
		}
	};
	//[RecvSetDraftSeenList]に対する返答要求
	public class RecvSetDraftSeenListR
	{
		//返答結果
		public Int32 result;

		/// <summary>
		/// result starts at 0; getResult and ResultCode cast it back.
		/// </summary>
		public RecvSetDraftSeenListR(){
			result = 0;
		}
		public RecvSetDraftSeenListR(RecvSetDraftSeenListR n){
			result = n.result;
		}

		public void setResult(RESULT_CODE _result){
			result = (int)_result;
		}
		public RESULT_CODE getResult(){
			return (RESULT_CODE)result;
		}
		public RESULT_CODE ResultCode {
			get {
				return (RESULT_CODE)result;
			}
		}

		public override string ToString(){
			return CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis();
		}
	};
	//ドラフトで閲覧した全てのデータを取得する
	public class RecvGetDraftOwnDiscoverListNotify
	{
		//キャラクターのドラフトに関する情報(配列)
		public DraftOwnDiscoverData[]                          draft_own_discover_data_list;

		/// <summary>
		/// Starts with no discover entries.
		/// </summary>
		public RecvGetDraftOwnDiscoverListNotify(){
			draft_own_discover_data_list = new DraftOwnDiscoverData[0];
		}
		/// <summary>
		/// Rebuilds every DraftOwnDiscoverData through its copy constructor, keeping the source
		/// order.
		/// </summary>
		public RecvGetDraftOwnDiscoverListNotify(RecvGetDraftOwnDiscoverListNotify n){
			draft_own_discover_data_list = new DraftOwnDiscoverData[n.draft_own_discover_data_list.Length];
			for(int a=0;a<draft_own_discover_data_list.Length;a++){
				draft_own_discover_data_list[a] = new DraftOwnDiscoverData(n.draft_own_discover_data_list[a]);
			}
		}

		public override string ToString(){
			return CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis();
		}
	};
	//ドラフトで閲覧した全てのデータを取得する
	public class RecvGetDraftOwnDiscoverList
	{	
		/// <summary>
		/// No fields to set or copy.
		/// </summary>
		public RecvGetDraftOwnDiscoverList(){
		}
		public RecvGetDraftOwnDiscoverList(RecvGetDraftOwnDiscoverList n){
		}

		public override string ToString(){
			return CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis();
		}
	};
	//[RecvGetDraftOwnDiscoverList]に対する返答要求
	public class RecvGetDraftOwnDiscoverListR
	{
		//返答結果
		public Int32 result;

		/// <summary>
		/// result starts at 0.
		/// </summary>
		public RecvGetDraftOwnDiscoverListR(){
			result = 0;
		}
		public RecvGetDraftOwnDiscoverListR(RecvGetDraftOwnDiscoverListR n){
			result = n.result;
		}

		public void setResult(RESULT_CODE _result){
			result = (int)_result;
		}
		public RESULT_CODE getResult(){
			return (RESULT_CODE)result;
		}
		public RESULT_CODE ResultCode {
			get {
				return (RESULT_CODE)result;
			}
		}

		public override string ToString(){
			return CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis();
		}
	};
	// 新規ドラフト更新があるかどうかを通知
	public class RecvIsExistDraftUpdateNotify
	{
		//更新があるかどうか
		public byte is_valid;

		/// <summary>
		/// is_valid is a byte starting at 0, copied as is with no check of its value.
		/// </summary>
		public RecvIsExistDraftUpdateNotify(){
			is_valid = 0;
		}
		public RecvIsExistDraftUpdateNotify(RecvIsExistDraftUpdateNotify n){
			is_valid = n.is_valid;
		}

		public override string ToString(){
			return CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis();
		}
	};
	//新規ドラフト更新があるかどうかを要求
	public class RecvIsExistDraftUpdate
	{	
		/// <summary>
		/// Field-less, so the copy constructor ignores n.
		/// </summary>
		public RecvIsExistDraftUpdate(){
		}
		public RecvIsExistDraftUpdate(RecvIsExistDraftUpdate n){
		}

		public override string ToString(){
			return CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis();
		}
	};
}
