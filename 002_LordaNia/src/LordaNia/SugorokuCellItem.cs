/*
 * Holds one sugoroku cell item as three int fields. It has empty, field-wise and copy
 * constructors, a ToString built on CJSONDataManager.ToJson, and accessors that convert item_type
 * to and from SUGOROKU_ITEM_CELL_ITEM_TYPE.
 */
using SydeRel;

namespace LordaNia {
	public sealed class SugorokuCellItem {
		public int item_id;
		public int item_type;
		public int num;
		
		public SugorokuCellItem() {}
		
		public SugorokuCellItem(
			int item_id,
			int item_type,
			int num
		) {
			this.item_id = item_id;
			this.item_type = item_type;
			this.num = num;
		}
		
		public SugorokuCellItem(
			SugorokuCellItem n
		) {
			this.item_id = n.item_id;
			this.item_type = n.item_type;
			this.num = n.num;
		}

		public override string ToString() {
			return SydeRel.CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
		}

		public void setItemType(SUGOROKU_ITEM_CELL_ITEM_TYPE _item_type) {
			item_type = (int) _item_type;
		}
		
		/// <summary>
		/// Casting an int to an enum never checks the value, so a stored number with no matching
		/// member comes back unchanged as that raw value.
		/// </summary>
		public SUGOROKU_ITEM_CELL_ITEM_TYPE getItemType() {
			return (SUGOROKU_ITEM_CELL_ITEM_TYPE) item_type;
		}
	}
}
