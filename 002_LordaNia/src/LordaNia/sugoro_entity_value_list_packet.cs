/*
 * Data classes for a sugoroku board. SugorokuCellData describes one cell by x and y, byte flags,
 * an effect type and seven arrays of cell content; SugorokuRoadData holds a start and end
 * coordinate pair with a life value; SugorokuTakeItem, MemberGetExpData and GetNpcItemData are
 * single item or exp records. Every class has empty, field-wise and copy constructors plus a
 * ToString through CJSONDataManager.ToJson, and the int fields named with a _type suffix get enum
 * setters and getters. SugorokuCellData's copy constructor clones each array element through that
 * element type's copy constructor, including SugorokuCellItem.
 */
using SydeRel;

namespace LordaNia {
	public sealed class SugorokuTakeItem {
		/// <summary>
		/// A single ulong with no arrays, so plain assignment fully copies it.
		/// </summary>
		public ulong item_unique_id;
		
		public SugorokuTakeItem() {}
		
		public SugorokuTakeItem(
			ulong item_unique_id
		) {
			this.item_unique_id = item_unique_id;
		}
		
		public SugorokuTakeItem(
			SugorokuTakeItem n
		) {
			this.item_unique_id = n.item_unique_id;
		}

		public override string ToString() {
			return SydeRel.CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
		}
	}
	public sealed class SugorokuCellData {
		public uint x;
		public uint y;
		public byte is_start;
		public byte is_goal;
		public byte is_block;
		public byte is_chara_event;
		public byte is_shuffle;
		public int sugoroku_cell_effect_type;
		public SugorokuCellStatus[] sugoroku_cell_status = new SugorokuCellStatus[0];
		public SugorokuCellStamina[] sugoroku_cell_stamina = new SugorokuCellStamina[0];
		public SugorokuCellQuestion[] sugoroku_cell_question = new SugorokuCellQuestion[0];
		public SugorokuCellEvent[] sugoroku_cell_event = new SugorokuCellEvent[0];
		public SugorokuCellItem[] sugoroku_cell_item = new SugorokuCellItem[0];
		/// <summary>
		/// sugoroku_cell_fever reuses the SugorokuCellStatus type of sugoroku_cell_status, so both
		/// arrays are copied with SugorokuCellStatus's copy constructor.
		/// </summary>
		public SugorokuCellStatus[] sugoroku_cell_fever = new SugorokuCellStatus[0];
		public SugorokuCellItemStatus[] sugoroku_cell_item_status = new SugorokuCellItemStatus[0];
		
		public SugorokuCellData() {}
		
		/// <summary>
		/// Fifteen parameters in field order. The seven arrays are stored by reference, and a null
		/// one makes a later copy of this object throw when it reads Length.
		/// </summary>
		public SugorokuCellData(
			uint x,
			uint y,
			byte is_start,
			byte is_goal,
			byte is_block,
			byte is_chara_event,
			byte is_shuffle,
			int sugoroku_cell_effect_type,
			SugorokuCellStatus[] sugoroku_cell_status,
			SugorokuCellStamina[] sugoroku_cell_stamina,
			SugorokuCellQuestion[] sugoroku_cell_question,
			SugorokuCellEvent[] sugoroku_cell_event,
			SugorokuCellItem[] sugoroku_cell_item,
			SugorokuCellStatus[] sugoroku_cell_fever,
			SugorokuCellItemStatus[] sugoroku_cell_item_status
		) {
			this.x = x;
			this.y = y;
			this.is_start = is_start;
			this.is_goal = is_goal;
			this.is_block = is_block;
			this.is_chara_event = is_chara_event;
			this.is_shuffle = is_shuffle;
			this.sugoroku_cell_effect_type = sugoroku_cell_effect_type;
			this.sugoroku_cell_status = sugoroku_cell_status;
			this.sugoroku_cell_stamina = sugoroku_cell_stamina;
			this.sugoroku_cell_question = sugoroku_cell_question;
			this.sugoroku_cell_event = sugoroku_cell_event;
			this.sugoroku_cell_item = sugoroku_cell_item;
			this.sugoroku_cell_fever = sugoroku_cell_fever;
			this.sugoroku_cell_item_status = sugoroku_cell_item_status;
		}
		
		public SugorokuCellData(
			SugorokuCellData n
		) {
			this.x = n.x;
			this.y = n.y;
			this.is_start = n.is_start;
			this.is_goal = n.is_goal;
			this.is_block = n.is_block;
			this.is_chara_event = n.is_chara_event;
			this.is_shuffle = n.is_shuffle;
			this.sugoroku_cell_effect_type = n.sugoroku_cell_effect_type;
			// Each of the seven arrays is rebuilt at the source length and every element is passed
			// to its type's copy constructor. For example, two SugorokuCellItem entries in n
			// become two new SugorokuCellItem objects with the same item_id, item_type and num.
			this.sugoroku_cell_status = new SugorokuCellStatus[n.sugoroku_cell_status.Length];
			for(var a = 0; a < this.sugoroku_cell_status.Length; ++a) {
				this.sugoroku_cell_status[a] = new SugorokuCellStatus(n.sugoroku_cell_status[a]);
			}
			this.sugoroku_cell_stamina = new SugorokuCellStamina[n.sugoroku_cell_stamina.Length];
			for(var a = 0; a < this.sugoroku_cell_stamina.Length; ++a) {
				this.sugoroku_cell_stamina[a] = new SugorokuCellStamina(n.sugoroku_cell_stamina[a]);
			}
			this.sugoroku_cell_question = new SugorokuCellQuestion[n.sugoroku_cell_question.Length];
			for(var a = 0; a < this.sugoroku_cell_question.Length; ++a) {
				this.sugoroku_cell_question[a] = new SugorokuCellQuestion(n.sugoroku_cell_question[a]);
			}
			this.sugoroku_cell_event = new SugorokuCellEvent[n.sugoroku_cell_event.Length];
			for(var a = 0; a < this.sugoroku_cell_event.Length; ++a) {
				this.sugoroku_cell_event[a] = new SugorokuCellEvent(n.sugoroku_cell_event[a]);
			}
			this.sugoroku_cell_item = new SugorokuCellItem[n.sugoroku_cell_item.Length];
			for(var a = 0; a < this.sugoroku_cell_item.Length; ++a) {
				this.sugoroku_cell_item[a] = new SugorokuCellItem(n.sugoroku_cell_item[a]);
			}
			this.sugoroku_cell_fever = new SugorokuCellStatus[n.sugoroku_cell_fever.Length];
			for(var a = 0; a < this.sugoroku_cell_fever.Length; ++a) {
				this.sugoroku_cell_fever[a] = new SugorokuCellStatus(n.sugoroku_cell_fever[a]);
			}
			this.sugoroku_cell_item_status = new SugorokuCellItemStatus[n.sugoroku_cell_item_status.Length];
			for(var a = 0; a < this.sugoroku_cell_item_status.Length; ++a) {
				this.sugoroku_cell_item_status[a] = new SugorokuCellItemStatus(n.sugoroku_cell_item_status[a]);
			}
		}

		public override string ToString() {
			return SydeRel.CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
		}

		public void setSugorokuCellEffectType(SUGOROKU_CELL_EFFECT_TYPE _sugoroku_cell_effect_type) {
			sugoroku_cell_effect_type = (int) _sugoroku_cell_effect_type;
		}
		
		/// <summary>
		/// No check is made that the stored int matches a defined SUGOROKU_CELL_EFFECT_TYPE member;
		/// an undefined value comes back as that number.
		/// </summary>
		public SUGOROKU_CELL_EFFECT_TYPE getSugorokuCellEffectType() {
			return (SUGOROKU_CELL_EFFECT_TYPE) sugoroku_cell_effect_type;
		}
	}
	/// <summary>
	/// Pairs a PARAM_TYPE, kept as an int, with a signed add_exp, so negative amounts can be
	/// represented.
	/// </summary>
	public sealed class MemberGetExpData {
		public int param_type;
		public int add_exp;
		
		public MemberGetExpData() {}
		
		public MemberGetExpData(
			int param_type,
			int add_exp
		) {
			this.param_type = param_type;
			this.add_exp = add_exp;
		}
		
		public MemberGetExpData(
			MemberGetExpData n
		) {
			this.param_type = n.param_type;
			this.add_exp = n.add_exp;
		}

		public override string ToString() {
			return SydeRel.CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
		}

		public void setParamType(PARAM_TYPE _param_type) {
			param_type = (int) _param_type;
		}
		
		public PARAM_TYPE getParamType() {
			return (PARAM_TYPE) param_type;
		}
	}
	/// <summary>
	/// Holds the same three ints as SugorokuCellItem, but the constructor order is (item_type,
	/// item_id, num) instead of (item_id, item_type, num). All three are int, so mixing up the two
	/// orders compiles without error.
	/// </summary>
	public sealed class GetNpcItemData {
		public int item_type;
		public int item_id;
		public int num;
		
		public GetNpcItemData() {}
		
		public GetNpcItemData(
			int item_type,
			int item_id,
			int num
		) {
			this.item_type = item_type;
			this.item_id = item_id;
			this.num = num;
		}
		
		public GetNpcItemData(
			GetNpcItemData n
		) {
			this.item_type = n.item_type;
			this.item_id = n.item_id;
			this.num = n.num;
		}

		public override string ToString() {
			return SydeRel.CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
		}

		public void setItemType(SUGOROKU_GET_NPC_ITEM_TYPE _item_type) {
			item_type = (int) _item_type;
		}
		
		public SUGOROKU_GET_NPC_ITEM_TYPE getItemType() {
			return (SUGOROKU_GET_NPC_ITEM_TYPE) item_type;
		}
	}
	/// <summary>
	/// Coordinates are uint like SugorokuCellData.x and y, while life is a signed int. There are no
	/// arrays, so the copy constructor is a flat field copy.
	/// </summary>
	public sealed class SugorokuRoadData {
		public uint start_x;
		public uint start_y;
		public uint end_x;
		public uint end_y;
		public int life;
		
		public SugorokuRoadData() {}
		
		public SugorokuRoadData(
			uint start_x,
			uint start_y,
			uint end_x,
			uint end_y,
			int life
		) {
			this.start_x = start_x;
			this.start_y = start_y;
			this.end_x = end_x;
			this.end_y = end_y;
			this.life = life;
		}
		
		public SugorokuRoadData(
			SugorokuRoadData n
		) {
			this.start_x = n.start_x;
			this.start_y = n.start_y;
			this.end_x = n.end_x;
			this.end_y = n.end_y;
			this.life = n.life;
		}

		public override string ToString() {
			return SydeRel.CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
		}
	}
}
