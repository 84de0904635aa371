/*
 * Groups the records used around a match. These are bounds for a parameter keyed by
 * MATCH_PARAM_TYPE, seven member ability values, a member's positions and orders, a draft entry
 * count per card, and a match order. The match order pairs default abilities with a list of member
 * orders. MatchOrder holds MemberOrder objects, each of which holds a MemberParam, so the copy
 * constructors decide how much of this tree a copy shares with its source. Every type renders
 * itself through CJSONDataManager.ToJson, Unescape and ToShiftJis.
 */
using SydeRel;

namespace LordaNia
{
	public sealed class MatchParamData
	{
		public int match_param_type;
		/// <summary>
		/// init, min and max are bytes, so each lies from 0 to 255. The constructor stores them as
		/// given without checking that min &lt;= init &lt;= max.
		/// </summary>
		public byte init;
		public byte min;
		public byte max;
		public MatchParamData()
		{
		}
		public MatchParamData(int match_param_type, byte init, byte min, byte max)
		{
			this.match_param_type = match_param_type;
			this.init = init;
			this.min = min;
			this.max = max;
		}

		public MatchParamData(MatchParamData n)
		{
			this.match_param_type = n.match_param_type;
			this.init = n.init;
			this.min = n.min;
			this.max = n.max;
		}
		override public string ToString()
		{
			return (CJSONDataManager.ToJson<MatchParamData>(this, 4).Unescape().ToShiftJis());
		}
		public void setMatchParamType(MATCH_PARAM_TYPE _match_param_type)
		{
			match_param_type = (int) _match_param_type;
		}
		/// <summary>
		/// Casting back from the stored int does not validate it, so a match_param_type outside
		/// MATCH_PARAM_TYPE still returns an enum value instead of throwing.
		/// </summary>
		public MATCH_PARAM_TYPE getMatchParamType()
		{
			return (MATCH_PARAM_TYPE)match_param_type;
		}
	}

	public sealed class MemberParam
	{
		public uint p_hit_tech;
		public uint p_hit_power;
		public uint p_throw_tech;
		public uint p_throw_power;
		public uint p_throw_change_ball;
		public uint p_speed;
		public uint p_defense;
		public MemberParam()
		{
		}
		public MemberParam(uint p_hit_tech, uint p_hit_power, uint p_throw_tech, uint p_throw_power, uint p_throw_change_ball, uint p_speed, uint p_defense)
		{
			this.p_hit_tech = p_hit_tech;
			this.p_hit_power = p_hit_power;
			this.p_throw_tech = p_throw_tech;
			this.p_throw_power = p_throw_power;
			this.p_throw_change_ball = p_throw_change_ball;
			this.p_speed = p_speed;
			this.p_defense = p_defense;
		}

		public MemberParam(MemberParam n)
		{
			this.p_hit_tech = n.p_hit_tech;
			this.p_hit_power = n.p_hit_power;
			this.p_throw_tech = n.p_throw_tech;
			this.p_throw_power = n.p_throw_power;
			this.p_throw_change_ball = n.p_throw_change_ball;
			this.p_speed = n.p_speed;
			this.p_defense = n.p_defense;
		}
		override public string ToString()
		{
			return (CJSONDataManager.ToJson<MemberParam>(this, 4).Unescape().ToShiftJis());
		}
	}

	public sealed class MemberOrder
	{
		public byte atk_position;
		public byte def_position;
		public byte member_type;
		public byte pitcher_order;
		public byte batter_order;
		/// <summary>
		/// Starts as a fresh MemberParam with all seven values 0, so a default-constructed
		/// MemberOrder has a non-null member_param.
		/// </summary>
		public MemberParam member_param = new MemberParam();
		public MemberOrder()
		{
		}
		public MemberOrder(MemberParam member_param, byte atk_position, byte def_position, byte member_type, byte pitcher_order, byte batter_order)
		{
			this.member_param = member_param;
			this.atk_position = atk_position;
			this.def_position = def_position;
			this.member_type = member_type;
			this.pitcher_order = pitcher_order;
			this.batter_order = batter_order;
		}

		/// <summary>
		/// member_param is shared with n rather than cloned, so editing abilities on the copy also
		/// edits the source.
		/// </summary>
		public MemberOrder(MemberOrder n)
		{
			this.member_param = n.member_param;
			this.atk_position = n.atk_position;
			this.def_position = n.def_position;
			this.member_type = n.member_type;
			this.pitcher_order = n.pitcher_order;
			this.batter_order = n.batter_order;
		}
		override public string ToString()
		{
			return (CJSONDataManager.ToJson<MemberOrder>(this, 4).Unescape().ToShiftJis());
		}
	}

	public sealed class DraftEntryData
	{
		public uint card_id;
		public uint entry_count;
		public DraftEntryData()
		{
		}
		public DraftEntryData(uint card_id, uint entry_count)
		{
			this.card_id = card_id;
			this.entry_count = entry_count;
		}

		public DraftEntryData(DraftEntryData n)
		{
			this.card_id = n.card_id;
			this.entry_count = n.entry_count;
		}
		override public string ToString()
		{
			return (CJSONDataManager.ToJson<DraftEntryData>(this, 4).Unescape().ToShiftJis());
		}
	}

	public sealed class MatchOrder
	{
		public MemberParam default_member_param = new MemberParam();
		/// <summary>
		/// Starts as an empty array so the copy constructor can read Length on a
		/// default-constructed instance. The value constructor stores the caller's array itself, so
		/// later changes to that array show through.
		/// </summary>
		public MemberOrder[] member_order_list = new MemberOrder[0];
		public MatchOrder()
		{
		}
		public MatchOrder(MemberParam default_member_param, MemberOrder[] member_order_list)
		{
			this.default_member_param = default_member_param;
			this.member_order_list = member_order_list;
		}

		/// <summary>
		/// Rebuilds member_order_list with a new MemberOrder per slot, but default_member_param and
		/// each slot's member_param stay shared with n. For example, copying a list of 9 orders
		/// yields 9 new MemberOrder objects that point at the same 9 MemberParam objects. A null
		/// slot makes new MemberOrder(null) throw NullReferenceException.
		/// </summary>
		public MatchOrder(MatchOrder n)
		{
			this.default_member_param = n.default_member_param;
			this.member_order_list = new MemberOrder[n.member_order_list.Length];
			for (int i = 0; i < this.member_order_list.Length; i++)
			{
				this.member_order_list[i] = new MemberOrder(n.member_order_list[i]);
			}
		}
		override public string ToString()
		{
			return (CJSONDataManager.ToJson<MatchOrder>(this, 4).Unescape().ToShiftJis());
		}
	}
}
