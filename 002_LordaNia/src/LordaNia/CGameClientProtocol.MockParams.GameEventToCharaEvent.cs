/*
 * Nested data classes inside CGameClientProtocol, each a set of public fields whose defaults are
 * set in its constructor. They come in three shapes. "Recv" classes carry request inputs. Classes
 * ending in R carry a reply whose int result is read and written through RESULT_CODE accessors.
 * "Notify" classes carry pushed data such as event, member, equipment and character-event lists.
 * Constructors set strings to string.Empty, arrays to zero-length arrays and nested objects to new
 * instances, so a freshly built instance holds no null string, array or object. No class holds
 * shared state or needs its members called in any order.
 */
using Network;

namespace LordaNia
{
public partial class CGameClientProtocol : BaseWWWProtocol
{
	/// <summary>
	/// Carries the next contact time together with a list of story event entries.
	/// </summary>
	public class CJsonMockSendParamGameEventDataNotify
	{
		public string next_contact_time;	/* 次回接続時間  */
		public StoryGameEventData[] story_event_data;	/* ストーリー情報 */

		public CJsonMockSendParamGameEventDataNotify()
		{
			next_contact_time = string.Empty;
			// A zero-length array rather than null lets a reader take Length or loop without a
			// null check: a new instance gives Length 0.
			story_event_data = new StoryGameEventData[0];
		}
	}

	/// <summary>
	/// Holds only the next contact time, which defaults to string.Empty.
	/// </summary>
	public class CJsonMockSendParamGameEventSchedule
	{
		public string next_contact_time;	/* 次回接続時間  */

		public CJsonMockSendParamGameEventSchedule()
		{
			next_contact_time = string.Empty;
		}
	}

	/// <summary>
	/// Both fields are unsigned, so neither can go below zero; a new instance reports event 0 at
	/// point 0.
	/// </summary>
	public class CJsonMockSendParamUpdateGameEventStoryPointNotify
	{
		public uint game_event_id;	/* ゲームイベントID  */
		public uint point;	/* 現在ストーリーポイント  */

		public CJsonMockSendParamUpdateGameEventStoryPointNotify()
		{
			game_event_id = 0;
			point = 0;
		}
	}

	/// <summary>
	/// Request inputs naming an event and a talk number, both unsigned and 0 by default.
	/// </summary>
	public class CJsonMockRecvParamReadStoryTalkEvent
	{
		public uint game_event_id;	/* イベントID  */
		public uint read_number;	/* 読み込んだ会話番号  */
		
		public CJsonMockRecvParamReadStoryTalkEvent()
		{
			game_event_id = 0;
			read_number = 0;
		}
	}

	/// <summary>
	/// Reply wrapper. The result code is stored as a plain int and converted to and from
	/// RESULT_CODE by the three members below.
	/// </summary>
	public class CJsonMockSendParamReadStoryTalkEventR
	{
		public int result;
		
		public CJsonMockSendParamReadStoryTalkEventR()
		{
			// 0 is the default code. It maps to whichever RESULT_CODE member has the value 0, if
			// one exists.
			result = 0; 
		}
		/// <summary>
		/// Stores the enum's underlying value, so setResult(x) followed by getResult() returns x.
		/// </summary>
		public void setResult(RESULT_CODE _result)
		{
			result = (int)_result;
		}
		/// <summary>
		/// A cast from int to an enum does not check that the value is defined. If result were set
		/// directly to a number with no RESULT_CODE member, this returns that number typed as
		/// RESULT_CODE.
		/// </summary>
		public RESULT_CODE getResult()
		{
			return (RESULT_CODE)result;
		}
		/// <summary>
		/// Read-only view that gives the same value as getResult(), for callers that prefer a
		/// property.
		/// </summary>
		public RESULT_CODE ResultCode{ get { return (RESULT_CODE)result; } }	

	}


	/// <summary>
	/// A request with no inputs. The empty class still gives the call a typed parameter object.
	/// </summary>
	public class CJsonMockRecvParamCheckGameEventSchedule
	{
		public CJsonMockRecvParamCheckGameEventSchedule(){
		}

	}
	
	
	/// <summary>
	/// Same int-backed result pattern as the talk-event reply: setResult, getResult and ResultCode
	/// all share the one result field.
	/// </summary>
	public class CJsonMockSendParamCheckGameEventScheduleR
	{
		public int result;
		
		public CJsonMockSendParamCheckGameEventScheduleR()
		{
			result = 0; 
		}
		public void setResult(RESULT_CODE _result)
		{
			result = (int)_result;
		}
		public RESULT_CODE getResult()
		{
			return (RESULT_CODE)result;
		}
		public RESULT_CODE ResultCode{ get { return (RESULT_CODE)result; } }	

	}

	/// <summary>
	/// Request input holding one serial code string, empty by default.
	/// </summary>
	public class CJsonMockRecvParamConfirmCampaignSerialCode
	{
		public string serial_code;			/* シリアルコード  */

		public CJsonMockRecvParamConfirmCampaignSerialCode()
		{
			serial_code = string.Empty;
		}
	}


	/// <summary>
	/// Reply carrying only the result code for the serial-code request.
	/// </summary>
	public class CJsonMockSendParamConfirmCampaignSerialCodeR
	{
		public int result;
		
		public CJsonMockSendParamConfirmCampaignSerialCodeR()
		{
			result = 0; 
		}
		public void setResult(RESULT_CODE _result)
		{
			result = (int)_result;
		}
		public RESULT_CODE getResult()
		{
			return (RESULT_CODE)result;
		}
		public RESULT_CODE ResultCode{ get { return (RESULT_CODE)result; } }	

	}

	/// <summary>
	/// Pushed message text, empty by default so a reader can use it without a null check.
	/// </summary>
	public class CJsonMockSendParamSerialCodeRewardNotify
	{
		public string result_message;	/* リザルトメッセージ  */

		public CJsonMockSendParamSerialCodeRewardNotify()
		{
			result_message = string.Empty;
		}
	}


	/// <summary>
	/// Request with no inputs for the list fetch whose reply is below.
	/// </summary>
	public class CJsonMockRecvParamGetObDataList
	{

		public CJsonMockRecvParamGetObDataList(){
		}
		
	}
	
	
	/// <summary>
	/// Reply carrying only the result code.
	/// </summary>
	public class CJsonMockSendParamGetObDataListR
	{
		public int result;
		
		public CJsonMockSendParamGetObDataListR()
		{
			result = 0; 
		}
		public void setResult(RESULT_CODE _result)
		{
			result = (int)_result;
		}
		public RESULT_CODE getResult()
		{
			return (RESULT_CODE)result;
		}
		public RESULT_CODE ResultCode{ get { return (RESULT_CODE)result; } }	

	}

	/// <summary>
	/// Pushed member list. It starts as a zero-length array, so an instance that is never filled
	/// reads as an empty list.
	/// </summary>
	public class CJsonMockSendParamObMemberListNotify
	{
		public NewMemberData[] member_data;	/* 編成リスト  */

		public CJsonMockSendParamObMemberListNotify()
		{
			member_data = new NewMemberData[0];
		}
	}

	/// <summary>
	/// Pushed equipment list, empty by default.
	/// </summary>
	public class CJsonMockSendParamObEquipListNotify
	{
		public LordaNia.EquipData[] ob_equip_data_list;	/* 装備リスト  */

		public CJsonMockSendParamObEquipListNotify()
		{
			// The type is fully qualified as LordaNia.EquipData so this field names that class and no
			// other type called EquipData.
			ob_equip_data_list = new LordaNia.EquipData[0];
		}
	}


	/// <summary>
	/// command selects the operation by number and args holds its string arguments. A new instance
	/// has command 0 and no arguments.
	/// </summary>
	public class CJsonMockRecvParamCheatCommand
	{
		public uint command;
		public string[] args;
		
		public CJsonMockRecvParamCheatCommand()
		{
			command = 0;
			args = new string[0];
		}
	}
	
	/// <summary>
	/// Same result pattern, with ResultCode written as a multi-line property; it still returns the
	/// same value as getResult().
	/// </summary>
	public class CJsonMockSendParamCheatCommandR
	{
		public int result;
		
		public CJsonMockSendParamCheatCommandR()
		{
			result = 0;
		}
		
		public void setResult(RESULT_CODE _result)
		{
			result = (int)_result;
		}
		
		public RESULT_CODE getResult()
		{
			return (RESULT_CODE)result;
		}
		
		public RESULT_CODE ResultCode
		{
			get{ return (RESULT_CODE)result; }
		}
		
		
	}
	
	
	/// <summary>
	/// The nested Authentication is constructed up front, so auth is never null on a new instance.
	/// </summary>
	public class CJsonMockRecvParamTestLogin
	{
		public Authentication auth;
		
		public CJsonMockRecvParamTestLogin()
		{
			auth = new Authentication();
		}
	}
	
	
	/// <summary>
	/// Reply carrying only the result code for the login request.
	/// </summary>
	public class CJsonMockSendParamTestLoginR
	{
		public int result;
		
		public CJsonMockSendParamTestLoginR()
		{
			result = 0; 
		}
		public void setResult(RESULT_CODE _result)
		{
			result = (int)_result;
		}
		public RESULT_CODE getResult()
		{
			return (RESULT_CODE)result;
		}
		public RESULT_CODE ResultCode{ get { return (RESULT_CODE)result; } }	

	}

	
	/// <summary>
	/// Request with no inputs.
	/// </summary>
	public class CJsonMockRecvParamTestDraftStart
	{

		public CJsonMockRecvParamTestDraftStart(){
		}
		
	}
	
	
	public class CJsonMockSendParamTestDraftStartR
	{
		public int result;
		
		public CJsonMockSendParamTestDraftStartR()
		{
			result = 0; 
		}
		public void setResult(RESULT_CODE _result)
		{
			result = (int)_result;
		}
		public RESULT_CODE getResult()
		{
			return (RESULT_CODE)result;
		}
		public RESULT_CODE ResultCode{ get { return (RESULT_CODE)result; } }	

	}
	
	
	/// <summary>
	/// Request with no inputs, paired with the reply below.
	/// </summary>
	public class CJsonMockRecvParamTestDraftEnd
	{

		public CJsonMockRecvParamTestDraftEnd(){
		}
		
	}
	
	
	public class CJsonMockSendParamTestDraftEndR
	{
		public int result;
		
		public CJsonMockSendParamTestDraftEndR()
		{
			result = 0; 
		}
		public void setResult(RESULT_CODE _result)
		{
			result = (int)_result;
		}
		public RESULT_CODE getResult()
		{
			return (RESULT_CODE)result;
		}
		public RESULT_CODE ResultCode{ get { return (RESULT_CODE)result; } }	

	}

	
	/// <summary>
	/// Request with no inputs.
	/// </summary>
	public class CJsonMockRecvParamTestSeasonStart
	{

		public CJsonMockRecvParamTestSeasonStart(){
		}
		
	}
	
	
	public class CJsonMockSendParamTestSeasonStartR
	{
		public int result;
		
		public CJsonMockSendParamTestSeasonStartR()
		{
			result = 0; 
		}
		public void setResult(RESULT_CODE _result)
		{
			result = (int)_result;
		}
		public RESULT_CODE getResult()
		{
			return (RESULT_CODE)result;
		}
		public RESULT_CODE ResultCode{ get { return (RESULT_CODE)result; } }	

	}

	
	/// <summary>
	/// Request with no inputs.
	/// </summary>
	public class CJsonMockRecvParamTestSeasonEnd
	{

		public CJsonMockRecvParamTestSeasonEnd(){
		}
		
	}
	
	
	public class CJsonMockSendParamTestSeasonEndR
	{
		public int result;
		
		public CJsonMockSendParamTestSeasonEndR()
		{
			result = 0; 
		}
		public void setResult(RESULT_CODE _result)
		{
			result = (int)_result;
		}
		public RESULT_CODE getResult()
		{
			return (RESULT_CODE)result;
		}
		public RESULT_CODE ResultCode{ get { return (RESULT_CODE)result; } }	

	}

	/// <summary>
	/// match_num is a byte, so it can only hold 0 to 255.
	/// </summary>
	public class CJsonMockRecvParamTestMatch
	{
		/// <summary>
		/// Defaults to 0 in the constructor.
		/// </summary>
		public byte match_num;

		public CJsonMockRecvParamTestMatch()
		{
			match_num = 0;
		}

	}


	/// <summary>
	/// Reply carrying only the result code.
	/// </summary>
	public class CJsonMockSendParamTestMatchR
	{
		public int result;

		public CJsonMockSendParamTestMatchR()
		{
			result = 0; 
		}
		public void setResult(RESULT_CODE _result)
		{
			result = (int)_result;
		}
		public RESULT_CODE getResult()
		{
			return (RESULT_CODE)result;
		}
		public RESULT_CODE ResultCode{ get { return (RESULT_CODE)result; } }	

	}


	/// <summary>
	/// Request with no inputs.
	/// </summary>
	public class CJsonMockRecvParamTest1
	{

		public CJsonMockRecvParamTest1(){
		}
		
	}
	
	public class CJsonMockSendParamTest1R
	{
		public int result;
		
		public CJsonMockSendParamTest1R()
		{
			result = 0; 
		}
		public void setResult(RESULT_CODE _result)
		{
			result = (int)_result;
		}
		public RESULT_CODE getResult()
		{
			return (RESULT_CODE)result;
		}
		public RESULT_CODE ResultCode{ get { return (RESULT_CODE)result; } }	

	}

	/// <summary>
	/// Pushed value held in a byte, range 0 to 255, default 0.
	/// </summary>
	public class CJsonMockSendParamTestNotify1
	{
		public byte number;

		public CJsonMockSendParamTestNotify1()
		{
			number = 0;
		}
	}


	/// <summary>
	/// Request with no inputs.
	/// </summary>
	public class CJsonMockRecvParamTest2
	{

		public CJsonMockRecvParamTest2(){
		}
		
	}
	
	public class CJsonMockSendParamTest2R
	{
		public int result;
		
		public CJsonMockSendParamTest2R()
		{
			result = 0; 
		}
		public void setResult(RESULT_CODE _result)
		{
			result = (int)_result;
		}
		public RESULT_CODE getResult()
		{
			return (RESULT_CODE)result;
		}
		public RESULT_CODE ResultCode{ get { return (RESULT_CODE)result; } }	

	}


	/// <summary>
	/// Request with no inputs.
	/// </summary>
	public class CJsonMockRecvParamTest3
	{

		public CJsonMockRecvParamTest3(){
		}
		
	}
	
	public class CJsonMockSendParamTest3R
	{
		public int result;
		
		public CJsonMockSendParamTest3R()
		{
			result = 0; 
		}
		public void setResult(RESULT_CODE _result)
		{
			result = (int)_result;
		}
		public RESULT_CODE getResult()
		{
			return (RESULT_CODE)result;
		}
		public RESULT_CODE ResultCode{ get { return (RESULT_CODE)result; } }	

	}


	/// <summary>
	/// Request with no inputs.
	/// </summary>
	public class CJsonMockRecvParamTestPlatinumCup
	{

		public CJsonMockRecvParamTestPlatinumCup(){
		}
		
	}
	
	public class CJsonMockSendParamTestPlatinumCupR
	{
		public int result;
		
		public CJsonMockSendParamTestPlatinumCupR()
		{
			result = 0; 
		}
		public void setResult(RESULT_CODE _result)
		{
			result = (int)_result;
		}
		public RESULT_CODE getResult()
		{
			return (RESULT_CODE)result;
		}
		public RESULT_CODE ResultCode{ get { return (RESULT_CODE)result; } }	
	}

	
	/// <summary>
	/// Seven byte settings, each limited to 0 to 255. A count or interval above 255 cannot be held
	/// in these fields and would need a wider type.
	/// </summary>
	public class CJsonMockRecvParamTestProtoSeason
	{
		public byte season_num;
		public byte match_num;
		public byte match_interval;
		public byte draft_num;
		public byte draft_interval;
		public byte bot_bet_interval;
		public byte switch_month_interval;

		/// <summary>
		/// Every setting starts at 0, so a caller must assign each value it means to send.
		/// </summary>
		public CJsonMockRecvParamTestProtoSeason()
		{
			season_num = 0;
			match_num = 0;
			match_interval = 0;
			draft_num = 0;
			draft_interval = 0;
			bot_bet_interval = 0;
			switch_month_interval = 0;
		}
	}

	/// <summary>
	/// Reply carrying only the result code.
	/// </summary>
	public class CJsonMockSendParamTestProtoSeasonR
	{
		public int result;
		
		public CJsonMockSendParamTestProtoSeasonR()
		{
			result = 0; 
		}
		public void setResult(RESULT_CODE _result)
		{
			result = (int)_result;
		}
		public RESULT_CODE getResult()
		{
			return (RESULT_CODE)result;
		}
		public RESULT_CODE ResultCode{ get { return (RESULT_CODE)result; } }	
	}
	

	/// <summary>
	/// Every field is a uint, so none can be negative, and each can hold up to 4294967295.
	/// </summary>
	public class CJsonMockRecvParamTestBetaSeason
	{
		/*月跨ぎ発生インターバル.*/
		public uint switch_month_interval;
		/*マッチ後半開始UnixTime時刻.*/
		public uint match_second_half_unixtime_offset;
		/*ドラフト終了UnixTime時刻.*/
		public uint draft_end_unixtime_offset;
		/*シーズン退場UnixTime時刻.*/
		public uint season_off_unixtime_offset;
		/*ドラフト結果チェックUnixTime時刻.*/
		public uint draft_result_unixtime_offset;
		/*シーズン終了UnixTime時刻.*/
		public uint season_end_unixtime_offset;
		/*シーズン開始UnixTime時刻.*/
		public uint season_start_unixtime_offset;


		/// <summary>
		/// All offsets and the interval start at 0 until the caller sets them.
		/// </summary>
		public CJsonMockRecvParamTestBetaSeason()
		{
			switch_month_interval = 0;
			match_second_half_unixtime_offset = 0;
			draft_end_unixtime_offset = 0;
			season_off_unixtime_offset = 0;
			draft_result_unixtime_offset = 0;
			season_end_unixtime_offset = 0;
			season_start_unixtime_offset = 0;
		}
	}

	/// <summary>
	/// Reply carrying only the result code.
	/// </summary>
	public class CJsonMockSendParamTestBetaSeasonR
	{
		public int result;

		public CJsonMockSendParamTestBetaSeasonR()
		{
			result = 0; 
		}
		public void setResult(RESULT_CODE _result)
		{
			result = (int)_result;
		}
		public RESULT_CODE getResult()
		{
			return (RESULT_CODE)result;
		}
		public RESULT_CODE ResultCode{ get { return (RESULT_CODE)result; } }	
	}


	/// <summary>
	/// Request carrying a list of match parameter entries; it is an empty array, not null, until
	/// filled.
	/// </summary>
	public class CJsonMockRecvParamTestChangeMatchParam
	{
		public MatchParamData[] match_param_data_list;

		public CJsonMockRecvParamTestChangeMatchParam()
		{
			match_param_data_list = new MatchParamData[0];
		}
	}

	/// <summary>
	/// Reply carrying only the result code.
	/// </summary>
	public class CJsonMockSendParamTestChangeMatchParamR
	{
		public int result;
		
		public CJsonMockSendParamTestChangeMatchParamR()
		{
			result = 0; 
		}
		public void setResult(RESULT_CODE _result)
		{
			result = (int)_result;
		}
		public RESULT_CODE getResult()
		{
			return (RESULT_CODE)result;
		}
		public RESULT_CODE ResultCode{ get { return (RESULT_CODE)result; } }	
	}

	
	
	/// <summary>
	/// Carries two match orders, one in match_order and one in enemy_match_order.
	/// </summary>
	public class CJsonMockRecvParamTestMatchSimulation
	{
		public MatchOrder match_order;
		public MatchOrder enemy_match_order;
		
		public CJsonMockRecvParamTestMatchSimulation()
		{
			// Both orders are built here, so neither field is null on a new instance and a caller
			// can set their members directly.
			match_order = new MatchOrder();
			enemy_match_order = new MatchOrder();
		}
	}
	
	/// <summary>
	/// Reply carrying only the result code.
	/// </summary>
	public class CJsonMockSendParamTestMatchSimulationR
	{
		public int result;
		
		public CJsonMockSendParamTestMatchSimulationR()
		{
			result = 0; 
		}
		public void setResult(RESULT_CODE _result)
		{
			result = (int)_result;
		}
		public RESULT_CODE getResult()
		{
			return (RESULT_CODE)result;
		}
		public RESULT_CODE ResultCode{ get { return (RESULT_CODE)result; } }	
	}
	
	
	/// <summary>
	/// Carries the time as a string, not a parsed date; an empty string is the default.
	/// </summary>
	public class CJsonMockRecvParamTestSetServerTime
	{
		public string time;	/* 設定時間  */
		
		public CJsonMockRecvParamTestSetServerTime()
		{
			time = string.Empty;
		}
	}
	
	/// <summary>
	/// Reply carrying only the result code.
	/// </summary>
	public class CJsonMockSendParamTestSetServerTimeR
	{
		public int result;
		
		public CJsonMockSendParamTestSetServerTimeR()
		{
			result = 0; 
		}
		public void setResult(RESULT_CODE _result)
		{
			result = (int)_result;
		}
		public RESULT_CODE getResult()
		{
			return (RESULT_CODE)result;
		}
		public RESULT_CODE ResultCode{ get { return (RESULT_CODE)result; } }	
	}
	

	/// <summary>
	/// season_count is a signed int, so unlike most counts in this file it can hold negative
	/// values.
	/// </summary>
	public class CJsonMockRecvParamTestDraftEntrySimulation
	{
		public int season_count;
		
		public CJsonMockRecvParamTestDraftEntrySimulation()
		{
			season_count = 0;
		}
	}
	
	
	/// <summary>
	/// Unlike the plain replies, this one carries a list of draft entries as well as the result
	/// code. The list starts empty, so a reply with no entries reads as Length 0.
	/// </summary>
	public class CJsonMockSendParamTestDraftEntrySimulationR
	{
		public int result;
		public DraftEntryData[] draft_entyr_list;
		
		public CJsonMockSendParamTestDraftEntrySimulationR()
		{
			result = 0; 
			draft_entyr_list = new DraftEntryData[0];
		}
		public void setResult(RESULT_CODE _result)
		{
			result = (int)_result;
		}
		public RESULT_CODE getResult()
		{
			return (RESULT_CODE)result;
		}
		public RESULT_CODE ResultCode{ get { return (RESULT_CODE)result; } }	
	}
	
	
	/// <summary>
	/// Request with no inputs.
	/// </summary>
	public class CJsonMockRecvParamPing
	{

		public CJsonMockRecvParamPing(){
		}
		
	}
	
	
	/// <summary>
	/// The reply adds server_utc, a string that is empty by default, next to the result code.
	/// </summary>
	public class CJsonMockSendParamPingR
	{
		public int result;
		public string server_utc;
		
		public CJsonMockSendParamPingR()
		{
			result = 0;
			server_utc = string.Empty;
		}
		public void setResult(RESULT_CODE _result)
		{
			result = (int)_result;
		}
		public RESULT_CODE getResult()
		{
			return (RESULT_CODE)result;
		}
		public RESULT_CODE ResultCode{ get { return (RESULT_CODE)result; } }	
	}


	/// <summary>
	/// Request with no inputs.
	/// </summary>
	public class CJsonMockRecvParamGetMyPageInfo
	{

		public CJsonMockRecvParamGetMyPageInfo(){
		}
		
	}
	
	
	/// <summary>
	/// The reply pairs the result code with one MyPageData object, built in the constructor so it
	/// is never null on a new instance.
	/// </summary>
	public class CJsonMockSendParamGetMyPageInfoR
	{
		public int result;
		public MyPageData my_page_data;
		
		public CJsonMockSendParamGetMyPageInfoR()
		{
			result = 0;
			my_page_data = new MyPageData();
		}
		public void setResult(RESULT_CODE _result)
		{
			result = (int)_result;
		}
		public RESULT_CODE getResult()
		{
			return (RESULT_CODE)result;
		}
		public RESULT_CODE ResultCode{ get { return (RESULT_CODE)result; } }	
	}

	
	/// <summary>
	/// Pushed list of character event entries, empty by default.
	/// </summary>
	public class CJsonMockSendParamCharaEventListNotify
	{
		public CharaEventData[] chara_event_data_list;	/* キャラクターイベントデータ  */
		
		public CJsonMockSendParamCharaEventListNotify()
		{
			chara_event_data_list = new CharaEventData[0];
		}
	}
	
	
	/// <summary>
	/// Pushes a single character event entry, created in the constructor rather than left null.
	/// </summary>
	public class CJsonMockSendParamCharaEventNotify
	{
		public CharaEventData chara_event_data;	/* キャラクターイベントデータ  */
		
		public CJsonMockSendParamCharaEventNotify()
		{
			chara_event_data = new CharaEventData();
		}
	}

}//class CGameClientProtocol : BaseWWWProtocol
}
