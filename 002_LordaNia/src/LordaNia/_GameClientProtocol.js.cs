/*
 * Declares data holders nested inside the partial class CGameClientProtocol. Each holder is a set
 * of public fields with a parameterless constructor, and none has behaviour beyond typed
 * accessors. Where a constructor sets array fields, it sets them to zero-length arrays, and it
 * sets object fields to fresh instances, so those members of a new holder are not null.
 * Enum-valued members are stored as int fields, with set/get methods that cast between the int and
 * the enum. The holders share no static state and need no call order, and the file imports
 * LitJson, whose mapper reads and writes public fields like these.
 */
using UnityEngine;
using Network;
using LitJson;

namespace LordaNia
{
	//----------------------------------------------------------------------------
    //! @class	CGameClientProtocol
    //----------------------------------------------------------------------------
    public partial class CGameClientProtocol : BaseWWWProtocol
	{
		/// <summary>
		/// Holds a byte count, one player-move object and an array of NPC-move entries. The
		/// constructor creates the player object and an empty NPC array, so neither member is null
		/// on a new instance.
		/// </summary>
		public class CJsonMockRecvParamSugorokuLogMove
		{
			/// <summary>
			/// A byte, so it spans 0 to 255. Nothing in this class keeps it equal to
			/// move_npc_data.Length; each is set on its own.
			/// </summary>
			public byte count = 0;
			public SugorokuLogMovePlayerData move_player_data;
			public SugorokuLogMoveNpcData[] move_npc_data;

			public CJsonMockRecvParamSugorokuLogMove ()
			{
				// A fresh instance rather than null, so a reader can reach its fields straight
				// after construction without a null check.
				this.move_player_data = new SugorokuLogMovePlayerData ();
				// A zero-length array rather than null, so a reader can loop over it or read
				// Length on a fresh instance without a null check.
				this.move_npc_data = new SugorokuLogMoveNpcData[0];
			}
		}

		/// <summary>
		/// This is the first of many result holders that share one shape: an int result, setResult,
		/// getResult and the ResultCode property, where the last two return the same cast.
		/// </summary>
		public class CJsonMockSendParamSugorokuLogMoveR
		{
			/// <summary>
			/// Kept as int rather than RESULT_CODE, so the stored value is a plain number. It
			/// starts at 0, so an untouched instance reports (RESULT_CODE)0.
			/// </summary>
			public int result = 0;

			public CJsonMockSendParamSugorokuLogMoveR ()
			{
			}

			public void setResult (RESULT_CODE _result)
			{
				// The cast stores the enum's underlying number. For example, a RESULT_CODE member
				// whose value is 3 leaves result equal to 3.
				this.result = (int)_result;
			}

			public RESULT_CODE getResult ()
			{
				// Casting back never throws. An int with no matching RESULT_CODE member comes back
				// as an unnamed enum value, so comparisons against named members simply find no
				// match.
				return (RESULT_CODE)this.result;
			}

			/// <summary>
			/// Returns the same value as getResult, exposed as a read-only property for callers
			/// that prefer property syntax.
			/// </summary>
			public RESULT_CODE ResultCode {
				get {
					return (RESULT_CODE)this.result;
				}
			}
		}

		/// <summary>
		/// Wraps a single cell-data array, which starts empty.
		/// </summary>
		public class CJsonMockSendParamSugorokuCellNotify
		{
			public SugorokuCellData[] sugoroku_cell_data_list;

			public CJsonMockSendParamSugorokuCellNotify ()
			{
				this.sugoroku_cell_data_list = new SugorokuCellData[0];
			}
		}

		/// <summary>
		/// Same shape as the cell holder above, but it carries NPC entries.
		/// </summary>
		public class CJsonMockSendParamSugorokuNpcNotify
		{
			public SugorokuNpcData[] sugoroku_npc_data_list;

			public CJsonMockSendParamSugorokuNpcNotify ()
			{
				this.sugoroku_npc_data_list = new SugorokuNpcData[0];
			}
		}

		/// <summary>
		/// Gathers several outcomes in one holder: a single member object, a clear rank, two
		/// unsigned counters and five arrays. The constructor sets each array to empty and creates
		/// the member object, so none of those is null on a new instance.
		/// </summary>
		public class CJsonMockSendParamSugorokuResultNotify
		{
			public NewMemberData nurture_member_data;
			/// <summary>
			/// Stored as int, with setClearRank and getClearRank casting to and from
			/// SUGOROKU_CLEAR_RANK. This is the same pattern that result follows in the R classes.
			/// </summary>
			public int clear_rank = 0;
			public MemberGetExpData[] bonus_exp_data_list;
			public NewMemberData[] add_member_data;
			public BuildingInventoryData[] add_building_inventory_data;
			public BuildingHistoryData[] add_building_history_data;
			public ItemData[] use_item_data;
			/// <summary>
			/// Unsigned 32-bit, so neither this field nor add_draft_card_id can hold a negative
			/// value. Both start at 0.
			/// </summary>
			public uint add_dp = 0;
			public uint add_draft_card_id = 0;

			public CJsonMockSendParamSugorokuResultNotify ()
			{
				this.nurture_member_data = new NewMemberData ();
				this.bonus_exp_data_list = new MemberGetExpData[0];
				this.add_member_data = new NewMemberData[0];
				this.add_building_inventory_data = new BuildingInventoryData[0];
				this.add_building_history_data = new BuildingHistoryData[0];
				this.use_item_data = new ItemData[0];
			}

			public void setClearRank (SUGOROKU_CLEAR_RANK _clear_rank)
			{
				// Stores the enum's underlying number, so a later getClearRank returns the same
				// member.
				this.clear_rank = (int)_clear_rank;
			}

			public SUGOROKU_CLEAR_RANK getClearRank ()
			{
				// Like getResult, this cast accepts any int. An out-of-range clear_rank therefore
				// yields an unnamed SUGOROKU_CLEAR_RANK value rather than an error.
				return (SUGOROKU_CLEAR_RANK)this.clear_rank;
			}
		}

		/// <summary>
		/// Keeps two separate cell lists, one for pitcher and one for batter, and both start empty.
		/// The minimap holder further down declares the same two fields.
		/// </summary>
		public class CJsonMockSendParamSugorokuAllCellNotify
		{
			public SugorokuCellData[] pitcher_sugoroku_cell_data_list;
			public SugorokuCellData[] batter_sugoroku_cell_data_list;

			public CJsonMockSendParamSugorokuAllCellNotify ()
			{
				this.pitcher_sugoroku_cell_data_list = new SugorokuCellData[0];
				this.batter_sugoroku_cell_data_list = new SugorokuCellData[0];
			}
		}

		public class CJsonMockSendParamSugorokuAddDraftCharaDataNotify
		{
			public NewDraftCharaData draft_chara_data;

			public CJsonMockSendParamSugorokuAddDraftCharaDataNotify ()
			{
				this.draft_chara_data = new NewDraftCharaData ();
			}
		}

		/// <summary>
		/// Carries only a road-data array, starting empty. The road minimap holder below has the
		/// identical field.
		/// </summary>
		public class CJsonMockSendParamSugorokuRoadDataNotify
		{
			public SugorokuRoadData[] sugoroku_road_data;

			public CJsonMockSendParamSugorokuRoadDataNotify ()
			{
				this.sugoroku_road_data = new SugorokuRoadData[0];
			}
		}

		public class CJsonMockSendParamSugorokuMinimapDataNotify
		{
			public SugorokuCellData[] pitcher_sugoroku_cell_data_list;
			public SugorokuCellData[] batter_sugoroku_cell_data_list;

			public CJsonMockSendParamSugorokuMinimapDataNotify ()
			{
				this.pitcher_sugoroku_cell_data_list = new SugorokuCellData[0];
				this.batter_sugoroku_cell_data_list = new SugorokuCellData[0];
			}
		}

		public class CJsonMockSendParamSugorokuRoadMinimapDataNotify
		{
			public SugorokuRoadData[] sugoroku_road_data;

			public CJsonMockSendParamSugorokuRoadMinimapDataNotify ()
			{
				this.sugoroku_road_data = new SugorokuRoadData[0];
			}
		}

		/// <summary>
		/// Holds two MatchResultData objects, one for top and one for bottom. The constructor
		/// creates both, so neither starts null.
		/// </summary>
		public class CJsonMockSendParamGetMatchResultNotify
		{
			public MatchResultData top_match_result_data;
			public MatchResultData bottom_match_result_data;

			public CJsonMockSendParamGetMatchResultNotify ()
			{
				this.top_match_result_data = new MatchResultData ();
				this.bottom_match_result_data = new MatchResultData ();
			}
		}

		public class CJsonMockRecvParamGetMatchResult
		{
			/// <summary>
			/// A 32-bit unsigned id. The constructor sets it to 0, which is also the default value
			/// of the field.
			/// </summary>
			public uint schedule_id;

			public CJsonMockRecvParamGetMatchResult ()
			{
				this.schedule_id = 0;
			}
		}

		public class CJsonMockSendParamGetMatchResultR
		{
			public int result = 0;

			public CJsonMockSendParamGetMatchResultR ()
			{
			}

			public void setResult (RESULT_CODE _result)
			{
				this.result = (int)_result;
			}

			public RESULT_CODE getResult ()
			{
				return (RESULT_CODE)this.result;
			}

			public RESULT_CODE ResultCode {
				get {
					return (RESULT_CODE)this.result;
				}
			}
		}

		/// <summary>
		/// Stores a season delimiter as int, with SEASON_DELIMITER_TYPE accessors. The
		/// IsValidPlayOwnMatch holder below repeats this layout exactly.
		/// </summary>
		public class CJsonMockRecvParamPlayOwnMatch
		{
			public int delimiter_type = 0;

			public CJsonMockRecvParamPlayOwnMatch ()
			{
			}

			public void setDelimiterType (SEASON_DELIMITER_TYPE _delimiter_type)
			{
				// The value is stored as its underlying number, and getDelimiterType casts it back
				// without any range check.
				this.delimiter_type = (int)_delimiter_type;
			}

			public SEASON_DELIMITER_TYPE getDelimiterType ()
			{
				return (SEASON_DELIMITER_TYPE)this.delimiter_type;
			}
		}

		public class CJsonMockSendParamPlayOwnMatchR
		{
			public int result = 0;

			public CJsonMockSendParamPlayOwnMatchR ()
			{
			}

			public void setResult (RESULT_CODE _result)
			{
				this.result = (int)_result;
			}

			public RESULT_CODE getResult ()
			{
				return (RESULT_CODE)this.result;
			}

			public RESULT_CODE ResultCode {
				get {
					return (RESULT_CODE)this.result;
				}
			}
		}

		/// <summary>
		/// A byte rather than a bool, so any value from 0 to 255 fits. The class offers no accessor
		/// that narrows it to two states.
		/// </summary>
		public class CJsonMockSendParamIsValidPlayOwnMatchNotify
		{
			public byte is_valid = 0;

			public CJsonMockSendParamIsValidPlayOwnMatchNotify ()
			{
			}
		}

		public class CJsonMockRecvParamIsValidPlayOwnMatch
		{
			public int delimiter_type = 0;

			public CJsonMockRecvParamIsValidPlayOwnMatch ()
			{
			}

			public void setDelimiterType (SEASON_DELIMITER_TYPE _delimiter_type)
			{
				this.delimiter_type = (int)_delimiter_type;
			}

			public SEASON_DELIMITER_TYPE getDelimiterType ()
			{
				return (SEASON_DELIMITER_TYPE)this.delimiter_type;
			}
		}

		public class CJsonMockSendParamIsValidPlayOwnMatchR
		{
			public int result = 0;

			public CJsonMockSendParamIsValidPlayOwnMatchR ()
			{
			}

			public void setResult (RESULT_CODE _result)
			{
				this.result = (int)_result;
			}

			public RESULT_CODE getResult ()
			{
				return (RESULT_CODE)this.result;
			}

			public RESULT_CODE ResultCode {
				get {
					return (RESULT_CODE)this.result;
				}
			}
		}

		/// <summary>
		/// Wraps one array of team match records, which starts empty.
		/// </summary>
		public class CJsonMockSendParamGetTeamMatchRecordNotify
		{
			public TeamMatchRecordData[] team_match_record_data;

			public CJsonMockSendParamGetTeamMatchRecordNotify ()
			{
				this.team_match_record_data = new TeamMatchRecordData[0];
			}
		}

		/// <summary>
		/// Declares no fields, so an instance carries nothing beyond its type. The same holds for
		/// the other field-less holders here, such as GetPresentBoxList, GetGachaOrderList,
		/// GetPoolBuildingDataList and CheckTimedTownChara.
		/// </summary>
		public class CJsonMockRecvParamGetAfterMatchData
		{

			public CJsonMockRecvParamGetAfterMatchData ()
			{
			}
		}

		public class CJsonMockSendParamGetAfterMatchDataR
		{
			public int result = 0;

			public CJsonMockSendParamGetAfterMatchDataR ()
			{
			}

			public void setResult (RESULT_CODE _result)
			{
				this.result = (int)_result;
			}

			public RESULT_CODE getResult ()
			{
				return (RESULT_CODE)this.result;
			}

			public RESULT_CODE ResultCode {
				get {
					return (RESULT_CODE)this.result;
				}
			}
		}

		/// <summary>
		/// Holds a digest array, and the pickup holder after it has the same single-array shape.
		/// Both start empty.
		/// </summary>
		public class CJsonMockSendParamGetDigestDataNotify
		{
			public DigestData[] digest_data;

			public CJsonMockSendParamGetDigestDataNotify ()
			{
				this.digest_data = new DigestData[0];
			}
		}

		public class CJsonMockSendParamGetPickupDataNotify
		{
			public PickupData[] pickup_data;

			public CJsonMockSendParamGetPickupDataNotify ()
			{
				this.pickup_data = new PickupData[0];
			}
		}

		public class CJsonMockRecvParamGetOneDigest
		{
			/// <summary>
			/// Zero until assigned. Each one-digest holder below keeps the same single uint field.
			/// </summary>
			public uint schedule_id;

			public CJsonMockRecvParamGetOneDigest ()
			{
				this.schedule_id = 0;
			}
		}

		public class CJsonMockSendParamGetOneDigestR
		{
			public int result = 0;

			public CJsonMockSendParamGetOneDigestR ()
			{
			}

			public void setResult (RESULT_CODE _result)
			{
				this.result = (int)_result;
			}

			public RESULT_CODE getResult ()
			{
				return (RESULT_CODE)this.result;
			}

			public RESULT_CODE ResultCode {
				get {
					return (RESULT_CODE)this.result;
				}
			}
		}

		public class CJsonMockRecvParamGetRoundDigest
		{
			/// <summary>
			/// A 32-bit unsigned counter starting at 0. The NotLogin digest holder below declares
			/// the same field with the same default.
			/// </summary>
			public uint old_match_num;

			public CJsonMockRecvParamGetRoundDigest ()
			{
				this.old_match_num = 0;
			}
		}

		public class CJsonMockSendParamGetRoundDigestR
		{
			public int result = 0;

			public CJsonMockSendParamGetRoundDigestR ()
			{
			}

			public void setResult (RESULT_CODE _result)
			{
				this.result = (int)_result;
			}

			public RESULT_CODE getResult ()
			{
				return (RESULT_CODE)this.result;
			}

			public RESULT_CODE ResultCode {
				get {
					return (RESULT_CODE)this.result;
				}
			}
		}

		public class CJsonMockRecvParamGetNotLoginDigest
		{
			public uint old_match_num;

			public CJsonMockRecvParamGetNotLoginDigest ()
			{
				this.old_match_num = 0;
			}
		}

		public class CJsonMockSendParamGetNotLoginDigestR
		{
			public int result = 0;

			public CJsonMockSendParamGetNotLoginDigestR ()
			{
			}

			public void setResult (RESULT_CODE _result)
			{
				this.result = (int)_result;
			}

			public RESULT_CODE getResult ()
			{
				return (RESULT_CODE)this.result;
			}

			public RESULT_CODE ResultCode {
				get {
					return (RESULT_CODE)this.result;
				}
			}
		}

		/// <summary>
		/// The Cs, Js and Wbc one-digest holders each carry only a schedule_id, matching
		/// GetOneDigest field for field.
		/// </summary>
		public class CJsonMockRecvParamGetCsOneDigest
		{
			public uint schedule_id;

			public CJsonMockRecvParamGetCsOneDigest ()
			{
				this.schedule_id = 0;
			}
		}

		public class CJsonMockSendParamGetCsOneDigestR
		{
			public int result = 0;

			public CJsonMockSendParamGetCsOneDigestR ()
			{
			}

			public void setResult (RESULT_CODE _result)
			{
				this.result = (int)_result;
			}

			public RESULT_CODE getResult ()
			{
				return (RESULT_CODE)this.result;
			}

			public RESULT_CODE ResultCode {
				get {
					return (RESULT_CODE)this.result;
				}
			}
		}

		public class CJsonMockRecvParamGetJsOneDigest
		{
			public uint schedule_id;

			public CJsonMockRecvParamGetJsOneDigest ()
			{
				this.schedule_id = 0;
			}
		}

		public class CJsonMockSendParamGetJsOneDigestR
		{
			public int result = 0;

			public CJsonMockSendParamGetJsOneDigestR ()
			{
			}

			public void setResult (RESULT_CODE _result)
			{
				this.result = (int)_result;
			}

			public RESULT_CODE getResult ()
			{
				return (RESULT_CODE)this.result;
			}

			public RESULT_CODE ResultCode {
				get {
					return (RESULT_CODE)this.result;
				}
			}
		}

		public class CJsonMockRecvParamGetWbcOneDigest
		{
			public uint schedule_id;

			public CJsonMockRecvParamGetWbcOneDigest ()
			{
				this.schedule_id = 0;
			}
		}

		public class CJsonMockSendParamGetWbcOneDigestR
		{
			public int result = 0;

			public CJsonMockSendParamGetWbcOneDigestR ()
			{
			}

			public void setResult (RESULT_CODE _result)
			{
				this.result = (int)_result;
			}

			public RESULT_CODE getResult ()
			{
				return (RESULT_CODE)this.result;
			}

			public RESULT_CODE ResultCode {
				get {
					return (RESULT_CODE)this.result;
				}
			}
		}

		/// <summary>
		/// Declares no fields. Its constructor body is empty, so construction does no work.
		/// </summary>
		public class CJsonMockRecvParamGetPresentBoxList
		{

			public CJsonMockRecvParamGetPresentBoxList ()
			{

			}
		}

		public class CJsonMockSendParamGetPresentBoxListR
		{
			public int result = 0;

			public CJsonMockSendParamGetPresentBoxListR ()
			{
			}

			public void setResult (RESULT_CODE _result)
			{
				this.result = (int)_result;
			}

			public RESULT_CODE getResult ()
			{
				return (RESULT_CODE)this.result;
			}

			public RESULT_CODE ResultCode {
				get {
					return (RESULT_CODE)this.result;
				}
			}

		}

		/// <summary>
		/// Names one item by a 64-bit unsigned id and also carries a linkage_token string. The list
		/// variant below replaces the single id with an array of ids.
		/// </summary>
		public class CJsonMockRecvParamAcceptPresent
		{
			public ulong present_id;
			public string linkage_token;

			public CJsonMockRecvParamAcceptPresent ()
			{
				this.present_id = 0;
				// Starts as an empty string rather than null, so string members can be called on a
				// fresh instance without throwing.
				this.linkage_token = string.Empty;
			}
		}

		public class CJsonMockRecvParamAcceptPresentList
		{
			/// <summary>
			/// An array of 64-bit ids. The constructor makes it empty, so a new instance names no
			/// ids until one is assigned.
			/// </summary>
			public ulong[] present_id;
			public string linkage_token;

			public CJsonMockRecvParamAcceptPresentList ()
			{
				this.present_id = new ulong[0];
				this.linkage_token = string.Empty;
			}
		}

		public class CJsonMockSendParamAcceptPresentR
		{
			public int result = 0;

			public CJsonMockSendParamAcceptPresentR ()
			{
			}

			public void setResult (RESULT_CODE _result)
			{
				this.result = (int)_result;
			}

			public RESULT_CODE getResult ()
			{
				return (RESULT_CODE)this.result;
			}

			public RESULT_CODE ResultCode {
				get {
					return (RESULT_CODE)this.result;
				}
			}

		}

		/// <summary>
		/// Stores present_type as int, and its two accessors cast to and from PRESENT_TYPE in the
		/// same way as the result accessors.
		/// </summary>
		public class CJsonMockRecvParamAcceptPresentFromType
		{
			public int present_type;

			public CJsonMockRecvParamAcceptPresentFromType ()
			{
				this.present_type = 0;
			}

			public void setPresentType (PRESENT_TYPE _present_type)
			{
				this.present_type = (int)_present_type;
			}

			public PRESENT_TYPE getPresentType ()
			{
				// A value with no matching PRESENT_TYPE member is returned as an unnamed enum
				// value, without an exception.
				return (PRESENT_TYPE)this.present_type;
			}
		}

		public class CJsonMockSendParamAcceptPresentFromTypeR
		{
			public int result = 0;

			public CJsonMockSendParamAcceptPresentFromTypeR ()
			{
			}

			public void setResult (RESULT_CODE _result)
			{
				this.result = (int)_result;
			}

			public RESULT_CODE getResult ()
			{
				return (RESULT_CODE)this.result;
			}

			public RESULT_CODE ResultCode {
				get {
					return (RESULT_CODE)this.result;
				}
			}

		}

		/// <summary>
		/// This holder and the Add and Delete holders below have identical layouts, each a single
		/// PresentBoxData array starting empty. Only the class name tells them apart.
		/// </summary>
		public class CJsonMockSendParamPresentBoxDataListNotify
		{
			public PresentBoxData[] present_data_list;

			public CJsonMockSendParamPresentBoxDataListNotify ()
			{
				this.present_data_list = new PresentBoxData[0];
			}
		}

		public class CJsonMockSendParamAddPresentBoxDataListNotify
		{
			public PresentBoxData[] present_data_list;

			public CJsonMockSendParamAddPresentBoxDataListNotify ()
			{
				this.present_data_list = new PresentBoxData[0];
			}
		}

		public class CJsonMockSendParamDeletePresentBoxDataListNotify
		{
			public PresentBoxData[] present_data_list;

			public CJsonMockSendParamDeletePresentBoxDataListNotify ()
			{
				this.present_data_list = new PresentBoxData[0];
			}
		}

		/// <summary>
		/// A result holder with the same layout as every other R class here.
		/// </summary>
		public class CJsonMockSendParamAcceptPresentListR
		{
			public int result = 0;

			public CJsonMockSendParamAcceptPresentListR ()
			{
			}

			public void setResult (RESULT_CODE _result)
			{
				this.result = (int)_result;
			}

			public RESULT_CODE getResult ()
			{
				return (RESULT_CODE)this.result;
			}

			public RESULT_CODE ResultCode {
				get {
					return (RESULT_CODE)this.result;
				}
			}
		}

		public class CJsonMockRecvParamGetGachaOrderList
		{

			public CJsonMockRecvParamGetGachaOrderList ()
			{
			}
		}

		public class CJsonMockSendParamGetGachaOrderListR
		{
			public int result = 0;

			public CJsonMockSendParamGetGachaOrderListR ()
			{
			}

			public void setResult (RESULT_CODE _result)
			{
				this.result = (int)_result;
			}

			public RESULT_CODE getResult ()
			{
				return (RESULT_CODE)this.result;
			}

			public RESULT_CODE ResultCode {
				get {
					return (RESULT_CODE)this.result;
				}
			}
		}

		/// <summary>
		/// Combines an order id, an unsigned count, an int consumption type and a linkage token.
		/// </summary>
		public class CJsonMockRecvParamGachaLottery
		{
			public uint gacha_order_id;
			public uint count;
			public int consumption_type = 0;
			/// <summary>
			/// Field initializers run before the constructor body. consumption_type is therefore
			/// zeroed by its initializer and again in the constructor, with the same outcome, while
			/// linkage_token is set only here.
			/// </summary>
			public string linkage_token = string.Empty;

			public CJsonMockRecvParamGachaLottery ()
			{
				this.gacha_order_id = 0;
				this.count = 0;
				this.consumption_type = 0;
			}

			public void setConsumptionType (CONSUMPTION_TYPE _consumption_type)
			{
				// Stores the enum's underlying number, so getConsumptionType returns the same
				// member that was passed in.
				this.consumption_type = (int)_consumption_type;
			}

			public CONSUMPTION_TYPE getConsumptionType ()
			{
				return (CONSUMPTION_TYPE)this.consumption_type;
			}
		}

		public class CJsonMockSendParamGachaLotteryR
		{
			public int result = 0;

			public CJsonMockSendParamGachaLotteryR ()
			{
			}

			public void setResult (RESULT_CODE _result)
			{
				this.result = (int)_result;
			}

			public RESULT_CODE getResult ()
			{
				return (RESULT_CODE)this.result;
			}

			public RESULT_CODE ResultCode {
				get {
					return (RESULT_CODE)this.result;
				}
			}
		}

		/// <summary>
		/// Wraps a gacha order array, starting empty.
		/// </summary>
		public class CJsonMockSendParamGachaOrderListNotify
		{
			public GachaOrderData[] gacha_order_data;

			public CJsonMockSendParamGachaOrderListNotify ()
			{
				this.gacha_order_data = new GachaOrderData[0];
			}
		}

		/// <summary>
		/// Wraps a gacha result array, starting empty.
		/// </summary>
		public class CJsonMockSendParamGachaResultListNotify
		{
			public GachaResultData[] gacha_result_data;

			public CJsonMockSendParamGachaResultListNotify ()
			{
				this.gacha_result_data = new GachaResultData[0];
			}
		}

		/// <summary>
		/// Wraps a rare-rate array, starting empty. The chara-num holder below has the same
		/// single-array layout.
		/// </summary>
		public class CJsonMockSendParamCheatGachaRareRateNotify
		{
			public GachaRareRateData[] gacha_rare_rate_data;

			public CJsonMockSendParamCheatGachaRareRateNotify ()
			{
				this.gacha_rare_rate_data = new GachaRareRateData[0];
			}
		}

		public class CJsonMockSendParamCheatGachaCharaNumNotify
		{
			public GachaCharaNumData[] gacha_chara_data;

			public CJsonMockSendParamCheatGachaCharaNumNotify ()
			{
				this.gacha_chara_data = new GachaCharaNumData[0];
			}
		}

		public class CJsonMockRecvParamCheckProductBuildingStatus
		{
			/// <summary>
			/// A 64-bit unsigned unique id. The GetProduct, RemoveBuilding and pool holders use the
			/// same width for their building_unique_id.
			/// </summary>
			public ulong building_unique_id;

			public CJsonMockRecvParamCheckProductBuildingStatus ()
			{
				this.building_unique_id = 0;
			}
		}

		public class CJsonMockSendParamCheckProductBuildingStatusR
		{
			public int result = 0;

			public CJsonMockSendParamCheckProductBuildingStatusR ()
			{
			}

			public void setResult (RESULT_CODE _result)
			{
				this.result = (int)_result;
			}

			public RESULT_CODE getResult ()
			{
				return (RESULT_CODE)this.result;
			}

			public RESULT_CODE ResultCode {
				get {
					return (RESULT_CODE)this.result;
				}
			}
		}

		public class CJsonMockRecvParamGetProduct
		{
			public ulong building_unique_id;

			public CJsonMockRecvParamGetProduct ()
			{
				this.building_unique_id = 0;
			}
		}

		public class CJsonMockSendParamGetProductR
		{
			public int result = 0;

			public CJsonMockSendParamGetProductR ()
			{
			}

			public void setResult (RESULT_CODE _result)
			{
				this.result = (int)_result;
			}

			public RESULT_CODE getResult ()
			{
				return (RESULT_CODE)this.result;
			}

			public RESULT_CODE ResultCode {
				get {
					return (RESULT_CODE)this.result;
				}
			}
		}

		public class CJsonMockRecvParamGetPool
		{
			public ulong building_unique_id;
			/// <summary>
			/// A 32-bit unsigned amount, paired with the 64-bit building id above. Both are zero
			/// until set.
			/// </summary>
			public uint pool_amount;

			public CJsonMockRecvParamGetPool ()
			{
				this.building_unique_id = 0;
				this.pool_amount = 0;
			}
		}

		public class CJsonMockSendParamGetPoolR
		{
			public int result = 0;

			public CJsonMockSendParamGetPoolR ()
			{
			}

			public void setResult (RESULT_CODE _result)
			{
				this.result = (int)_result;
			}

			public RESULT_CODE getResult ()
			{
				return (RESULT_CODE)this.result;
			}

			public RESULT_CODE ResultCode {
				get {
					return (RESULT_CODE)this.result;
				}
			}
		}

		public class CJsonMockRecvParamGetPoolBuildingDataList
		{

			public CJsonMockRecvParamGetPoolBuildingDataList ()
			{
			}
		}

		public class CJsonMockSendParamGetPoolBuildingDataListR
		{
			public int result = 0;

			public CJsonMockSendParamGetPoolBuildingDataListR ()
			{
			}

			public void setResult (RESULT_CODE _result)
			{
				this.result = (int)_result;
			}

			public RESULT_CODE getResult ()
			{
				return (RESULT_CODE)this.result;
			}

			public RESULT_CODE ResultCode {
				get {
					return (RESULT_CODE)this.result;
				}
			}
		}

		/// <summary>
		/// Mixes field widths: 32-bit building, area and town chara ids, one 64-bit town chara
		/// unique id, and byte coordinates. Every field starts at zero.
		/// </summary>
		public class CJsonMockRecvParamSetBuilding
		{
			public uint building_id;
			public uint area_id;
			/// <summary>
			/// A byte, so this coordinate and y_pos are each limited to 0 through 255.
			/// </summary>
			public byte x_pos;
			public byte y_pos;
			public ulong town_chara_unique_id;
			public uint town_chara_id;

			public CJsonMockRecvParamSetBuilding ()
			{
				this.building_id = 0;
				this.area_id = 0;
				this.x_pos = 0;
				this.y_pos = 0;
				this.town_chara_unique_id = 0;
				this.town_chara_id = 0;

			}
		}

		public class CJsonMockSendParamSetBuildingR
		{
			public int result = 0;

			public CJsonMockSendParamSetBuildingR ()
			{
			}

			public void setResult (RESULT_CODE _result)
			{
				this.result = (int)_result;
			}

			public RESULT_CODE getResult ()
			{
				return (RESULT_CODE)this.result;
			}

			public RESULT_CODE ResultCode {
				get {
					return (RESULT_CODE)this.result;
				}
			}
		}

		public class CJsonMockRecvParamRemoveBuilding
		{
			public ulong building_unique_id;

			public CJsonMockRecvParamRemoveBuilding ()
			{
				this.building_unique_id = 0;
			}
		}

		public class CJsonMockSendParamRemoveBuildingR
		{
			public int result = 0;

			public CJsonMockSendParamRemoveBuildingR ()
			{
			}

			public void setResult (RESULT_CODE _result)
			{
				this.result = (int)_result;
			}

			public RESULT_CODE getResult ()
			{
				return (RESULT_CODE)this.result;
			}

			public RESULT_CODE ResultCode {
				get {
					return (RESULT_CODE)this.result;
				}
			}
		}

		public class CJsonMockRecvParamSellBuilding
		{
			/// <summary>
			/// Both fields are unsigned 32-bit, so sell_num cannot be negative, and a new instance
			/// holds 0 for each.
			/// </summary>
			public uint building_id;
			public uint sell_num;

			public CJsonMockRecvParamSellBuilding ()
			{
				this.building_id = 0;
				this.sell_num = 0;
			}
		}

		public class CJsonMockSendParamSellBuildingR
		{
			public int result = 0;

			public CJsonMockSendParamSellBuildingR ()
			{
			}

			public void setResult (RESULT_CODE _result)
			{
				this.result = (int)_result;
			}

			public RESULT_CODE getResult ()
			{
				return (RESULT_CODE)this.result;
			}

			public RESULT_CODE ResultCode {
				get {
					return (RESULT_CODE)this.result;
				}
			}
		}

		public class CJsonMockRecvParamCheckBuildingStatus
		{
			/// <summary>
			/// An array of 64-bit unique ids, starting empty.
			/// </summary>
			public ulong[] building_unique_id;

			public CJsonMockRecvParamCheckBuildingStatus ()
			{
				this.building_unique_id = new ulong[0];
			}
		}

		public class CJsonMockSendParamCheckBuildingStatusR
		{
			public int result = 0;

			public CJsonMockSendParamCheckBuildingStatusR ()
			{
			}

			public void setResult (RESULT_CODE _result)
			{
				this.result = (int)_result;
			}

			public RESULT_CODE getResult ()
			{
				return (RESULT_CODE)this.result;
			}

			public RESULT_CODE ResultCode {
				get {
					return (RESULT_CODE)this.result;
				}
			}
		}

		public class CJsonMockRecvParamReadTownCharaEvent
		{
			/// <summary>
			/// A 64-bit unsigned id, zero until assigned.
			/// </summary>
			public ulong event_unique_id;

			public CJsonMockRecvParamReadTownCharaEvent ()
			{
				this.event_unique_id = 0;
			}
		}

		public class CJsonMockSendParamReadTownCharaEventR
		{
			public int result = 0;

			public CJsonMockSendParamReadTownCharaEventR ()
			{
			}

			public void setResult (RESULT_CODE _result)
			{
				this.result = (int)_result;
			}

			public RESULT_CODE getResult ()
			{
				return (RESULT_CODE)this.result;
			}

			public RESULT_CODE ResultCode {
				get {
					return (RESULT_CODE)this.result;
				}
			}
		}

		public class CJsonMockRecvParamSetBuildingDispNewFlag
		{
			/// <summary>
			/// Holds 32-bit building_id values, unlike the 64-bit unique ids carried by the
			/// status-check holder above. It starts as an empty array.
			/// </summary>
			public uint[] building_id;

			public CJsonMockRecvParamSetBuildingDispNewFlag ()
			{
				this.building_id = new uint[0];
			}
		}

		public class CJsonMockSendParamSetBuildingDispNewFlagR
		{
			public int result = 0;

			public CJsonMockSendParamSetBuildingDispNewFlagR ()
			{
			}

			public void setResult (RESULT_CODE _result)
			{
				this.result = (int)_result;
			}

			public RESULT_CODE getResult ()
			{
				return (RESULT_CODE)this.result;
			}

			public RESULT_CODE ResultCode {
				get {
					return (RESULT_CODE)this.result;
				}
			}
		}

		public class CJsonMockRecvParamCheckTimedTownChara
		{

			public CJsonMockRecvParamCheckTimedTownChara ()
			{
			}
		}

		public class CJsonMockSendParamCheckTimedTownCharaR
		{
			public int result = 0;

			public CJsonMockSendParamCheckTimedTownCharaR ()
			{
			}

			public void setResult (RESULT_CODE _result)
			{
				this.result = (int)_result;
			}

			public RESULT_CODE getResult ()
			{
				return (RESULT_CODE)this.result;
			}

			public RESULT_CODE ResultCode {
				get {
					return (RESULT_CODE)this.result;
				}
			}
		}

		public class CJsonMockSendParamBuildingInventoryDataListNotify
		{
			/// <summary>
			/// Wraps an inventory array, starting empty.
			/// </summary>
			public BuildingInventoryData[] building_inventory_data_list;

			public CJsonMockSendParamBuildingInventoryDataListNotify ()
			{
				this.building_inventory_data_list = new BuildingInventoryData[0];
			}
		}

		public class CJsonMockSendParamBuildingInventoryDataNotify
		{

			/// <summary>
			/// Holds one BuildingInventoryData object, not an array. The list holder just above
			/// holds the array form.
			/// </summary>
			public BuildingInventoryData building_inventory_data_list;

			public CJsonMockSendParamBuildingInventoryDataNotify ()
			{
				// Created here so that a new instance never exposes a null inventory object.
				this.building_inventory_data_list = new BuildingInventoryData ();
			}
		}

		public class CJsonMockSendParamBuyBuildingConsumptionDataNotify
		{
			/// <summary>
			/// Stores the consumption type as int, with accessors that cast to
			/// BUY_BUILDING_CONSUMPTION_TYPE. buy_cost beside it is unsigned 32-bit.
			/// </summary>
			public int buy_building_consumption_type;
			public uint buy_cost;

			public CJsonMockSendParamBuyBuildingConsumptionDataNotify ()
			{
				this.buy_building_consumption_type = 0;
				this.buy_cost = 0;
			}

			public void setBuyBuildingConsumptionType (BUY_BUILDING_CONSUMPTION_TYPE _buy_building_consumption_type)
			{
				// Stores the underlying number of the enum member that is passed in.
				this.buy_building_consumption_type = (int)_buy_building_consumption_type;
			}

			public BUY_BUILDING_CONSUMPTION_TYPE getBuyBuildingConsumptionType ()
			{
				// No range check is made, so an int outside the enum comes back as an unnamed
				// BUY_BUILDING_CONSUMPTION_TYPE value.
				return (BUY_BUILDING_CONSUMPTION_TYPE)this.buy_building_consumption_type;
			}
		}

		public class CJsonMockSendParamRemoveBuildingPointDataNotify
		{
			/// <summary>
			/// Two unsigned 32-bit point values, both zero on construction. The sell holder below
			/// declares the same pair.
			/// </summary>
			public uint get_draft_point;
			public uint after_draft_point;

			public CJsonMockSendParamRemoveBuildingPointDataNotify ()
			{
				this.get_draft_point = 0;
				this.after_draft_point = 0;
			}
		}

		public class CJsonMockSendParamSellBuildingPointDataNotify
		{
			public uint get_draft_point;
			public uint after_draft_point;

			public CJsonMockSendParamSellBuildingPointDataNotify ()
			{
				this.get_draft_point = 0;
				this.after_draft_point = 0;
			}
		}

		public class CJsonMockSendParamGetProductAmountNotify
		{
			/// <summary>
			/// A single unsigned 32-bit amount, starting at 0.
			/// </summary>
			public uint amount;

			public CJsonMockSendParamGetProductAmountNotify ()
			{
				this.amount = 0;
			}
		}

		public class CJsonMockSendParamGetTownCharaListNotify
		{
			/// <summary>
			/// This town_chara_list field also appears in the Update, Delete, Add and Change
			/// holders that follow. In each of them it starts as an empty TownCharaBaseData array.
			/// </summary>
			public TownCharaBaseData[] town_chara_list;

			public CJsonMockSendParamGetTownCharaListNotify ()
			{
				this.town_chara_list = new TownCharaBaseData[0];
			}
		}

		public class CJsonMockSendParamUpdateTownCharaListNotify
		{
			public TownCharaBaseData[] town_chara_list;

			public CJsonMockSendParamUpdateTownCharaListNotify ()
			{
				this.town_chara_list = new TownCharaBaseData[0];
			}
		}

		public class CJsonMockSendParamDeleteTownCharaListNotify
		{
			public TownCharaBaseData[] town_chara_list;

			public CJsonMockSendParamDeleteTownCharaListNotify ()
			{
				this.town_chara_list = new TownCharaBaseData[0];
			}
		}

		public class CJsonMockSendParamAddTownCharaListNotify
		{
			public TownCharaBaseData[] town_chara_list;

			public CJsonMockSendParamAddTownCharaListNotify ()
			{
				this.town_chara_list = new TownCharaBaseData[0];
			}
		}

		public class CJsonMockSendParamCharaEventDataListNotify
		{
			/// <summary>
			/// Wraps an event array of InformationCharaEventData, starting empty.
			/// </summary>
			public InformationCharaEventData[] event_list;

			public CJsonMockSendParamCharaEventDataListNotify ()
			{
				this.event_list = new InformationCharaEventData[0];
			}
		}

		public class CJsonMockSendParamChangeTownCharaListNotify
		{
			public TownCharaBaseData[] town_chara_list;

			public CJsonMockSendParamChangeTownCharaListNotify ()
			{
				this.town_chara_list = new TownCharaBaseData[0];
			}
		}

		public class CJsonMockSendParamGetLockBuildingDataListNotify
		{
			/// <summary>
			/// The lock, product and pool data lists each appear in a Get, an Add and a Delete
			/// holder, nine holders in all. Each starts with an empty array.
			/// </summary>
			public LockBuildingData[] lock_building_data_list;

			public CJsonMockSendParamGetLockBuildingDataListNotify ()
			{
				this.lock_building_data_list = new LockBuildingData[0];
			}
		}

		public class CJsonMockSendParamGetProductBuildingDataListNotify
		{

			public ProductBuildingData[] product_building_data_list;

			public CJsonMockSendParamGetProductBuildingDataListNotify ()
			{
				this.product_building_data_list = new ProductBuildingData[0];
			}
		}

		public class CJsonMockSendParamGetPoolBuildingDataListNotify
		{

			public PoolBuildingData[] pool_building_data_list;

			public CJsonMockSendParamGetPoolBuildingDataListNotify ()
			{
				this.pool_building_data_list = new PoolBuildingData[0];
			}
		}

		public class CJsonMockSendParamAddLockBuildingDataListNotify
		{
			public LockBuildingData[] lock_building_data_list;

			public CJsonMockSendParamAddLockBuildingDataListNotify ()
			{
				this.lock_building_data_list = new LockBuildingData[0];
			}
		}

		public class CJsonMockSendParamAddProductBuildingDataListNotify
		{

			public ProductBuildingData[] product_building_data_list;

			public CJsonMockSendParamAddProductBuildingDataListNotify ()
			{
				this.product_building_data_list = new ProductBuildingData[0];
			}
		}

		public class CJsonMockSendParamAddPoolBuildingDataListNotify
		{
			public PoolBuildingData[] pool_building_data_list;

			public CJsonMockSendParamAddPoolBuildingDataListNotify ()
			{
				this.pool_building_data_list = new PoolBuildingData[0];
			}
		}

		public class CJsonMockSendParamDeleteLockBuildingDataListNotify
		{
			public LockBuildingData[] lock_building_data_list;

			public CJsonMockSendParamDeleteLockBuildingDataListNotify ()
			{
				this.lock_building_data_list = new LockBuildingData[0];
			}
		}

		public class CJsonMockSendParamDeleteProductBuildingDataListNotify
		{
			public ProductBuildingData[] product_building_data_list;

			public CJsonMockSendParamDeleteProductBuildingDataListNotify ()
			{
				this.product_building_data_list = new ProductBuildingData[0];
			}
		}

		public class CJsonMockSendParamDeletePoolBuildingDataListNotify
		{
			public PoolBuildingData[] pool_building_data_list;

			public CJsonMockSendParamDeletePoolBuildingDataListNotify ()
			{
				this.pool_building_data_list = new PoolBuildingData[0];
			}
		}

		public class CJsonMockSendParamGetBuildingHistoryDataListNotify
		{
			/// <summary>
			/// Wraps a history array, starting empty. The Add holder below has the identical field.
			/// </summary>
			public BuildingHistoryData[] building_history_data_list;

			public CJsonMockSendParamGetBuildingHistoryDataListNotify ()
			{
				this.building_history_data_list = new BuildingHistoryData[0];
			}
		}

		public class CJsonMockSendParamAddBuildingHistoryDataListNotify
		{
			public BuildingHistoryData[] building_history_data_list;

			public CJsonMockSendParamAddBuildingHistoryDataListNotify ()
			{
				this.building_history_data_list = new BuildingHistoryData[0];
			}
		}

		public partial class CJsonMockSendParamGetBuildingNotDispNewFlagDataListNotify
		{
			/// <summary>
			/// The enclosing class is declared partial, so its members may be split across several
			/// declarations. This declaration gives the array no initializer and declares no
			/// constructor.
			/// </summary>
			public BuildingHistoryData[] building_history_data_list;
		}

	};
} //namespace LordaNia
