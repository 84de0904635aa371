/*
 * Defines nested data-holder classes inside the partial CGameClientProtocol. Most are grouped by
 * operation name into an input-shaped class, an R class holding an int result code and, for some,
 * a class carrying payload objects or arrays. No class holds logic beyond default construction and
 * enum-to-int conversion, so all behavior lives in the code that fills and reads them. Each
 * constructor sets reference fields to an empty array, a new instance or string.Empty and numeric
 * fields to 0, so a freshly built instance has no null members. Enum values are kept in public int
 * fields and reached through cast-based setters and getters.
 */
using UnityEngine;
using Network;

namespace LordaNia
{
public partial class CGameClientProtocol : BaseWWWProtocol
{
	#region CJsonMockSendParamGetMonthlyEvaluationNotify
	/// <summary>
	/// Carries one MonthlyEvaluationData payload. The constructor allocates it, so code reading a
	/// fresh instance can reach its members without first checking for null.
	/// </summary>
	public class CJsonMockSendParamGetMonthlyEvaluationNotify {
		public MonthlyEvaluationData monthly_evaluation_data;
		public CJsonMockSendParamGetMonthlyEvaluationNotify() {
			monthly_evaluation_data = new MonthlyEvaluationData();
		}
	}
	#endregion CJsonMockSendParamGetMonthlyEvaluationNotify

	#region CJsonMockRecvParamGetMonthlyEvaluation
	/// <summary>
	/// Has no fields. An instance carries no data of its own and matches by name with
	/// CJsonMockSendParamGetMonthlyEvaluationR below.
	/// </summary>
	public class CJsonMockRecvParamGetMonthlyEvaluation {
		public CJsonMockRecvParamGetMonthlyEvaluation() {
		}
	}
	#endregion CJsonMockRecvParamGetMonthlyEvaluation

	#region CJsonMockSendParamGetMonthlyEvaluationR
	/// <summary>
	/// Result holder. The int field keeps a RESULT_CODE as its numeric value, and setResult,
	/// getResult and ResultCode give the typed access to it.
	/// </summary>
	public class CJsonMockSendParamGetMonthlyEvaluationR {
		/// <summary>
		/// Declared as int rather than RESULT_CODE, so the public field stays a plain number. A new
		/// instance starts at 0.
		/// </summary>
		public int result;
		public CJsonMockSendParamGetMonthlyEvaluationR() {
			result = 0;
		}
		/// <summary>
		/// Converts the enum to its number. For a member defined as 3, result becomes 3 and
		/// getResult later returns that same member.
		/// </summary>
		public void setResult(RESULT_CODE _result) {
			result = (int)_result;
		}
		/// <summary>
		/// Casts back without any range check. C# lets any int be cast to an enum, so a stored
		/// number that matches no RESULT_CODE member comes back as an unnamed value instead of
		/// throwing.
		/// </summary>
		public RESULT_CODE getResult() {
			return (RESULT_CODE)result;
		}
		/// <summary>
		/// Read-only twin of getResult that uses the same cast. With no setter, writes must go
		/// through setResult or the field itself.
		/// </summary>
		public RESULT_CODE ResultCode {
			get {
				return (RESULT_CODE)result;
			}
		}
	}
	#endregion CJsonMockSendParamGetMonthlyEvaluationR

	#region CJsonMockRecvParamConfirmMonthlyEvaluation
	/// <summary>
	/// Input shape carrying a season delimiter. Like the result holders, it stores the enum as an
	/// int behind a typed setter and getter.
	/// </summary>
	public class CJsonMockRecvParamConfirmMonthlyEvaluation {
		/// <summary>
		/// Starts at 0. getDelimiterType then returns the SEASON_DELIMITER_TYPE member whose value
		/// is 0, or an unnamed value if the enum defines none.
		/// </summary>
		public int delimiter_type;
		public CJsonMockRecvParamConfirmMonthlyEvaluation() {
			delimiter_type = 0;
		}
		/// <summary>
		/// Stores the numeric value of the given member. Passing a member numbered 2 leaves
		/// delimiter_type at 2.
		/// </summary>
		public void setDelimiterType(SEASON_DELIMITER_TYPE _delimiter_type) {
			delimiter_type = (int)_delimiter_type;
		}
		/// <summary>
		/// Casts the stored int back unchecked. It has the same out-of-range behavior as the result
		/// getters: no exception, just an unnamed enum value.
		/// </summary>
		public SEASON_DELIMITER_TYPE getDelimiterType() {
			return (SEASON_DELIMITER_TYPE)delimiter_type;
		}
	}
	#endregion CJsonMockRecvParamConfirmMonthlyEvaluation

	#region CJsonMockSendParamConfirmMonthlyEvaluationR
	/// <summary>
	/// Same result layout as the monthly evaluation fetch. Each class repeats its members rather
	/// than sharing a base, so changing one holder leaves the others as they were.
	/// </summary>
	public class CJsonMockSendParamConfirmMonthlyEvaluationR {
		public int result;
		public CJsonMockSendParamConfirmMonthlyEvaluationR() {
			result = 0;
		}
		public void setResult(RESULT_CODE _result) {
			result = (int)_result;
		}
		public RESULT_CODE getResult() {
			return (RESULT_CODE)result;
		}
		public RESULT_CODE ResultCode {
			get {
				return (RESULT_CODE)result;
			}
		}
	}
	#endregion CJsonMockSendParamConfirmMonthlyEvaluationR

	#region CJsonMockRecvParamReserveMonthlyEvaluation
	/// <summary>
	/// Empty input shape. It matches by name with CJsonMockSendParamReserveMonthlyEvaluationR.
	/// </summary>
	public class CJsonMockRecvParamReserveMonthlyEvaluation {
		public CJsonMockRecvParamReserveMonthlyEvaluation() {
		}
	}
	#endregion CJsonMockRecvParamReserveMonthlyEvaluation

	#region CJsonMockSendParamReserveMonthlyEvaluationR
	/// <summary>
	/// Result holder for the reserve operation. A new instance reports the RESULT_CODE numbered 0
	/// until setResult is called.
	/// </summary>
	public class CJsonMockSendParamReserveMonthlyEvaluationR {
		public int result;
		public CJsonMockSendParamReserveMonthlyEvaluationR() {
			result = 0;
		}
		public void setResult(RESULT_CODE _result) {
			result = (int)_result;
		}
		public RESULT_CODE getResult() {
			return (RESULT_CODE)result;
		}
		public RESULT_CODE ResultCode {
			get {
				return (RESULT_CODE)result;
			}
		}
	}
	#endregion CJsonMockSendParamReserveMonthlyEvaluationR

	#region CJsonMockRecvParamEndTutorial
	/// <summary>
	/// Field-less input shape for the tutorial end operation.
	/// </summary>
	public class CJsonMockRecvParamEndTutorial {
		public CJsonMockRecvParamEndTutorial() {
		}
	}
	#endregion CJsonMockRecvParamEndTutorial

	#region CJsonMockSendParamEndTutorialR
	/// <summary>
	/// Result holder. getResult and ResultCode always agree because both read the same field
	/// through the same cast.
	/// </summary>
	public class CJsonMockSendParamEndTutorialR {
		public int result;
		public CJsonMockSendParamEndTutorialR() {
			result = 0;
		}
		public void setResult(RESULT_CODE _result) {
			result = (int)_result;
		}
		public RESULT_CODE getResult() {
			return (RESULT_CODE)result;
		}
		public RESULT_CODE ResultCode {
			get {
				return (RESULT_CODE)result;
			}
		}
	}
	#endregion CJsonMockSendParamEndTutorialR

	#region CJsonMockRecvParamGetStandingsData
	/// <summary>
	/// Field-less input shape for the standings fetch.
	/// </summary>
	public class CJsonMockRecvParamGetStandingsData {
		public CJsonMockRecvParamGetStandingsData() {
		}
	}
	#endregion CJsonMockRecvParamGetStandingsData

	#region CJsonMockSendParamGetStandingsDataR
	/// <summary>
	/// Result holder for the standings fetch. It stores the code as int and casts back on each
	/// read.
	/// </summary>
	public class CJsonMockSendParamGetStandingsDataR {
		public int result;
		public CJsonMockSendParamGetStandingsDataR() {
			result = 0;
		}
		public void setResult(RESULT_CODE _result) {
			result = (int)_result;
		}
		public RESULT_CODE getResult() {
			return (RESULT_CODE)result;
		}
		public RESULT_CODE ResultCode {
			get {
				return (RESULT_CODE)result;
			}
		}
	}
	#endregion CJsonMockSendParamGetStandingsDataR

	#region CJsonMockRecvParamUpdateTutorialId
	/// <summary>
	/// Holds string arguments. The zero-length array from the constructor gives Length 0 instead of
	/// null, so a loop over args on a fresh instance runs no iterations.
	/// </summary>
	public class CJsonMockRecvParamUpdateTutorialId {
		public string[] args;
		public CJsonMockRecvParamUpdateTutorialId() {
			args = new string[0];
		}
	}
	#endregion CJsonMockRecvParamUpdateTutorialId

	#region CJsonMockSendParamUpdateTutorialIdR
	/// <summary>
	/// Result holder paired with the tutorial id update input above.
	/// </summary>
	public class CJsonMockSendParamUpdateTutorialIdR {
		public int result;
		public CJsonMockSendParamUpdateTutorialIdR() {
			result = 0;
		}
		public void setResult(RESULT_CODE _result) {
			result = (int)_result;
		}
		public RESULT_CODE getResult() {
			return (RESULT_CODE)result;
		}
		public RESULT_CODE ResultCode {
			get {
				return (RESULT_CODE)result;
			}
		}
	}
	#endregion CJsonMockSendParamUpdateTutorialIdR
	
	#region CJsonMockSendParamGetCsJsResultDataNotify
	/// <summary>
	/// Wraps a single SeasonRankingData, allocated in the constructor so the field is never null on
	/// a new instance.
	/// </summary>
	public class CJsonMockSendParamGetCsJsResultDataNotify {
		public SeasonRankingData season_ranking_data;
		public CJsonMockSendParamGetCsJsResultDataNotify() {
			season_ranking_data = new SeasonRankingData();
		}
	}
	#endregion CJsonMockSendParamGetCsJsResultDataNotify
	
	#region CJsonMockSendParamGetCsMatchResultNotify
	/// <summary>
	/// Carries two MatchResultData values built as separate instances. Filling one of them never
	/// changes the other.
	/// </summary>
	public class CJsonMockSendParamGetCsMatchResultNotify {
		public MatchResultData top_match_result_data;
		public MatchResultData bottom_match_result_data;
		public CJsonMockSendParamGetCsMatchResultNotify() {
			top_match_result_data = new MatchResultData();
			bottom_match_result_data = new MatchResultData();
		}
	}
	#endregion CJsonMockSendParamGetCsMatchResultNotify
	
	#region CJsonMockSendParamGetBurstEventNotify
	/// <summary>
	/// Payload holding a BurstEventData array. It starts empty rather than null.
	/// </summary>
	public class CJsonMockSendParamGetBurstEventNotify {
		public BurstEventData[] burst_event_data_list;
		public CJsonMockSendParamGetBurstEventNotify() {
			burst_event_data_list = new BurstEventData[0];
		}
	}
	#endregion CJsonMockSendParamGetBurstEventNotify

	#region CJsonMockRecvParamUpdateBurstEventNewFlag
	/// <summary>
	/// List of ulong ids, each in the range 0 to 18,446,744,073,709,551,615. The constructor leaves
	/// it as a zero-length array.
	/// </summary>
	public class CJsonMockRecvParamUpdateBurstEventNewFlag {
		public ulong[] burst_event_unique_id_list;
		public CJsonMockRecvParamUpdateBurstEventNewFlag() {
			burst_event_unique_id_list = new ulong[0];
		}
	}
	#endregion CJsonMockRecvParamUpdateBurstEventNewFlag

	#region CJsonMockSendParamUpdateBurstEventNewFlagR
	/// <summary>
	/// Result holder for the burst event flag update.
	/// </summary>
	public class CJsonMockSendParamUpdateBurstEventNewFlagR {
		public int result;
		public CJsonMockSendParamUpdateBurstEventNewFlagR() {
			result = 0;
		}
		public void setResult(RESULT_CODE _result) {
			result = (int)_result;
		}
		public RESULT_CODE getResult() {
			return (RESULT_CODE)result;
		}
		public RESULT_CODE ResultCode {
			get {
				return (RESULT_CODE)result;
			}
		}
	}
	#endregion CJsonMockSendParamUpdateBurstEventNewFlagR
	
	#region CJsonMockSendParamNewGetDraftStatusNotify
	/// <summary>
	/// Draft status payload: one NewDraftTimeData instance plus a byte count.
	/// </summary>
	public class CJsonMockSendParamNewGetDraftStatusNotify {
		public NewDraftTimeData draft_time_data;
		/// <summary>
		/// Being a byte, this count can only be 0 to 255.
		/// </summary>
		public byte draft_num;		// ドラフト人数.
		public CJsonMockSendParamNewGetDraftStatusNotify() {
			draft_time_data = new NewDraftTimeData();
			draft_num = 0;
		}
	}
	#endregion CJsonMockSendParamNewGetDraftStatusNotify
	
	#region CJsonMockSendParamNewGetDraftCharaNotify
	/// <summary>
	/// Array of NewDraftCharaData. A new instance has an empty array.
	/// </summary>
	public class CJsonMockSendParamNewGetDraftCharaNotify {
		public NewDraftCharaData[] draft_chara_data;
		public CJsonMockSendParamNewGetDraftCharaNotify() {
			draft_chara_data = new NewDraftCharaData[0];
		}
	}
	#endregion CJsonMockSendParamNewGetDraftCharaNotify
	
	#region CJsonMockRecvParamNewGetDraftStartData
	/// <summary>
	/// Field-less input shape for the draft start data fetch.
	/// </summary>
	public class CJsonMockRecvParamNewGetDraftStartData {
		public CJsonMockRecvParamNewGetDraftStartData() {
		}
	}
	#endregion CJsonMockRecvParamNewGetDraftStartData

	#region CJsonMockSendParamNewGetDraftStartDataR
	/// <summary>
	/// Result holder paired with the draft start data input.
	/// </summary>
	public class CJsonMockSendParamNewGetDraftStartDataR {
		public int result;
		public CJsonMockSendParamNewGetDraftStartDataR() {
			result = 0;
		}
		public void setResult(RESULT_CODE _result) {
			result = (int)_result;
		}
		public RESULT_CODE getResult() {
			return (RESULT_CODE)result;
		}
		public RESULT_CODE ResultCode {
			get {
				return (RESULT_CODE)result;
			}
		}
	}
	#endregion CJsonMockSendParamNewGetDraftStartDataR
	
	#region CJsonMockSendParamNewGetBetDraftPointNotify
	/// <summary>
	/// Array of NewDraftCharaBetData. It starts at length 0.
	/// </summary>
	public class CJsonMockSendParamNewGetBetDraftPointNotify {
		public NewDraftCharaBetData[] draft_chara_bet_data;
		public CJsonMockSendParamNewGetBetDraftPointNotify() {
			draft_chara_bet_data = new NewDraftCharaBetData[0];
		}
	}
	#endregion CJsonMockSendParamNewGetBetDraftPointNotify

	#region CJsonMockRecvParamNewGetBetDraftPoint
	/// <summary>
	/// Field-less input shape for the bet point fetch.
	/// </summary>
	public class CJsonMockRecvParamNewGetBetDraftPoint {
		public CJsonMockRecvParamNewGetBetDraftPoint() {
		}
	}
	#endregion CJsonMockRecvParamNewGetBetDraftPoint

	#region CJsonMockSendParamNewGetBetDraftPointR
	/// <summary>
	/// Result holder for the bet point fetch.
	/// </summary>
	public class CJsonMockSendParamNewGetBetDraftPointR {
		public int result;
		public CJsonMockSendParamNewGetBetDraftPointR() {
			result = 0;
		}
		public void setResult(RESULT_CODE _result) {
			result = (int)_result;
		}
		public RESULT_CODE getResult() {
			return (RESULT_CODE)result;
		}
		public RESULT_CODE ResultCode {
			get {
				return (RESULT_CODE)result;
			}
		}
	}
	#endregion CJsonMockSendParamNewGetBetDraftPointR

	#region CJsonMockRecvParamNewAddBetDraftPoint
	/// <summary>
	/// Input for adding bet points. It pairs a uint index and a uint amount with a ulong unique id.
	/// </summary>
	public class CJsonMockRecvParamNewAddBetDraftPoint {
		public uint idx;
		/// <summary>
		/// Unsigned, so no negative amount can be expressed. Its range is 0 to 4,294,967,295.
		/// </summary>
		public uint add_point;
		public ulong town_chara_unique_id;
		public CJsonMockRecvParamNewAddBetDraftPoint() {
			idx = 0;
			add_point = 0;
			town_chara_unique_id = 0;
		}
	}
	#endregion CJsonMockRecvParamNewAddBetDraftPoint

	#region CJsonMockSendParamNewAddBetDraftPointR
	/// <summary>
	/// Result holder for the bet point add.
	/// </summary>
	public class CJsonMockSendParamNewAddBetDraftPointR {
		public int result;
		public CJsonMockSendParamNewAddBetDraftPointR() {
			result = 0;
		}
		public void setResult(RESULT_CODE _result) {
			result = (int)_result;
		}
		public RESULT_CODE getResult() {
			return (RESULT_CODE)result;
		}
		public RESULT_CODE ResultCode {
			get {
				return (RESULT_CODE)result;
			}
		}
	}
	#endregion CJsonMockSendParamNewAddBetDraftPointR

	#region CJsonMockSendParamGetRoundBetDraftPointNotify
	/// <summary>
	/// Payload of one uint point value that starts at 0.
	/// </summary>
	public class CJsonMockSendParamGetRoundBetDraftPointNotify {
		public uint point;
		public CJsonMockSendParamGetRoundBetDraftPointNotify() {
			point = 0;
		}
	}
	#endregion CJsonMockSendParamGetRoundBetDraftPointNotify

	#region CJsonMockRecvParamNewGetRoundBetDraftPoint
	/// <summary>
	/// Field-less input shape for the round bet point fetch.
	/// </summary>
	public class CJsonMockRecvParamNewGetRoundBetDraftPoint {
		public CJsonMockRecvParamNewGetRoundBetDraftPoint() {
		}
	}
	#endregion CJsonMockRecvParamNewGetRoundBetDraftPoint

	#region CJsonMockSendParamNewGetRoundBetDraftPointR
	/// <summary>
	/// Unlike the other result holders in this document, this one also carries a uint point. That
	/// value is set directly on the field, separately from setResult.
	/// </summary>
	public class CJsonMockSendParamNewGetRoundBetDraftPointR {
		public int result;
		public uint point;
		public CJsonMockSendParamNewGetRoundBetDraftPointR() {
			result = 0;
			// Reset with result, so a fresh instance reports 0 for both until filled.
			point = 0;
		}
		public void setResult(RESULT_CODE _result) {
			result = (int)_result;
		}
		public RESULT_CODE getResult() {
			return (RESULT_CODE)result;
		}
		public RESULT_CODE ResultCode {
			get {
				return (RESULT_CODE)result;
			}
		}
	}
	#endregion CJsonMockSendParamNewGetRoundBetDraftPointR
	
	#region CJsonMockSendParamDraftCharaLotteryDataNotify
	/// <summary>
	/// Array of DraftCharaLotteryData. It starts empty.
	/// </summary>
	public class CJsonMockSendParamDraftCharaLotteryDataNotify {
		public DraftCharaLotteryData[] draft_chara_lottery_data;
		public CJsonMockSendParamDraftCharaLotteryDataNotify() {
			draft_chara_lottery_data = new DraftCharaLotteryData[0];
		}
	}
	#endregion CJsonMockSendParamDraftCharaLotteryDataNotify

	#region CJsonMockRecvParamNewGetDraftResult
	/// <summary>
	/// Field-less input shape for the draft result fetch.
	/// </summary>
	public class CJsonMockRecvParamNewGetDraftResult {
		public CJsonMockRecvParamNewGetDraftResult() {
		}
	}
	#endregion CJsonMockRecvParamNewGetDraftResult

	#region CJsonMockSendParamNewGetDraftResultR
	/// <summary>
	/// Result holder for the draft result fetch.
	/// </summary>
	public class CJsonMockSendParamNewGetDraftResultR {
		public int result;
		public CJsonMockSendParamNewGetDraftResultR() {
			result = 0;
		}
		public void setResult(RESULT_CODE _result) {
			result = (int)_result;
		}
		public RESULT_CODE getResult() {
			return (RESULT_CODE)result;
		}
		public RESULT_CODE ResultCode {
			get {
				return (RESULT_CODE)result;
			}
		}
	}
	#endregion CJsonMockSendParamNewGetDraftResultR

	#region CJsonMockRecvParamGetPrevDraftResult
	/// <summary>
	/// Field-less input shape for the previous draft result fetch.
	/// </summary>
	public class CJsonMockRecvParamGetPrevDraftResult {
		public CJsonMockRecvParamGetPrevDraftResult() {
		}
	}
	#endregion CJsonMockRecvParamGetPrevDraftResult

	#region CJsonMockSendParamGetPrevDraftResultR
	/// <summary>
	/// Result holder for the previous draft result fetch.
	/// </summary>
	public class CJsonMockSendParamGetPrevDraftResultR {
		public int result;
		public CJsonMockSendParamGetPrevDraftResultR() {
			result = 0;
		}
		public void setResult(RESULT_CODE _result) {
			result = (int)_result;
		}
		public RESULT_CODE getResult() {
			return (RESULT_CODE)result;
		}
		public RESULT_CODE ResultCode {
			get {
				return (RESULT_CODE)result;
			}
		}
	}
	#endregion CJsonMockSendParamGetPrevDraftResultR

	#region CJsonMockSendParamIsExistPrevDraftResultNotify
	/// <summary>
	/// Payload of a single byte, kept as a number rather than a bool.
	/// </summary>
	public class CJsonMockSendParamIsExistPrevDraftResultNotify {
		public byte is_exist_prev_data;
		public CJsonMockSendParamIsExistPrevDraftResultNotify() {
			// Starts at 0. Readers must compare it numerically, since byte has no implicit
			// conversion to bool in C#.
			is_exist_prev_data = 0;
		}
	}
	#endregion CJsonMockSendParamIsExistPrevDraftResultNotify

	#region CJsonMockSendParamNewGetDraftResultNotify
	/// <summary>
	/// Array of DraftResultTeamData, empty on construction.
	/// </summary>
	public class CJsonMockSendParamNewGetDraftResultNotify {
		public DraftResultTeamData[] team_data;
		public CJsonMockSendParamNewGetDraftResultNotify() {
			team_data = new DraftResultTeamData[0];
		}
	}
	#endregion CJsonMockSendParamNewGetDraftResultNotify
	
	#region CJsonMockSendParamDraftCharaUnlockListNotify
	/// <summary>
	/// Payload of byte indices, so each entry can only be 0 to 255.
	/// </summary>
	public class CJsonMockSendParamDraftCharaUnlockListNotify {
		public byte[] idxs;
		public CJsonMockSendParamDraftCharaUnlockListNotify() {
			idxs = new byte[0];
		}
	}
	#endregion CJsonMockSendParamDraftCharaUnlockListNotify

	#region CJsonMockRecvParamAddDraftList
	/// <summary>
	/// Input carrying an array of DraftCorrectionData. It is empty unless filled.
	/// </summary>
	public class CJsonMockRecvParamAddDraftList {
		public DraftCorrectionData[] draft_correction_data;
		public CJsonMockRecvParamAddDraftList() {
			draft_correction_data = new DraftCorrectionData[0];
		}
	}
	#endregion CJsonMockRecvParamAddDraftList

	#region CJsonMockSendParamAddDraftListR
	/// <summary>
	/// Result holder for the draft list addition.
	/// </summary>
	public class CJsonMockSendParamAddDraftListR {
		public int result;
		public CJsonMockSendParamAddDraftListR() {
			result = 0;
		}
		public void setResult(RESULT_CODE _result) {
			result = (int)_result;
		}
		public RESULT_CODE getResult() {
			return (RESULT_CODE)result;
		}
		public RESULT_CODE ResultCode {
			get {
				return (RESULT_CODE)result;
			}
		}
	}
	#endregion CJsonMockSendParamAddDraftListR
	
	#region CJsonMockSendParamGetDraftUpdateNotify
	/// <summary>
	/// Array of DraftUpdateData. It starts as a zero-length array.
	/// </summary>
	public class CJsonMockSendParamGetDraftUpdateNotify {
		public DraftUpdateData[] draft_update_data_list;
		public CJsonMockSendParamGetDraftUpdateNotify() {
			draft_update_data_list = new DraftUpdateData[0];
		}
	}
	#endregion CJsonMockSendParamGetDraftUpdateNotify

	#region CJsonMockRecvParamGetDraftUpdateList
	/// <summary>
	/// Field-less input shape for the draft update list fetch.
	/// </summary>
	public class CJsonMockRecvParamGetDraftUpdateList {
		public CJsonMockRecvParamGetDraftUpdateList() {
		}
	}
	#endregion CJsonMockRecvParamGetDraftUpdateList

	#region CJsonMockSendParamGetDraftUpdateListR
	/// <summary>
	/// Result holder for the draft update list fetch.
	/// </summary>
	public class CJsonMockSendParamGetDraftUpdateListR {
		public int result;
		public CJsonMockSendParamGetDraftUpdateListR() {
			result = 0;
		}
		public void setResult(RESULT_CODE _result) {
			result = (int)_result;
		}
		public RESULT_CODE getResult() {
			return (RESULT_CODE)result;
		}
		public RESULT_CODE ResultCode {
			get {
				return (RESULT_CODE)result;
			}
		}
	}
	#endregion CJsonMockSendParamGetDraftUpdateListR

	#region CJsonMockRecvParamSetDraftUpdateSeenList
	/// <summary>
	/// Input of ulong ids under the singular name id. It is still an array, empty by default.
	/// </summary>
	public class CJsonMockRecvParamSetDraftUpdateSeenList {
		public ulong[] id;
		public CJsonMockRecvParamSetDraftUpdateSeenList() {
			id = new ulong[0];
		}
	}
	#endregion CJsonMockRecvParamSetDraftUpdateSeenList

	#region CJsonMockSendParamSetDraftUpdateSeenListR
	/// <summary>
	/// Result holder for the draft update seen list.
	/// </summary>
	public class CJsonMockSendParamSetDraftUpdateSeenListR {
		public int result;
		public CJsonMockSendParamSetDraftUpdateSeenListR() {
			result = 0;
		}
		public void setResult(RESULT_CODE _result) {
			result = (int)_result;
		}
		public RESULT_CODE getResult() {
			return (RESULT_CODE)result;
		}
		public RESULT_CODE ResultCode {
			get {
				return (RESULT_CODE)result;
			}
		}
	}
	#endregion CJsonMockSendParamSetDraftUpdateSeenListR

	#region CJsonMockRecvParamSetDraftSeenList
	/// <summary>
	/// Input of byte indices under the singular name idx. Each element fits 0 to 255.
	/// </summary>
	public class CJsonMockRecvParamSetDraftSeenList {
		public byte[] idx;
		public CJsonMockRecvParamSetDraftSeenList() {
			idx = new byte[0];
		}
	}
	#endregion CJsonMockRecvParamSetDraftSeenList

	#region CJsonMockSendParamSetDraftSeenListR
	/// <summary>
	/// Result holder for the draft seen list.
	/// </summary>
	public class CJsonMockSendParamSetDraftSeenListR {
		public int result;
		public CJsonMockSendParamSetDraftSeenListR() {
			result = 0;
		}
		public void setResult(RESULT_CODE _result) {
			result = (int)_result;
		}
		public RESULT_CODE getResult() {
			return (RESULT_CODE)result;
		}
		public RESULT_CODE ResultCode {
			get {
				return (RESULT_CODE)result;
			}
		}
	}
	#endregion CJsonMockSendParamSetDraftSeenListR

	#region CJsonMockSendParamGetDraftOwnDiscoverListNotify
	/// <summary>
	/// Array of DraftOwnDiscoverData, empty on construction.
	/// </summary>
	public class CJsonMockSendParamGetDraftOwnDiscoverListNotify {
		public DraftOwnDiscoverData[] draft_own_discover_data_list;
		public CJsonMockSendParamGetDraftOwnDiscoverListNotify() {
			draft_own_discover_data_list = new DraftOwnDiscoverData[0];
		}
	}
	#endregion CJsonMockSendParamGetDraftOwnDiscoverListNotify

	#region CJsonMockRecvParamGetDraftOwnDiscoverList
	/// <summary>
	/// Field-less input shape for the own discover list fetch.
	/// </summary>
	public class CJsonMockRecvParamGetDraftOwnDiscoverList {
		public CJsonMockRecvParamGetDraftOwnDiscoverList() {
		}
	}
	#endregion CJsonMockRecvParamGetDraftOwnDiscoverList

	#region CJsonMockSendParamGetDraftOwnDiscoverListR
	/// <summary>
	/// Result holder for the own discover list fetch.
	/// </summary>
	public class CJsonMockSendParamGetDraftOwnDiscoverListR {
		public int result;
		public CJsonMockSendParamGetDraftOwnDiscoverListR() {
			result = 0;
		}
		public void setResult(RESULT_CODE _result) {
			result = (int)_result;
		}
		public RESULT_CODE getResult() {
			return (RESULT_CODE)result;
		}
		public RESULT_CODE ResultCode {
			get {
				return (RESULT_CODE)result;
			}
		}
	}
	#endregion CJsonMockSendParamGetDraftOwnDiscoverListR

	#region CJsonMockSendParamIsExistDraftUpdateNotify
	/// <summary>
	/// Single-byte payload that starts at 0. Like is_exist_prev_data, it is a number, not a bool.
	/// </summary>
	public class CJsonMockSendParamIsExistDraftUpdateNotify {
		public byte is_valid;
		public CJsonMockSendParamIsExistDraftUpdateNotify() {
			is_valid = 0;
		}
	}
	#endregion CJsonMockSendParamIsExistDraftUpdateNotify

	#region CJsonMockRecvParamIsExistDraftUpdate
	/// <summary>
	/// Field-less input shape for the draft update existence check.
	/// </summary>
	public class CJsonMockRecvParamIsExistDraftUpdate {
		public CJsonMockRecvParamIsExistDraftUpdate() {
		}
	}
	#endregion CJsonMockRecvParamIsExistDraftUpdate

	#region CJsonMockSendParamIsExistDraftUpdateR
	/// <summary>
	/// Result holder for the draft update existence check.
	/// </summary>
	public class CJsonMockSendParamIsExistDraftUpdateR {
		public int result;
		public CJsonMockSendParamIsExistDraftUpdateR() {
			result = 0;
		}
		public void setResult(RESULT_CODE _result) {
			result = (int)_result;
		}
		public RESULT_CODE getResult() {
			return (RESULT_CODE)result;
		}
		public RESULT_CODE ResultCode {
			get {
				return (RESULT_CODE)result;
			}
		}
	}
	#endregion CJsonMockSendParamIsExistDraftUpdateR

	#region CJsonMockSendParamNewAllMemberDataNotify
	/// <summary>
	/// Array of NewMemberData. It has the same shape as CJsonMockSendParamNewMemberDataListNotify;
	/// only the type name tells them apart.
	/// </summary>
	public class CJsonMockSendParamNewAllMemberDataNotify {
		public NewMemberData[] member_data;
		public CJsonMockSendParamNewAllMemberDataNotify() {
			member_data = new NewMemberData[0];
		}
	}
	#endregion CJsonMockSendParamNewAllMemberDataNotify
	
	#region CJsonMockSendParamNewMemberDataNotify
	/// <summary>
	/// Single NewMemberData instead of an array, allocated in the constructor.
	/// </summary>
	public class CJsonMockSendParamNewMemberDataNotify {
		public NewMemberData member_data;
		public CJsonMockSendParamNewMemberDataNotify() {
			member_data = new NewMemberData();
		}
	}
	#endregion CJsonMockSendParamNewMemberDataNotify
	
	#region CJsonMockSendParamNewMemberDataListNotify
	public class CJsonMockSendParamNewMemberDataListNotify {
		public NewMemberData[] member_data;
		public CJsonMockSendParamNewMemberDataListNotify() {
			member_data = new NewMemberData[0];
		}
	}
	#endregion CJsonMockSendParamNewMemberDataListNotify
	
	#region CJsonMockSendParamOrderInfoNotify
	/// <summary>
	/// Wraps one OrderInfo instance, created up front.
	/// </summary>
	public class CJsonMockSendParamOrderInfoNotify {
		public OrderInfo order_info;
		public CJsonMockSendParamOrderInfoNotify() {
			order_info = new OrderInfo();
		}
	}
	#endregion CJsonMockSendParamOrderInfoNotify
	
	#region CJsonMockSendParamMemberRecordNotify
	/// <summary>
	/// Array of MemberRecordInfo that starts empty.
	/// </summary>
	public class CJsonMockSendParamMemberRecordNotify {
		public MemberRecordInfo[] member_record_info;
		public CJsonMockSendParamMemberRecordNotify() {
			member_record_info = new MemberRecordInfo[0];
		}
	}
	#endregion CJsonMockSendParamMemberRecordNotify
	
	#region CJsonMockSendParamMemberRewardNotify
	/// <summary>
	/// Array of MemberRewardInfo that starts empty.
	/// </summary>
	public class CJsonMockSendParamMemberRewardNotify {
		public MemberRewardInfo[] member_reward_info;
		public CJsonMockSendParamMemberRewardNotify() {
			member_reward_info = new MemberRewardInfo[0];
		}
	}
	#endregion CJsonMockSendParamMemberRewardNotify
	
	#region CJsonMockSendParamOneMemberRecordNotify
	/// <summary>
	/// Bundles a record, a total record and a reward for one member. The two MemberRecordInfo
	/// fields are separate instances, so writing one leaves the other at its defaults.
	/// </summary>
	public class CJsonMockSendParamOneMemberRecordNotify {
		public MemberRecordInfo member_record_info;
		public MemberRecordInfo member_total_record_info;
		public MemberRewardInfo member_reward_info;
		public CJsonMockSendParamOneMemberRecordNotify() {
			member_record_info = new MemberRecordInfo();
			member_total_record_info = new MemberRecordInfo();
			member_reward_info = new MemberRewardInfo();
		}
	}
	#endregion CJsonMockSendParamOneMemberRecordNotify

	#region CJsonMockRecvParamNewGetAllMemberData
	/// <summary>
	/// Field-less input shape for the all member data fetch.
	/// </summary>
	public class CJsonMockRecvParamNewGetAllMemberData {
		public CJsonMockRecvParamNewGetAllMemberData() {
		}
	}
	#endregion CJsonMockRecvParamNewGetAllMemberData

	#region CJsonMockSendParamNewGetAllMemberDataR
	/// <summary>
	/// Result holder for the all member data fetch.
	/// </summary>
	public class CJsonMockSendParamNewGetAllMemberDataR {
		public int result;
		public CJsonMockSendParamNewGetAllMemberDataR() {
			result = 0;
		}
		public void setResult(RESULT_CODE _result) {
			result = (int)_result;
		}
		public RESULT_CODE getResult() {
			return (RESULT_CODE)result;
		}
		public RESULT_CODE ResultCode {
			get {
				return (RESULT_CODE)result;
			}
		}
	}
	#endregion CJsonMockSendParamNewGetAllMemberDataR

	#region CJsonMockSendParamDeleteMemberNotify
	/// <summary>
	/// List of ulong member ids. An empty array is the constructed default.
	/// </summary>
	public class CJsonMockSendParamDeleteMemberNotify {
		public ulong[] member_id_list;
		public CJsonMockSendParamDeleteMemberNotify() {
			member_id_list = new ulong[0];
		}
	}
	#endregion CJsonMockSendParamDeleteMemberNotify

	#region CJsonMockRecvParamNewSetOrderMemberData
	/// <summary>
	/// Input carrying three separate NewSettingOrderMemberData arrays. Each is allocated on its
	/// own, so a fresh instance has three distinct empty arrays.
	/// </summary>
	public class CJsonMockRecvParamNewSetOrderMemberData {
		public NewSettingOrderMemberData[] starting_order_member_data;
		public NewSettingOrderMemberData[] bench_order_member_data;
		public NewSettingOrderMemberData[] training_order_member_data;
		public CJsonMockRecvParamNewSetOrderMemberData() {
			starting_order_member_data = new NewSettingOrderMemberData[0];
			bench_order_member_data = new NewSettingOrderMemberData[0];
			training_order_member_data = new NewSettingOrderMemberData[0];
		}
	}
	#endregion CJsonMockRecvParamNewSetOrderMemberData

	#region CJsonMockSendParamNewSetOrderMemberDataR
	/// <summary>
	/// Result holder for the order member data input.
	/// </summary>
	public class CJsonMockSendParamNewSetOrderMemberDataR {
		public int result;
		public CJsonMockSendParamNewSetOrderMemberDataR() {
			result = 0;
		}
		public void setResult(RESULT_CODE _result) {
			result = (int)_result;
		}
		public RESULT_CODE getResult() {
			return (RESULT_CODE)result;
		}
		public RESULT_CODE ResultCode {
			get {
				return (RESULT_CODE)result;
			}
		}
	}
	#endregion CJsonMockSendParamNewSetOrderMemberDataR

	#region CJsonMockRecvParamSellMember
	/// <summary>
	/// Input of ulong member ids. It is an array despite the singular name and starts empty.
	/// </summary>
	public class CJsonMockRecvParamSellMember {
		public ulong[] member_id;
		public CJsonMockRecvParamSellMember() {
			member_id = new ulong[0];
		}
	}
	#endregion CJsonMockRecvParamSellMember

	#region CJsonMockSendParamSellMemberR
	/// <summary>
	/// Result holder for the member sale.
	/// </summary>
	public class CJsonMockSendParamSellMemberR {
		public int result;
		public CJsonMockSendParamSellMemberR() {
			result = 0;
		}
		public void setResult(RESULT_CODE _result) {
			result = (int)_result;
		}
		public RESULT_CODE getResult() {
			return (RESULT_CODE)result;
		}
		public RESULT_CODE ResultCode {
			get {
				return (RESULT_CODE)result;
			}
		}
	}
	#endregion CJsonMockSendParamSellMemberR

	#region CJsonMockSendParamSellMemberResultNotify
	/// <summary>
	/// Combines a PlayerData instance, the affected NewMemberData entries and two uint amounts. The
	/// amounts are unsigned, so they cannot be negative.
	/// </summary>
	public class CJsonMockSendParamSellMemberResultNotify {
		public PlayerData player_data;
		public NewMemberData[] sell_member_data;
		public uint add_draft_point;
		public uint add_money;
		public CJsonMockSendParamSellMemberResultNotify() {
			player_data = new PlayerData();
			sell_member_data = new NewMemberData[0];
			add_draft_point = 0;
			add_money = 0;
		}
	}
	#endregion CJsonMockSendParamSellMemberResultNotify

	#region CJsonMockRecvParamSetFavoriteMember
	/// <summary>
	/// Two independent id lists in one input, both empty by default. The class accepts the same id
	/// in both lists; how such an overlap is handled is up to the code that reads it.
	/// </summary>
	public class CJsonMockRecvParamSetFavoriteMember {
		public ulong[] reg_member_id;
		public ulong[] del_member_id;
		public CJsonMockRecvParamSetFavoriteMember() {
			reg_member_id = new ulong[0];
			del_member_id = new ulong[0];
		}
	}
	#endregion CJsonMockRecvParamSetFavoriteMember

	#region CJsonMockSendParamSetFavoriteMemberR
	/// <summary>
	/// Result holder for the favorite member input.
	/// </summary>
	public class CJsonMockSendParamSetFavoriteMemberR {
		public int result;
		public CJsonMockSendParamSetFavoriteMemberR() {
			result = 0;
		}
		public void setResult(RESULT_CODE _result) {
			result = (int)_result;
		}
		public RESULT_CODE getResult() {
			return (RESULT_CODE)result;
		}
		public RESULT_CODE ResultCode {
			get {
				return (RESULT_CODE)result;
			}
		}
	}
	#endregion CJsonMockSendParamSetFavoriteMemberR

	#region CJsonMockRecvParamSetOrderInfo
	/// <summary>
	/// Input wrapping one OrderInfo instance, created in the constructor.
	/// </summary>
	public class CJsonMockRecvParamSetOrderInfo {
		public OrderInfo order_info;
		public CJsonMockRecvParamSetOrderInfo() {
			order_info = new OrderInfo();
		}
	}
	#endregion CJsonMockRecvParamSetOrderInfo

	#region CJsonMockSendParamSetOrderInfoR
	/// <summary>
	/// Result holder for the order info input.
	/// </summary>
	public class CJsonMockSendParamSetOrderInfoR {
		public int result;
		public CJsonMockSendParamSetOrderInfoR() {
			result = 0;
		}
		public void setResult(RESULT_CODE _result) {
			result = (int)_result;
		}
		public RESULT_CODE getResult() {
			return (RESULT_CODE)result;
		}
		public RESULT_CODE ResultCode {
			get {
				return (RESULT_CODE)result;
			}
		}
	}
	#endregion CJsonMockSendParamSetOrderInfoR

	#region CJsonMockRecvParamGetMemberRecord
	/// <summary>
	/// Field-less input shape for the member record fetch.
	/// </summary>
	public class CJsonMockRecvParamGetMemberRecord {
		public CJsonMockRecvParamGetMemberRecord() {
		}
	}
	#endregion CJsonMockRecvParamGetMemberRecord

	#region CJsonMockSendParamGetMemberRecordR
	/// <summary>
	/// Result holder for the member record fetch.
	/// </summary>
	public class CJsonMockSendParamGetMemberRecordR {
		public int result;
		public CJsonMockSendParamGetMemberRecordR() {
			result = 0;
		}
		public void setResult(RESULT_CODE _result) {
			result = (int)_result;
		}
		public RESULT_CODE getResult() {
			return (RESULT_CODE)result;
		}
		public RESULT_CODE ResultCode {
			get {
				return (RESULT_CODE)result;
			}
		}
	}
	#endregion CJsonMockSendParamGetMemberRecordR

	#region CJsonMockRecvParamGetOneMemberRecord
	/// <summary>
	/// Input of a single ulong id. It starts at 0 until set.
	/// </summary>
	public class CJsonMockRecvParamGetOneMemberRecord {
		public ulong member_id;
		public CJsonMockRecvParamGetOneMemberRecord() {
			member_id = 0;
		}
	}
	#endregion CJsonMockRecvParamGetOneMemberRecord

	#region CJsonMockSendParamGetOneMemberRecordR
	/// <summary>
	/// Result holder for the single member record fetch.
	/// </summary>
	public class CJsonMockSendParamGetOneMemberRecordR {
		public int result;
		public CJsonMockSendParamGetOneMemberRecordR() {
			result = 0;
		}
		public void setResult(RESULT_CODE _result) {
			result = (int)_result;
		}
		public RESULT_CODE getResult() {
			return (RESULT_CODE)result;
		}
		public RESULT_CODE ResultCode {
			get {
				return (RESULT_CODE)result;
			}
		}
	}
	#endregion CJsonMockSendParamGetOneMemberRecordR
	
	#region CJsonMockSendParamGetGroupAllPitcherMemberDataNotify
	/// <summary>
	/// Holds a GroupAllMemberData array. The next three classes have exactly this shape, so code
	/// can tell the four apart only by type.
	/// </summary>
	public class CJsonMockSendParamGetGroupAllPitcherMemberDataNotify {
		public GroupAllMemberData[] group_all_member_data;
		public CJsonMockSendParamGetGroupAllPitcherMemberDataNotify() {
			group_all_member_data = new GroupAllMemberData[0];
		}
	}
	#endregion CJsonMockSendParamGetGroupAllPitcherMemberDataNotify
	
	#region CJsonMockSendParamGetGroupAllBatterMemberDataNotify
	/// <summary>
	/// Same field and default as the class above.
	/// </summary>
	public class CJsonMockSendParamGetGroupAllBatterMemberDataNotify {
		public GroupAllMemberData[] group_all_member_data;
		public CJsonMockSendParamGetGroupAllBatterMemberDataNotify() {
			group_all_member_data = new GroupAllMemberData[0];
		}
	}
	#endregion CJsonMockSendParamGetGroupAllBatterMemberDataNotify
	
	#region CJsonMockSendParamGetGroupMyPitcherMemberDataNotify
	/// <summary>
	/// Same GroupAllMemberData array layout again, empty on construction.
	/// </summary>
	public class CJsonMockSendParamGetGroupMyPitcherMemberDataNotify {
		public GroupAllMemberData[] group_all_member_data;
		public CJsonMockSendParamGetGroupMyPitcherMemberDataNotify() {
			group_all_member_data = new GroupAllMemberData[0];
		}
	}
	#endregion CJsonMockSendParamGetGroupMyPitcherMemberDataNotify
	
	#region CJsonMockSendParamGetGroupMyBatterMemberDataNotify
	/// <summary>
	/// Last of the four identically shaped group member payloads.
	/// </summary>
	public class CJsonMockSendParamGetGroupMyBatterMemberDataNotify {
		public GroupAllMemberData[] group_all_member_data;
		public CJsonMockSendParamGetGroupMyBatterMemberDataNotify() {
			group_all_member_data = new GroupAllMemberData[0];
		}
	}
	#endregion CJsonMockSendParamGetGroupMyBatterMemberDataNotify
	
	#region CJsonMockSendParamGetGroupAllMemberSeasonDelimiterTypeNotify
	/// <summary>
	/// Payload storing a SEASON_DELIMITER_TYPE as int. Its wrappers match those of
	/// CJsonMockRecvParamConfirmMonthlyEvaluation.
	/// </summary>
	public class CJsonMockSendParamGetGroupAllMemberSeasonDelimiterTypeNotify {
		public int delimiter_type;
		public CJsonMockSendParamGetGroupAllMemberSeasonDelimiterTypeNotify() {
			delimiter_type = 0;
		}
		/// <summary>
		/// Stores the member's numeric value. A member defined as 1 leaves delimiter_type at 1.
		/// </summary>
		public void setDelimiterType(SEASON_DELIMITER_TYPE _delimiter_type) {
			delimiter_type = (int)_delimiter_type;
		}
		/// <summary>
		/// Casts back with no range check, like the other enum getters here.
		/// </summary>
		public SEASON_DELIMITER_TYPE getDelimiterType() {
			return (SEASON_DELIMITER_TYPE)delimiter_type;
		}
	}
	#endregion CJsonMockSendParamGetGroupAllMemberSeasonDelimiterTypeNotify

	#region CJsonMockRecvParamGetGroupAllMemberData
	/// <summary>
	/// Field-less input shape for the group all member fetch.
	/// </summary>
	public class CJsonMockRecvParamGetGroupAllMemberData {
		public CJsonMockRecvParamGetGroupAllMemberData() {
		}
	}
	#endregion CJsonMockRecvParamGetGroupAllMemberData

	#region CJsonMockSendParamGetGroupAllMemberDataR
	/// <summary>
	/// Result holder for the group all member fetch.
	/// </summary>
	public class CJsonMockSendParamGetGroupAllMemberDataR {
		public int result;
		public CJsonMockSendParamGetGroupAllMemberDataR() {
			result = 0;
		}
		public void setResult(RESULT_CODE _result) {
			result = (int)_result;
		}
		public RESULT_CODE getResult() {
			return (RESULT_CODE)result;
		}
		public RESULT_CODE ResultCode {
			get {
				return (RESULT_CODE)result;
			}
		}
	}
	#endregion CJsonMockSendParamGetGroupAllMemberDataR

	#region CJsonMockRecvParamGetGroupAllMemberDataByBatterRecordSortType
	/// <summary>
	/// Input storing a BATTING_RECORD_SORT_TYPE as an int that starts at 0.
	/// </summary>
	public class CJsonMockRecvParamGetGroupAllMemberDataByBatterRecordSortType {
		public int batting_record_sort_type;
		public CJsonMockRecvParamGetGroupAllMemberDataByBatterRecordSortType() {
			batting_record_sort_type = 0;
		}
		/// <summary>
		/// Stores the member's numeric value, so a member numbered 4 sets the field to 4.
		/// </summary>
		public void setBattingRecordSortType(BATTING_RECORD_SORT_TYPE _batting_record_sort_type) {
			batting_record_sort_type = (int)_batting_record_sort_type;
		}
		/// <summary>
		/// Unchecked cast back to the enum. A number outside the defined members yields an unnamed
		/// value.
		/// </summary>
		public BATTING_RECORD_SORT_TYPE getBattingRecordSortType() {
			return (BATTING_RECORD_SORT_TYPE)batting_record_sort_type;
		}
	}
	#endregion CJsonMockRecvParamGetGroupAllMemberDataByBatterRecordSortType

	#region CJsonMockSendParamGetGroupAllMemberDataByBatterRecordSortTypeR
	/// <summary>
	/// Result holder for the batter sort input.
	/// </summary>
	public class CJsonMockSendParamGetGroupAllMemberDataByBatterRecordSortTypeR {
		public int result;
		public CJsonMockSendParamGetGroupAllMemberDataByBatterRecordSortTypeR() {
			result = 0;
		}
		public void setResult(RESULT_CODE _result) {
			result = (int)_result;
		}
		public RESULT_CODE getResult() {
			return (RESULT_CODE)result;
		}
		public RESULT_CODE ResultCode {
			get {
				return (RESULT_CODE)result;
			}
		}
	}
	#endregion CJsonMockSendParamGetGroupAllMemberDataByBatterRecordSortTypeR

	#region CJsonMockRecvParamGetGroupAllMemberDataByPitcherRecordSortType
	/// <summary>
	/// Input storing a PITCHER_RECORD_SORT_TYPE as int. It has the same layout as the batter
	/// variant, with a different enum and field name.
	/// </summary>
	public class CJsonMockRecvParamGetGroupAllMemberDataByPitcherRecordSortType {
		public int pitcher_record_sort_type;
		public CJsonMockRecvParamGetGroupAllMemberDataByPitcherRecordSortType() {
			pitcher_record_sort_type = 0;
		}
		/// <summary>
		/// Stores the member's numeric value.
		/// </summary>
		public void setPitcherRecordSortType(PITCHER_RECORD_SORT_TYPE _pitcher_record_sort_type) {
			pitcher_record_sort_type = (int)_pitcher_record_sort_type;
		}
		/// <summary>
		/// Returns the stored number cast to the enum, with no validation.
		/// </summary>
		public PITCHER_RECORD_SORT_TYPE getPitcherRecordSortType() {
			return (PITCHER_RECORD_SORT_TYPE)pitcher_record_sort_type;
		}
	}
	#endregion CJsonMockRecvParamGetGroupAllMemberDataByPitcherRecordSortType

	#region CJsonMockSendParamGetGroupAllMemberDataByPitcherRecordSortTypeR
	/// <summary>
	/// Result holder for the pitcher sort input.
	/// </summary>
	public class CJsonMockSendParamGetGroupAllMemberDataByPitcherRecordSortTypeR {
		public int result;
		public CJsonMockSendParamGetGroupAllMemberDataByPitcherRecordSortTypeR() {
			result = 0;
		}
		public void setResult(RESULT_CODE _result) {
			result = (int)_result;
		}
		public RESULT_CODE getResult() {
			return (RESULT_CODE)result;
		}
		public RESULT_CODE ResultCode {
			get {
				return (RESULT_CODE)result;
			}
		}
	}
	#endregion CJsonMockSendParamGetGroupAllMemberDataByPitcherRecordSortTypeR

	#region CJsonMockRecvParamCombineMember
	/// <summary>
	/// Input with one base id and a list of material ids. The material list starts empty and
	/// base_member_id starts at 0.
	/// </summary>
	public class CJsonMockRecvParamCombineMember {
		public ulong base_member_id;
		public ulong[] material_member_id_list;
		public CJsonMockRecvParamCombineMember() {
			base_member_id = 0;
			material_member_id_list = new ulong[0];
		}
	}
	#endregion CJsonMockRecvParamCombineMember

	#region CJsonMockSendParamCombineMemberR
	/// <summary>
	/// Result holder for the combine input.
	/// </summary>
	public class CJsonMockSendParamCombineMemberR {
		public int result;
		public CJsonMockSendParamCombineMemberR() {
			result = 0;
		}
		public void setResult(RESULT_CODE _result) {
			result = (int)_result;
		}
		public RESULT_CODE getResult() {
			return (RESULT_CODE)result;
		}
		public RESULT_CODE ResultCode {
			get {
				return (RESULT_CODE)result;
			}
		}
	}
	#endregion CJsonMockSendParamCombineMemberR

	#region CJsonMockRecvParamEvolveMember
	/// <summary>
	/// Extends the combine layout with a uint array of skill ids. All three fields start at 0 or
	/// empty.
	/// </summary>
	public class CJsonMockRecvParamEvolveMember {
		public ulong base_member_id;
		public ulong[] material_member_id_list;
		public uint[] delete_skill_id;
		public CJsonMockRecvParamEvolveMember() {
			base_member_id = 0;
			material_member_id_list = new ulong[0];
			delete_skill_id = new uint[0];
		}
	}
	#endregion CJsonMockRecvParamEvolveMember

	#region CJsonMockSendParamEvolveMemberR
	/// <summary>
	/// Result holder for the evolve input.
	/// </summary>
	public class CJsonMockSendParamEvolveMemberR {
		public int result;
		public CJsonMockSendParamEvolveMemberR() {
			result = 0;
		}
		public void setResult(RESULT_CODE _result) {
			result = (int)_result;
		}
		public RESULT_CODE getResult() {
			return (RESULT_CODE)result;
		}
		public RESULT_CODE ResultCode {
			get {
				return (RESULT_CODE)result;
			}
		}
	}
	#endregion CJsonMockSendParamEvolveMemberR

	#region CJsonMockSendParamBaseMemberReultNotify
	/// <summary>
	/// Carries one NewMemberData instance, allocated in the constructor.
	/// </summary>
	public class CJsonMockSendParamBaseMemberReultNotify {
		public NewMemberData member_data;
		public CJsonMockSendParamBaseMemberReultNotify() {
			member_data = new NewMemberData();
		}
	}
	#endregion CJsonMockSendParamBaseMemberReultNotify
	
	#region CJsonMockRecvParamDeleteMemberSkill
	/// <summary>
	/// Input pairing a ulong member id with a uint skill id. Both start at 0.
	/// </summary>
	public class CJsonMockRecvParamDeleteMemberSkill {
		public ulong member_id;
		public uint skill_id;
		public CJsonMockRecvParamDeleteMemberSkill() {
			member_id = 0;
			skill_id = 0;
		}
	}
	#endregion CJsonMockRecvParamDeleteMemberSkill

	#region CJsonMockSendParamDeleteMemberSkillR
	/// <summary>
	/// Result holder for the skill deletion input.
	/// </summary>
	public class CJsonMockSendParamDeleteMemberSkillR {
		public int result;
		public CJsonMockSendParamDeleteMemberSkillR() {
			result = 0;
		}
		public void setResult(RESULT_CODE _result) {
			result = (int)_result;
		}
		public RESULT_CODE getResult() {
			return (RESULT_CODE)result;
		}
		public RESULT_CODE ResultCode {
			get {
				return (RESULT_CODE)result;
			}
		}
	}
	#endregion CJsonMockSendParamDeleteMemberSkillR
	
	#region CJsonMockRecvParamNewStartSugoroku
	/// <summary>
	/// Input with two ulong ids and a SugorokuTakeItem array. The array is empty by default.
	/// </summary>
	public class CJsonMockRecvParamNewStartSugoroku {
		public ulong member_id;
		public ulong town_chara_unique_id;
		public SugorokuTakeItem[] take_item_list;
		public CJsonMockRecvParamNewStartSugoroku() {
			member_id = 0;
			town_chara_unique_id = 0;
			take_item_list = new SugorokuTakeItem[0];
		}
	}
	#endregion CJsonMockRecvParamNewStartSugoroku

	#region CJsonMockSendParamNewStartSugorokuR
	/// <summary>
	/// Result holder for the sugoroku start input.
	/// </summary>
	public class CJsonMockSendParamNewStartSugorokuR {
		public int result;
		public CJsonMockSendParamNewStartSugorokuR() {
			result = 0;
		}
		public void setResult(RESULT_CODE _result) {
			result = (int)_result;
		}
		public RESULT_CODE getResult() {
			return (RESULT_CODE)result;
		}
		public RESULT_CODE ResultCode {
			get {
				return (RESULT_CODE)result;
			}
		}
	}
	#endregion CJsonMockSendParamNewStartSugorokuR

	#region CJsonMockRecvParamNewEndSugoroku
	/// <summary>
	/// Largest input in the document. It carries a log string, counters and totals, and three
	/// arrays, all zeroed or emptied by the constructor.
	/// </summary>
	public class CJsonMockRecvParamNewEndSugoroku {
		public string sugoroku_log;
		/// <summary>
		/// Stored as a byte, so readers must compare it numerically.
		/// </summary>
		public byte is_goal;
		public ulong member_id;
		public MemberGetExpData[] member_get_exp_data_list;
		public uint[] appear_npc_id_list;
		/// <summary>
		/// Byte counter limited to 0 to 255.
		/// </summary>
		public byte count;
		/// <summary>
		/// Unsigned stamina value, so it can never go below 0.
		/// </summary>
		public uint remain_stamina;
		public uint fever_num;
		public uint total_fever_exp;
		public uint total_boost_exp;
		/// <summary>
		/// Byte, so the highest count it can hold is 255.
		/// </summary>
		public byte max_combo_count;
		public SugorokuCellItem[] get_item_cell;
		public CJsonMockRecvParamNewEndSugoroku() {
			// Starts as a non-null string.
			sugoroku_log = string.Empty;
			is_goal = 0;
			member_id = 0;
			member_get_exp_data_list = new MemberGetExpData[0];
			appear_npc_id_list = new uint[0];
			count = 0;
			remain_stamina = 0;
			fever_num = 0;
			total_fever_exp = 0;
			total_boost_exp = 0;
			max_combo_count = 0;
			get_item_cell = new SugorokuCellItem[0];
		}
	}
	#endregion CJsonMockRecvParamNewEndSugoroku

	#region CJsonMockSendParamNewEndSugorokuR
	/// <summary>
	/// Result holder for the sugoroku end input. It has the same int result layout and casts as
	/// every other R class here.
	/// </summary>
	public class CJsonMockSendParamNewEndSugorokuR {
		public int result;
		public CJsonMockSendParamNewEndSugorokuR() {
			result = 0;
		}
		public void setResult(RESULT_CODE _result) {
			result = (int)_result;
		}
		public RESULT_CODE getResult() {
			return (RESULT_CODE)result;
		}
		public RESULT_CODE ResultCode {
			get {
				return (RESULT_CODE)result;
			}
		}
	}
	#endregion CJsonMockSendParamNewEndSugorokuR

}

}
