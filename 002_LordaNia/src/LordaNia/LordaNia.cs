/*
 * Plain data records that are built, copied and printed as JSON. Every class has three
 * constructors: an empty one that relies on field initializers, one that stores each argument as
 * given, and a copy constructor. Copy constructors rebuild arrays element by element, creating new
 * nested record instances where the array holds records. Single nested objects such as
 * InningScoreData, BuildingBaseData and PlayerData are shared with the source, not duplicated.
 * Fields for enum values are stored as int, and typed get/set pairs cast between the int and the
 * enum.
 */
using LitJson;
using SydeRel;
using LordaNia;

namespace LordaNia
{
	/// <summary>
	/// Groups one schedule entry's team ids, indexes, scores, team power values, inning score
	/// objects, pitcher record arrays and OneDigestData entries.
	/// </summary>
	public sealed class DigestData
	{
		/// <summary>
		/// Leaves every number at zero and keeps the field initializers, so the two inning score
		/// objects are new instances and the four arrays are empty rather than null. That lets the
		/// copy constructor run on a default instance without failing.
		/// </summary>
		public DigestData()
		{}
		/// <summary>
		/// Stores each argument as given, with no copying. The caller's arrays and InningScoreData
		/// objects become shared, so later edits made through the caller's references show here. A
		/// null array argument is stored as null, and the copy constructor then throws when it
		/// reads Length.
		/// </summary>
		public DigestData(ushort schedule_id, ushort match_num, ushort opponent_num, byte top_team_id, byte bottom_team_id, byte top_idx, byte bottom_idx, ushort top_score, ushort bottom_score, uint top_team_power, uint bottom_team_power, byte top_is_own, int pick_up_type, InningScoreData top_inning_score_data, InningScoreData bottom_inning_score_data, PitcherRecordData[] win_pitcher, PitcherRecordData[] lose_pitcher, PitcherRecordData[] save_pitcher, OneDigestData[] one_digest_data)
		{
			this.schedule_id = schedule_id;
			this.match_num = match_num;
			this.opponent_num = opponent_num;
			this.top_team_id = top_team_id;
			this.bottom_team_id = bottom_team_id;
			this.top_idx = top_idx;
			this.bottom_idx = bottom_idx;
			this.top_score = top_score;
			this.bottom_score = bottom_score;
			this.top_team_power = top_team_power;
			this.bottom_team_power = bottom_team_power;
			this.top_is_own = top_is_own;
			this.pick_up_type = pick_up_type;
			this.top_inning_score_data = top_inning_score_data;
			this.bottom_inning_score_data = bottom_inning_score_data;
			this.win_pitcher = win_pitcher;
			this.lose_pitcher = lose_pitcher;
			this.save_pitcher = save_pitcher;
			this.one_digest_data = one_digest_data;
		}
		/// <summary>
		/// Copies scalars directly and rebuilds the four arrays with new element objects. Example:
		/// a source with two win_pitcher entries yields a new length-2 array holding two new
		/// PitcherRecordData instances, so editing copy.win_pitcher[0] leaves the source unchanged.
		/// </summary>
		public DigestData(DigestData n)
		{
			this.schedule_id = n.schedule_id;
			this.match_num = n.match_num;
			this.opponent_num = n.opponent_num;
			this.top_team_id = n.top_team_id;
			this.bottom_team_id = n.bottom_team_id;
			this.top_idx = n.top_idx;
			this.bottom_idx = n.bottom_idx;
			this.top_score = n.top_score;
			this.bottom_score = n.bottom_score;
			this.top_team_power = n.top_team_power;
			this.bottom_team_power = n.bottom_team_power;
			this.top_is_own = n.top_is_own;
			this.pick_up_type = n.pick_up_type;
			// Both inning score objects are assigned by reference, so a change made through the
			// copy's top_inning_score_data is visible in the source too.
			this.top_inning_score_data = n.top_inning_score_data;
			this.bottom_inning_score_data = n.bottom_inning_score_data;
			// Reading n.win_pitcher.Length throws NullReferenceException if the source array is
			// null. The same holds for lose_pitcher, save_pitcher and one_digest_data below.
			this.win_pitcher = new PitcherRecordData[n.win_pitcher.Length];
			for (int index_0 = 0; index_0 < this.win_pitcher.Length; ++index_0) {
				// Each element goes through PitcherRecordData's own copy constructor, so how deep
				// this copy goes depends on that class.
				this.win_pitcher[index_0] =  new PitcherRecordData(n.win_pitcher[index_0]);
			}
			this.lose_pitcher = new PitcherRecordData[n.lose_pitcher.Length];
			for (int index_0 = 0; index_0 < this.lose_pitcher.Length; ++index_0) {
				this.lose_pitcher[index_0] =  new PitcherRecordData(n.lose_pitcher[index_0]);
			}
			this.save_pitcher = new PitcherRecordData[n.save_pitcher.Length];
			for (int index_0 = 0; index_0 < this.save_pitcher.Length; ++index_0) {
				this.save_pitcher[index_0] =  new PitcherRecordData(n.save_pitcher[index_0]);
			}
			// The OneDigestData array is rebuilt the same way as the pitcher arrays, one new
			// instance per source element.
			this.one_digest_data = new OneDigestData[n.one_digest_data.Length];
			for (int index_0 = 0; index_0 < this.one_digest_data.Length; ++index_0) {
				this.one_digest_data[index_0] =  new OneDigestData(n.one_digest_data[index_0]);
			}
		}
		/// <summary>
		/// Serializes this instance with CJSONDataManager.ToJson and passes the text through
		/// Unescape and ToShiftJis. Every class in this file uses the same chain, so a change to
		/// the printed format belongs in those helpers, not in each class.
		/// </summary>
		public override string ToString()
		{
			return CJSONDataManager.ToJson<DigestData>(this, 4).Unescape().ToShiftJis();
		}
		/// <summary>
		/// Stores the enum's integer value, so pick_up_type and the JSON hold a plain number rather
		/// than a name.
		/// </summary>
		public void setPickUpType(PICK_UP_TYPE _pick_up_type)
		{
			this.pick_up_type = (int)_pick_up_type;
		}
		/// <summary>
		/// The cast does no validation. An int read from JSON that matches no PICK_UP_TYPE member
		/// still comes back as an enum value carrying that number.
		/// </summary>
		public PICK_UP_TYPE getPickUpType()
		{
			return (PICK_UP_TYPE)(this.pick_up_type);
		}

		public ushort schedule_id;
		public ushort match_num;
		public ushort opponent_num;
		public byte top_team_id;
		public byte bottom_team_id;
		public byte top_idx;
		public byte bottom_idx;
		public ushort top_score;
		public ushort bottom_score;
		public uint top_team_power;
		public uint bottom_team_power;
		public byte top_is_own;
		/// <summary>
		/// Kept as int rather than PICK_UP_TYPE. Go through setPickUpType and getPickUpType to work
		/// with the enum.
		/// </summary>
		public int pick_up_type;
		/// <summary>
		/// Initialized to fresh objects so a default-constructed instance never exposes null here.
		/// </summary>
		public InningScoreData top_inning_score_data = new InningScoreData();
		public InningScoreData bottom_inning_score_data = new InningScoreData();
		/// <summary>
		/// Zero-length arrays, not null, so loops and the copy constructor can read Length on a
		/// default instance.
		/// </summary>
		public PitcherRecordData[] win_pitcher = new PitcherRecordData[0]{};
		public PitcherRecordData[] lose_pitcher = new PitcherRecordData[0]{};
		public PitcherRecordData[] save_pitcher = new PitcherRecordData[0]{};
		public OneDigestData[] one_digest_data = new OneDigestData[0]{};
	}

	/// <summary>
	/// Pairs a schedule id and a pickup type with a list of card ids.
	/// </summary>
	public sealed class PickupData
	{
		public PickupData()
		{}
		/// <summary>
		/// Keeps the caller's card_id_list array by reference.
		/// </summary>
		public PickupData(ushort schedule_id, int pickup_type, uint[] card_id_list)
		{
			this.schedule_id = schedule_id;
			this.pickup_type = pickup_type;
			this.card_id_list = card_id_list;
		}
		/// <summary>
		/// Copies card_id_list value by value into a new array, so the copy is independent of the
		/// source. Since the elements are uint, element-wise assignment is a full copy. A null
		/// source list throws here.
		/// </summary>
		public PickupData(PickupData n)
		{
			this.schedule_id = n.schedule_id;
			this.pickup_type = n.pickup_type;
			this.card_id_list = new uint[n.card_id_list.Length];
			for (int index_0 = 0; index_0 < this.card_id_list.Length; ++index_0) {
				this.card_id_list[index_0] = n.card_id_list[index_0];
			}
		}
		public override string ToString()
		{
			return CJSONDataManager.ToJson<PickupData>(this, 4).Unescape().ToShiftJis();
		}
		/// <summary>
		/// Same int-backed enum pattern as DigestData. The field is spelled pickup_type here, and
		/// the methods are named accordingly.
		/// </summary>
		public void setPickupType(PICK_UP_TYPE _pickup_type)
		{
			this.pickup_type = (int)_pickup_type;
		}
		public PICK_UP_TYPE getPickupType()
		{
			return (PICK_UP_TYPE)(this.pickup_type);
		}

		public ushort schedule_id;
		public int pickup_type;
		/// <summary>
		/// Starts empty rather than null, for the same reason as the arrays in DigestData.
		/// </summary>
		public uint[] card_id_list = new uint[0]{};
	}

	/// <summary>
	/// Holds only scalar fields, so its copy constructor yields a fully independent instance.
	/// </summary>
	public sealed class PresentData
	{
		public PresentData()
		{}
		/// <summary>
		/// message_id is a field here as well, so a present can be matched to the MessageData whose
		/// present_list contains it. No check ties the two together.
		/// </summary>
		public PresentData(ulong present_id, ulong message_id, int present_type, uint present_detail_id, uint amount, byte recv_flag)
		{
			this.present_id = present_id;
			this.message_id = message_id;
			this.present_type = present_type;
			this.present_detail_id = present_detail_id;
			this.amount = amount;
			this.recv_flag = recv_flag;
		}
		public PresentData(PresentData n)
		{
			this.present_id = n.present_id;
			this.message_id = n.message_id;
			this.present_type = n.present_type;
			this.present_detail_id = n.present_detail_id;
			this.amount = n.amount;
			this.recv_flag = n.recv_flag;
		}
		public override string ToString()
		{
			return CJSONDataManager.ToJson<PresentData>(this, 4).Unescape().ToShiftJis();
		}
		/// <summary>
		/// present_type is stored as the enum's integer value. getPresentType casts it back without
		/// checking that it is a defined member.
		/// </summary>
		public void setPresentType(PRESENT_TYPE _present_type)
		{
			this.present_type = (int)_present_type;
		}
		public PRESENT_TYPE getPresentType()
		{
			return (PRESENT_TYPE)(this.present_type);
		}

		public ulong present_id;
		public ulong message_id;
		public int present_type;
		public uint present_detail_id;
		public uint amount;
		/// <summary>
		/// recv_flag is a byte, not a bool, so values other than 0 and 1 can be stored and
		/// serialized.
		/// </summary>
		public byte recv_flag;
	}

	/// <summary>
	/// Carries one message's ids, type, subject, body, read flag, two uint time values and the
	/// PresentData entries attached to it.
	/// </summary>
	public sealed class MessageData
	{
		public MessageData()
		{}
		/// <summary>
		/// present_list is stored by reference, and a null value makes the copy constructor throw.
		/// </summary>
		public MessageData(ulong message_id, uint user_id, int message_type, string message_subject, string message_body, byte is_read, uint send_time, uint limit_time, PresentData[] present_list)
		{
			this.message_id = message_id;
			this.user_id = user_id;
			this.message_type = message_type;
			this.message_subject = message_subject;
			this.message_body = message_body;
			this.is_read = is_read;
			this.send_time = send_time;
			this.limit_time = limit_time;
			this.present_list = present_list;
		}
		/// <summary>
		/// Strings are assigned by reference. C# strings are immutable, so this has the same effect
		/// as copying them. present_list is rebuilt with a new PresentData per element, and each of
		/// those is a full copy.
		/// </summary>
		public MessageData(MessageData n)
		{
			this.message_id = n.message_id;
			this.user_id = n.user_id;
			this.message_type = n.message_type;
			this.message_subject = n.message_subject;
			this.message_body = n.message_body;
			this.is_read = n.is_read;
			this.send_time = n.send_time;
			this.limit_time = n.limit_time;
			this.present_list = new PresentData[n.present_list.Length];
			for (int index_0 = 0; index_0 < this.present_list.Length; ++index_0) {
				this.present_list[index_0] =  new PresentData(n.present_list[index_0]);
			}
		}
		public override string ToString()
		{
			return CJSONDataManager.ToJson<MessageData>(this, 4).Unescape().ToShiftJis();
		}
		/// <summary>
		/// Same int-backed enum pattern, here with MESSAGE_TYPE. MessageInfo and MessageParam below
		/// repeat it.
		/// </summary>
		public void setMessageType(MESSAGE_TYPE _message_type)
		{
			this.message_type = (int)_message_type;
		}
		public MESSAGE_TYPE getMessageType()
		{
			return (MESSAGE_TYPE)(this.message_type);
		}

		public ulong message_id;
		public uint user_id;
		public int message_type;
		/// <summary>
		/// Subject and body default to string.Empty, so a default instance serializes empty strings
		/// rather than null.
		/// </summary>
		public string message_subject = string.Empty;
		public string message_body = string.Empty;
		public byte is_read;
		public uint send_time;
		public uint limit_time;
		public PresentData[] present_list = new PresentData[0]{};
	}

	/// <summary>
	/// Holds two counts for one message type. Nothing here keeps new_num at or below total_num.
	/// </summary>
	public sealed class MessageInfo
	{
		public MessageInfo()
		{}
		public MessageInfo(int message_type, uint new_num, uint total_num)
		{
			this.message_type = message_type;
			this.new_num = new_num;
			this.total_num = total_num;
		}
		/// <summary>
		/// All fields are value types, so this is a full copy.
		/// </summary>
		public MessageInfo(MessageInfo n)
		{
			this.message_type = n.message_type;
			this.new_num = n.new_num;
			this.total_num = n.total_num;
		}
		public override string ToString()
		{
			return CJSONDataManager.ToJson<MessageInfo>(this, 4).Unescape().ToShiftJis();
		}
		public void setMessageType(MESSAGE_TYPE _message_type)
		{
			this.message_type = (int)_message_type;
		}
		public MESSAGE_TYPE getMessageType()
		{
			return (MESSAGE_TYPE)(this.message_type);
		}

		public int message_type;
		public uint new_num;
		public uint total_num;
	}

	/// <summary>
	/// Pairs a message type with a list of ulong message ids.
	/// </summary>
	public sealed class MessageParam
	{
		public MessageParam()
		{}
		public MessageParam(int message_type, ulong[] message_id_list)
		{
			this.message_type = message_type;
			this.message_id_list = message_id_list;
		}
		/// <summary>
		/// Copies message_id_list value by value into a new array. A null list in the source throws
		/// on Length.
		/// </summary>
		public MessageParam(MessageParam n)
		{
			this.message_type = n.message_type;
			this.message_id_list = new ulong[n.message_id_list.Length];
			for (int index_0 = 0; index_0 < this.message_id_list.Length; ++index_0) {
				this.message_id_list[index_0] = n.message_id_list[index_0];
			}
		}
		public override string ToString()
		{
			return CJSONDataManager.ToJson<MessageParam>(this, 4).Unescape().ToShiftJis();
		}
		public void setMessageType(MESSAGE_TYPE _message_type)
		{
			this.message_type = (int)_message_type;
		}
		public MESSAGE_TYPE getMessageType()
		{
			return (MESSAGE_TYPE)(this.message_type);
		}

		public int message_type;
		/// <summary>
		/// Defaults to an empty array, so a default instance serializes an empty list.
		/// </summary>
		public ulong[] message_id_list = new ulong[0]{};
	}

	/// <summary>
	/// Wraps a single card id. The wrapper lets the id sit as an element of GachaOrderData's lineup
	/// array.
	/// </summary>
	public sealed class GachaOrderLineupData
	{
		public GachaOrderLineupData()
		{}
		public GachaOrderLineupData(uint card_id)
		{
			this.card_id = card_id;
		}
		public GachaOrderLineupData(GachaOrderLineupData n)
		{
			this.card_id = n.card_id;
		}
		public override string ToString()
		{
			return CJSONDataManager.ToJson<GachaOrderLineupData>(this, 4).Unescape().ToShiftJis();
		}

		public uint card_id;
	}

	/// <summary>
	/// Groups one gacha order's settings (costs, counts, two rates and an item id) with its lineup
	/// of cards. end_date stays a raw string and is never parsed here.
	/// </summary>
	public sealed class GachaOrderData
	{
		public GachaOrderData()
		{}
		/// <summary>
		/// The lineup array is stored by reference, with no check on its length or on how the cost
		/// and count fields relate.
		/// </summary>
		public GachaOrderData(uint gacha_order_id, string end_date, int consumption_type, uint item_id, uint single_cost, uint multi_cost, uint single_count, uint multi_count, uint lottery_count_single, uint lottery_count_multi, uint rare_rate, uint pitcher_rate, GachaOrderLineupData[] gacha_order_lineup_data)
		{
			this.gacha_order_id = gacha_order_id;
			this.end_date = end_date;
			this.consumption_type = consumption_type;
			this.item_id = item_id;
			this.single_cost = single_cost;
			this.multi_cost = multi_cost;
			this.single_count = single_count;
			this.multi_count = multi_count;
			this.lottery_count_single = lottery_count_single;
			this.lottery_count_multi = lottery_count_multi;
			this.rare_rate = rare_rate;
			this.pitcher_rate = pitcher_rate;
			this.gacha_order_lineup_data = gacha_order_lineup_data;
		}
		/// <summary>
		/// Copies scalars and end_date directly, then rebuilds the lineup. Example: three source
		/// entries give a new length-3 array with three new GachaOrderLineupData objects holding
		/// the same card ids.
		/// </summary>
		public GachaOrderData(GachaOrderData n)
		{
			this.gacha_order_id = n.gacha_order_id;
			this.end_date = n.end_date;
			this.consumption_type = n.consumption_type;
			this.item_id = n.item_id;
			this.single_cost = n.single_cost;
			this.multi_cost = n.multi_cost;
			this.single_count = n.single_count;
			this.multi_count = n.multi_count;
			this.lottery_count_single = n.lottery_count_single;
			this.lottery_count_multi = n.lottery_count_multi;
			this.rare_rate = n.rare_rate;
			this.pitcher_rate = n.pitcher_rate;
			this.gacha_order_lineup_data = new GachaOrderLineupData[n.gacha_order_lineup_data.Length];
			for (int index_0 = 0; index_0 < this.gacha_order_lineup_data.Length; ++index_0) {
				this.gacha_order_lineup_data[index_0] =  new GachaOrderLineupData(n.gacha_order_lineup_data[index_0]);
			}
		}
		public override string ToString()
		{
			return CJSONDataManager.ToJson<GachaOrderData>(this, 4).Unescape().ToShiftJis();
		}
		/// <summary>
		/// consumption_type is kept as int. These two methods convert to and from CONSUMPTION_TYPE
		/// without range checks.
		/// </summary>
		public void setConsumptionType(CONSUMPTION_TYPE _consumption_type)
		{
			this.consumption_type = (int)_consumption_type;
		}
		public CONSUMPTION_TYPE getConsumptionType()
		{
			return (CONSUMPTION_TYPE)(this.consumption_type);
		}

		public uint gacha_order_id;
		public string end_date = string.Empty;
		public int consumption_type;
		public uint item_id;
		public uint single_cost;
		public uint multi_cost;
		public uint single_count;
		public uint multi_count;
		public uint lottery_count_single;
		public uint lottery_count_multi;
		/// <summary>
		/// Both rates are plain uint. Nothing in this class limits their range or how they relate
		/// to each other.
		/// </summary>
		public uint rare_rate;
		public uint pitcher_rate;
		public GachaOrderLineupData[] gacha_order_lineup_data = new GachaOrderLineupData[0]{};
	}

	/// <summary>
	/// Holds one card id. Its shape matches GachaOrderLineupData but it is a separate type.
	/// </summary>
	public sealed class GachaResultData
	{
		public GachaResultData()
		{}
		public GachaResultData(uint card_id)
		{
			this.card_id = card_id;
		}
		public GachaResultData(GachaResultData n)
		{
			this.card_id = n.card_id;
		}
		public override string ToString()
		{
			return CJSONDataManager.ToJson<GachaResultData>(this, 4).Unescape().ToShiftJis();
		}

		public uint card_id;
	}

	/// <summary>
	/// Pairs an int-backed RARE value with a uint rate. Nothing here enforces any total across
	/// several instances.
	/// </summary>
	public sealed class GachaRareRateData
	{
		public GachaRareRateData()
		{}
		public GachaRareRateData(int rare, uint rate)
		{
			this.rare = rare;
			this.rate = rate;
		}
		public GachaRareRateData(GachaRareRateData n)
		{
			this.rare = n.rare;
			this.rate = n.rate;
		}
		public override string ToString()
		{
			return CJSONDataManager.ToJson<GachaRareRateData>(this, 4).Unescape().ToShiftJis();
		}
		/// <summary>
		/// Stores the RARE enum's integer value. getRare casts back without validation.
		/// </summary>
		public void setRare(RARE _rare)
		{
			this.rare = (int)_rare;
		}
		public RARE getRare()
		{
			return (RARE)(this.rare);
		}

		public int rare;
		public uint rate;
	}

	/// <summary>
	/// Links a town character to one building through both building_unique_id and building_id.
	/// baloon_disp_time is kept as an unparsed string.
	/// </summary>
	public sealed class TownCharaBaseData
	{
		public TownCharaBaseData()
		{}
		public TownCharaBaseData(ulong town_chara_unique_id, uint town_chara_id, string baloon_disp_time, ulong building_unique_id, uint building_id)
		{
			this.town_chara_unique_id = town_chara_unique_id;
			this.town_chara_id = town_chara_id;
			this.baloon_disp_time = baloon_disp_time;
			this.building_unique_id = building_unique_id;
			this.building_id = building_id;
		}
		/// <summary>
		/// All fields are value types or strings, so the copy is independent of the source.
		/// </summary>
		public TownCharaBaseData(TownCharaBaseData n)
		{
			this.town_chara_unique_id = n.town_chara_unique_id;
			this.town_chara_id = n.town_chara_id;
			this.baloon_disp_time = n.baloon_disp_time;
			this.building_unique_id = n.building_unique_id;
			this.building_id = n.building_id;
		}
		public override string ToString()
		{
			return CJSONDataManager.ToJson<TownCharaBaseData>(this, 4).Unescape().ToShiftJis();
		}

		public ulong town_chara_unique_id;
		public uint town_chara_id;
		public string baloon_disp_time = string.Empty;
		public ulong building_unique_id;
		public uint building_id;
	}

	/// <summary>
	/// Records one building's ids, grid position, level, experience, two signed flags and a time
	/// string.
	/// </summary>
	public sealed class BuildingBaseData
	{
		public BuildingBaseData()
		{}
		/// <summary>
		/// x_pos and y_pos are bytes, so positions range from 0 to 255. can_remove and can_product
		/// are sbyte, which allows -128 to 127 rather than just true and false.
		/// </summary>
		public BuildingBaseData(ulong building_unique_id, uint building_id, uint area_id, byte x_pos, byte y_pos, uint lv, uint exp, sbyte can_remove, sbyte can_product, string alive_time)
		{
			this.building_unique_id = building_unique_id;
			this.building_id = building_id;
			this.area_id = area_id;
			this.x_pos = x_pos;
			this.y_pos = y_pos;
			this.lv = lv;
			this.exp = exp;
			this.can_remove = can_remove;
			this.can_product = can_product;
			this.alive_time = alive_time;
		}
		/// <summary>
		/// A full field-by-field copy, since every field is a value type or string. The building
		/// wrappers below do not call it and share the object instead.
		/// </summary>
		public BuildingBaseData(BuildingBaseData n)
		{
			this.building_unique_id = n.building_unique_id;
			this.building_id = n.building_id;
			this.area_id = n.area_id;
			this.x_pos = n.x_pos;
			this.y_pos = n.y_pos;
			this.lv = n.lv;
			this.exp = n.exp;
			this.can_remove = n.can_remove;
			this.can_product = n.can_product;
			this.alive_time = n.alive_time;
		}
		public override string ToString()
		{
			return CJSONDataManager.ToJson<BuildingBaseData>(this, 4).Unescape().ToShiftJis();
		}

		public ulong building_unique_id;
		public uint building_id;
		public uint area_id;
		public byte x_pos;
		public byte y_pos;
		public uint lv;
		public uint exp;
		public sbyte can_remove;
		public sbyte can_product;
		public string alive_time = string.Empty;
	}

	/// <summary>
	/// Wraps a BuildingBaseData with an int-backed building type and two time strings kept
	/// unparsed.
	/// </summary>
	public sealed class ProductBuildingData
	{
		public ProductBuildingData()
		{}
		public ProductBuildingData(BuildingBaseData base_data, int building_type, string product_start_time, string product_complete_time)
		{
			this.base_data = base_data;
			this.building_type = building_type;
			this.product_start_time = product_start_time;
			this.product_complete_time = product_complete_time;
		}
		/// <summary>
		/// base_data is shared, not copied. Example: setting copy.base_data.lv to 5 also makes the
		/// source's base_data.lv 5. Use new BuildingBaseData(n.base_data) when the copy must be
		/// independent.
		/// </summary>
		public ProductBuildingData(ProductBuildingData n)
		{
			this.base_data = n.base_data;
			this.building_type = n.building_type;
			this.product_start_time = n.product_start_time;
			this.product_complete_time = n.product_complete_time;
		}
		public override string ToString()
		{
			return CJSONDataManager.ToJson<ProductBuildingData>(this, 4).Unescape().ToShiftJis();
		}
		/// <summary>
		/// Stores the BUILDING_TYPE integer value. The same pattern appears in LockBuildingData and
		/// PoolBuildingData.
		/// </summary>
		public void setBuildingType(BUILDING_TYPE _building_type)
		{
			this.building_type = (int)_building_type;
		}
		public BUILDING_TYPE getBuildingType()
		{
			return (BUILDING_TYPE)(this.building_type);
		}

		/// <summary>
		/// A new BuildingBaseData by default, so base_data is non-null on a default instance.
		/// </summary>
		public BuildingBaseData base_data = new BuildingBaseData();
		public int building_type;
		public string product_start_time = string.Empty;
		public string product_complete_time = string.Empty;
	}

	/// <summary>
	/// Holds only a shared BuildingBaseData and an int-backed building type.
	/// </summary>
	public sealed class LockBuildingData
	{
		public LockBuildingData()
		{}
		public LockBuildingData(BuildingBaseData base_data, int building_type)
		{
			this.base_data = base_data;
			this.building_type = building_type;
		}
		/// <summary>
		/// base_data is shared by reference, as in ProductBuildingData.
		/// </summary>
		public LockBuildingData(LockBuildingData n)
		{
			this.base_data = n.base_data;
			this.building_type = n.building_type;
		}
		public override string ToString()
		{
			return CJSONDataManager.ToJson<LockBuildingData>(this, 4).Unescape().ToShiftJis();
		}
		public void setBuildingType(BUILDING_TYPE _building_type)
		{
			this.building_type = (int)_building_type;
		}
		public BUILDING_TYPE getBuildingType()
		{
			return (BUILDING_TYPE)(this.building_type);
		}

		public BuildingBaseData base_data = new BuildingBaseData();
		public int building_type;
	}

	/// <summary>
	/// Adds a pool_amount count to a BuildingBaseData and building type.
	/// </summary>
	public sealed class PoolBuildingData
	{
		public PoolBuildingData()
		{}
		public PoolBuildingData(BuildingBaseData base_data, int building_type, uint pool_amount)
		{
			this.base_data = base_data;
			this.building_type = building_type;
			this.pool_amount = pool_amount;
		}
		/// <summary>
		/// base_data is shared by reference, while the type and pool_amount are copied.
		/// </summary>
		public PoolBuildingData(PoolBuildingData n)
		{
			this.base_data = n.base_data;
			this.building_type = n.building_type;
			this.pool_amount = n.pool_amount;
		}
		public override string ToString()
		{
			return CJSONDataManager.ToJson<PoolBuildingData>(this, 4).Unescape().ToShiftJis();
		}
		public void setBuildingType(BUILDING_TYPE _building_type)
		{
			this.building_type = (int)_building_type;
		}
		public BUILDING_TYPE getBuildingType()
		{
			return (BUILDING_TYPE)(this.building_type);
		}

		public BuildingBaseData base_data = new BuildingBaseData();
		public int building_type;
		public uint pool_amount;
	}

	/// <summary>
	/// Pairs a user and building id with a stack count. Nothing here rejects a zero count or
	/// duplicate entries.
	/// </summary>
	public sealed class BuildingInventoryData
	{
		public BuildingInventoryData()
		{}
		public BuildingInventoryData(uint user_id, uint building_id, uint stack_num)
		{
			this.user_id = user_id;
			this.building_id = building_id;
			this.stack_num = stack_num;
		}
		public BuildingInventoryData(BuildingInventoryData n)
		{
			this.user_id = n.user_id;
			this.building_id = n.building_id;
			this.stack_num = n.stack_num;
		}
		public override string ToString()
		{
			return CJSONDataManager.ToJson<BuildingInventoryData>(this, 4).Unescape().ToShiftJis();
		}

		public uint user_id;
		public uint building_id;
		public uint stack_num;
	}

	/// <summary>
	/// Pairs a user id with a building id. Duplicates are not prevented here.
	/// </summary>
	public sealed class BuildingHistoryData
	{
		public BuildingHistoryData()
		{}
		public BuildingHistoryData(uint user_id, uint building_id)
		{
			this.user_id = user_id;
			this.building_id = building_id;
		}
		public BuildingHistoryData(BuildingHistoryData n)
		{
			this.user_id = n.user_id;
			this.building_id = n.building_id;
		}
		public override string ToString()
		{
			return CJSONDataManager.ToJson<BuildingHistoryData>(this, 4).Unescape().ToShiftJis();
		}

		public uint user_id;
		public uint building_id;
	}

	/// <summary>
	/// Ties an event id to a town character and a member id. year and month are uint with no range
	/// check, so a month of 0 or 13 is stored as given.
	/// </summary>
	public sealed class InformationCharaEventData
	{
		public InformationCharaEventData()
		{}
		public InformationCharaEventData(ulong event_unique_id, ulong town_chara_unique_id, uint event_id, ulong member_id, uint year, uint month)
		{
			this.event_unique_id = event_unique_id;
			this.town_chara_unique_id = town_chara_unique_id;
			this.event_id = event_id;
			this.member_id = member_id;
			this.year = year;
			this.month = month;
		}
		public InformationCharaEventData(InformationCharaEventData n)
		{
			this.event_unique_id = n.event_unique_id;
			this.town_chara_unique_id = n.town_chara_unique_id;
			this.event_id = n.event_id;
			this.member_id = n.member_id;
			this.year = n.year;
			this.month = n.month;
		}
		public override string ToString()
		{
			return CJSONDataManager.ToJson<InformationCharaEventData>(this, 4).Unescape().ToShiftJis();
		}

		public ulong event_unique_id;
		public ulong town_chara_unique_id;
		public uint event_id;
		public ulong member_id;
		public uint year;
		public uint month;
	}

	/// <summary>
	/// Holds a town character's card id, an int-backed PARAM_TYPE, a signed effect_num and a list
	/// of skill ids.
	/// </summary>
	public sealed class TownRetireCharaData
	{
		public TownRetireCharaData()
		{}
		public TownRetireCharaData(ulong town_chara_unique_id, uint card_id, int param_type, int effect_num, uint[] skill_id)
		{
			this.town_chara_unique_id = town_chara_unique_id;
			this.card_id = card_id;
			this.param_type = param_type;
			this.effect_num = effect_num;
			this.skill_id = skill_id;
		}
		/// <summary>
		/// Copies skill_id value by value into a new array. A null source array throws on Length.
		/// </summary>
		public TownRetireCharaData(TownRetireCharaData n)
		{
			this.town_chara_unique_id = n.town_chara_unique_id;
			this.card_id = n.card_id;
			this.param_type = n.param_type;
			this.effect_num = n.effect_num;
			this.skill_id = new uint[n.skill_id.Length];
			for (int index_0 = 0; index_0 < this.skill_id.Length; ++index_0) {
				this.skill_id[index_0] = n.skill_id[index_0];
			}
		}
		public override string ToString()
		{
			return CJSONDataManager.ToJson<TownRetireCharaData>(this, 4).Unescape().ToShiftJis();
		}
		/// <summary>
		/// Stores PARAM_TYPE as int. getParamType casts back without checking the value.
		/// </summary>
		public void setParamType(PARAM_TYPE _param_type)
		{
			this.param_type = (int)_param_type;
		}
		public PARAM_TYPE getParamType()
		{
			return (PARAM_TYPE)(this.param_type);
		}

		public ulong town_chara_unique_id;
		public uint card_id;
		public int param_type;
		/// <summary>
		/// effect_num is signed, so negative values survive construction, copying and
		/// serialization.
		/// </summary>
		public int effect_num;
		public uint[] skill_id = new uint[0]{};
	}

	/// <summary>
	/// Identifies one stored item by item_unique_id, alongside the item type id and a stack count.
	/// </summary>
	public sealed class ItemData
	{
		public ItemData()
		{}
		public ItemData(ulong item_unique_id, uint item_id, uint stack_num)
		{
			this.item_unique_id = item_unique_id;
			this.item_id = item_id;
			this.stack_num = stack_num;
		}
		public ItemData(ItemData n)
		{
			this.item_unique_id = n.item_unique_id;
			this.item_id = n.item_id;
			this.stack_num = n.stack_num;
		}
		public override string ToString()
		{
			return CJSONDataManager.ToJson<ItemData>(this, 4).Unescape().ToShiftJis();
		}

		public ulong item_unique_id;
		public uint item_id;
		public uint stack_num;
	}

	/// <summary>
	/// Names an item by item_unique_id and a sell count. Nothing here checks sell_num against any
	/// ItemData.stack_num.
	/// </summary>
	public sealed class SellItemData
	{
		public SellItemData()
		{}
		public SellItemData(ulong item_unique_id, uint sell_num)
		{
			this.item_unique_id = item_unique_id;
			this.sell_num = sell_num;
		}
		public SellItemData(SellItemData n)
		{
			this.item_unique_id = n.item_unique_id;
			this.sell_num = n.sell_num;
		}
		public override string ToString()
		{
			return CJSONDataManager.ToJson<SellItemData>(this, 4).Unescape().ToShiftJis();
		}

		public ulong item_unique_id;
		public uint sell_num;
	}

	/// <summary>
	/// Equipment record with its ids, seven ushort stats (each 0 to 65535), a sell value and a base
	/// card id.
	/// </summary>
	public sealed class EquipData
	{
		public EquipData()
		{}
		public EquipData(ulong equip_unique_id, uint user_id, ulong equip_member_id, ulong equip_id, ushort hit_tech, ushort hit_power, ushort speed, ushort throw_tech, ushort throw_power, ushort throw_change_ball, ushort defense, uint sell, uint base_card_id)
		{
			this.equip_unique_id = equip_unique_id;
			this.user_id = user_id;
			this.equip_member_id = equip_member_id;
			this.equip_id = equip_id;
			this.hit_tech = hit_tech;
			this.hit_power = hit_power;
			this.speed = speed;
			this.throw_tech = throw_tech;
			this.throw_power = throw_power;
			this.throw_change_ball = throw_change_ball;
			this.defense = defense;
			this.sell = sell;
			this.base_card_id = base_card_id;
		}
		/// <summary>
		/// Every field is a value type, so this yields a fully independent copy.
		/// </summary>
		public EquipData(EquipData n)
		{
			this.equip_unique_id = n.equip_unique_id;
			this.user_id = n.user_id;
			this.equip_member_id = n.equip_member_id;
			this.equip_id = n.equip_id;
			this.hit_tech = n.hit_tech;
			this.hit_power = n.hit_power;
			this.speed = n.speed;
			this.throw_tech = n.throw_tech;
			this.throw_power = n.throw_power;
			this.throw_change_ball = n.throw_change_ball;
			this.defense = n.defense;
			this.sell = n.sell;
			this.base_card_id = n.base_card_id;
		}
		public override string ToString()
		{
			return CJSONDataManager.ToJson<EquipData>(this, 4).Unescape().ToShiftJis();
		}

		public ulong equip_unique_id;
		public uint user_id;
		public ulong equip_member_id;
		public ulong equip_id;
		public ushort hit_tech;
		public ushort hit_power;
		public ushort speed;
		public ushort throw_tech;
		public ushort throw_power;
		public ushort throw_change_ball;
		public ushort defense;
		public uint sell;
		public uint base_card_id;
	}

	/// <summary>
	/// Groups a PlayerData with the EquipData entries it lists and two uint point amounts.
	/// </summary>
	public sealed class SellEquipInfo
	{
		public SellEquipInfo()
		{}
		/// <summary>
		/// player_data and sell_equip_data are stored by reference from the caller.
		/// </summary>
		public SellEquipInfo(PlayerData player_data, EquipData[] sell_equip_data, uint add_draft_point, uint add_money_point)
		{
			this.player_data = player_data;
			this.sell_equip_data = sell_equip_data;
			this.add_draft_point = add_draft_point;
			this.add_money_point = add_money_point;
		}
		/// <summary>
		/// player_data stays shared with the source, while sell_equip_data is rebuilt with new
		/// EquipData copies, so only the equipment list becomes independent.
		/// </summary>
		public SellEquipInfo(SellEquipInfo n)
		{
			this.player_data = n.player_data;
			this.sell_equip_data = new EquipData[n.sell_equip_data.Length];
			for (int index_0 = 0; index_0 < this.sell_equip_data.Length; ++index_0) {
				this.sell_equip_data[index_0] =  new EquipData(n.sell_equip_data[index_0]);
			}
			this.add_draft_point = n.add_draft_point;
			this.add_money_point = n.add_money_point;
		}
		public override string ToString()
		{
			return CJSONDataManager.ToJson<SellEquipInfo>(this, 4).Unescape().ToShiftJis();
		}

		/// <summary>
		/// Defaults to a new PlayerData, so player_data is non-null on a default instance.
		/// </summary>
		public PlayerData player_data = new PlayerData();
		public EquipData[] sell_equip_data = new EquipData[0]{};
		public uint add_draft_point;
		public uint add_money_point;
	}

	/// <summary>
	/// Records an int-backed item type with an item id, a count and a second count named
	/// before_num.
	/// </summary>
	public sealed class LineupItemInfo
	{
		public LineupItemInfo()
		{}
		/// <summary>
		/// num and before_num are both uint. Subtracting the larger from the smaller in uint
		/// arithmetic wraps around in the default unchecked context.
		/// </summary>
		public LineupItemInfo(int lineup_item_type, uint item_id, uint num, uint before_num)
		{
			this.lineup_item_type = lineup_item_type;
			this.item_id = item_id;
			this.num = num;
			this.before_num = before_num;
		}
		public LineupItemInfo(LineupItemInfo n)
		{
			this.lineup_item_type = n.lineup_item_type;
			this.item_id = n.item_id;
			this.num = n.num;
			this.before_num = n.before_num;
		}
		public override string ToString()
		{
			return CJSONDataManager.ToJson<LineupItemInfo>(this, 4).Unescape().ToShiftJis();
		}
		/// <summary>
		/// Stores LINEUP_ITEM_TYPE as int. getLineupItemType casts it back without checking that
		/// the value is defined.
		/// </summary>
		public void setLineupItemType(LINEUP_ITEM_TYPE _lineup_item_type)
		{
			this.lineup_item_type = (int)_lineup_item_type;
		}
		public LINEUP_ITEM_TYPE getLineupItemType()
		{
			return (LINEUP_ITEM_TYPE)(this.lineup_item_type);
		}

		public int lineup_item_type;
		public uint item_id;
		public uint num;
		public uint before_num;
	}
}
