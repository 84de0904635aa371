using LordaNia;

namespace Selsatia.Common
{
	/// <summary>
	/// Reads a board cell as the server sends it: x is the row, y the column, and the is_ flags
	/// are true when not 0.
	/// </summary>
	public static class SugorokuCellDataExtensions
	{
		public static byte Row(this SugorokuCellData self)
		{
			return (byte)self.x;
		}

		public static byte Column(this SugorokuCellData self)
		{
			return (byte)self.y;
		}

		public static bool IsStart(this SugorokuCellData self)
		{
			return self.is_start != 0;
		}

		public static bool IsGoal(this SugorokuCellData self)
		{
			return self.is_goal != 0;
		}

		public static bool IsBlock(this SugorokuCellData self)
		{
			return self.is_block != 0;
		}

		public static bool IsShuffle(this SugorokuCellData self)
		{
			return self.is_shuffle != 0;
		}

		public static SUGOROKU_CELL_EFFECT_TYPE CellType(this SugorokuCellData self)
		{
			return self.getSugorokuCellEffectType();
		}

		/// <summary>A cell carries fever when the server sent fever parameters for it.</summary>
		public static bool IsFeverCell(this SugorokuCellData self)
		{
			return self.sugoroku_cell_fever != null && self.sugoroku_cell_fever.Length > 0;
		}
	}

	/// <summary>Reads a board road as the server sends it: start and end, x the row and y the column.</summary>
	public static class SugorokuRoadDataExtensions
	{
		public static byte FromRow(this SugorokuRoadData self)
		{
			return (byte)self.start_x;
		}

		public static byte FromColumn(this SugorokuRoadData self)
		{
			return (byte)self.start_y;
		}

		public static byte ToRow(this SugorokuRoadData self)
		{
			return (byte)self.end_x;
		}

		public static byte ToColumn(this SugorokuRoadData self)
		{
			return (byte)self.end_y;
		}
	}
}
