using UnityEngine;

namespace LordaNia
{
	/// <summary>
	/// cl_place_areaテーブルの定義
	/// </summary>
	[System.Serializable]
	public sealed class ClPlaceAreaMst
	{
		/// <summary>
		/// エリアIDを取得する
		/// </summary>
		[SerializeField]
		private uint _areaId;

		/// <summary>
		/// X座標を取得する
		/// </summary>
		[SerializeField]
		private int _xPos;

		/// <summary>
		/// Y座標を取得する
		/// </summary>
		[SerializeField]
		private int _yPos;

		/// <summary>
		/// Z座標を取得する
		/// </summary>
		[SerializeField]
		private int _zPos;

		/// <summary>
		/// 行数を取得する
		/// </summary>
		[SerializeField]
		private int _row;

		/// <summary>
		/// 列数を取得する
		/// </summary>
		[SerializeField]
		private int _column;

		/// <summary>
		/// X座標の間隔を取得する
		/// </summary>
		[SerializeField]
		private int _xPosInterval;

		/// <summary>
		/// Y座標の間隔を取得する
		/// </summary>
		[SerializeField]
		private int _yPosInterval;

		/// <summary>
		/// 固定行数を取得する
		/// </summary>
		/// <remarks>
		/// 指定した行数で配置する
		/// </remarks>
		[SerializeField]
		private int _fixedRow;

		/// <summary>
		/// 固定列数を取得する
		/// </summary>
		/// <remarks>
		/// 指定した列数で配置する
		/// </remarks>
		[SerializeField]
		private int _fixedColumn;

		/// <summary>
		/// 固定横幅を取得する
		/// </summary>
		/// <remarks>
		/// 指定した幅で配置する
		/// </remarks>
		[SerializeField]
		private int _fixedWidth;

		/// <summary>
		/// 固定縦幅を取得する
		/// </summary>
		/// <remarks>
		/// 指定した高さで配置する
		/// </remarks>
		[SerializeField]
		private int _fixedHeight;

		/// <summary>
		/// Leaves every field at 0, the same value the table loader passes as the fallback for a
		/// missing or unparsable cell.
		/// </summary>
		public ClPlaceAreaMst()
		{
		}

		/// <param name="area_id">Area identifier.</param>
		/// <param name="x_pos">X position.</param>
		/// <param name="y_pos">Y position.</param>
		/// <param name="z_pos">Z position.</param>
		/// <param name="row">Row.</param>
		/// <param name="column">Column.</param>
		/// <param name="x_pos_interval">X position interval.</param>
		/// <param name="y_pos_interval">Y position interval.</param>
		/// <param name="fixed_row">Fixed row.</param>
		/// <param name="fixed_column">Fixed column.</param>
		/// <param name="fixed_width">Fixed width.</param>
		/// <param name="fixed_height">Fixed height.</param>
		public ClPlaceAreaMst(uint area_id, int x_pos, int y_pos, int z_pos,
			int row, int column, int x_pos_interval, int y_pos_interval,
			int fixed_row, int fixed_column, int fixed_width, int fixed_height)
		{
			// Values are stored as given with no range check, so a zero or negative row, column or
			// interval from the CSV reaches callers unchanged.
			_areaId = area_id;
			_xPos = x_pos;
			_yPos = y_pos;
			_zPos = z_pos;
			_row = row;
			_column = column;
			_xPosInterval = x_pos_interval;
			_yPosInterval = y_pos_interval;
			_fixedRow = fixed_row;
			_fixedColumn = fixed_column;
			_fixedWidth = fixed_width;
			_fixedHeight = fixed_height;
		}

		/// <value>エリアIDを取得する</value>
		public uint AreaId
		{
			// Only getters are exposed, so code outside this class cannot change a record once it
			// is built, and the table can hand the same instance to every caller.
			get
			{
				return _areaId;
			}
		}

		/// <value>X座標を取得する</value>
		public int XPos
		{
			get
			{
				return _xPos;
			}
		}

		/// <value>Y座標を取得する</value>
		public int YPos
		{
			get
			{
				return _yPos;
			}
		}

		/// <value>Z座標を取得する</value>
		public int ZPos
		{
			get
			{
				return _zPos;
			}
		}

		/// <value>行数を取得する</value>
		public int Row
		{
			get
			{
				return _row;
			}
		}

		/// <value>列数を取得する</value>
		public int Column
		{
			get
			{
				return _column;
			}
		}

		/// <value>X座標の間隔を取得する</value>
		public int XPosInterval
		{
			get
			{
				return _xPosInterval;
			}
		}

		/// <value>Y座標の間隔を取得する</value>
		public int YPosInterval
		{
			get
			{
				return _yPosInterval;
			}
		}

		/// <value>固定行数を取得する（指定した行数で配置する）</value>
		public int FixedRow
		{
			get
			{
				return _fixedRow;
			}
		}

		/// <value>固定列数を取得する（指定した列数で配置する）</value>
		public int FixedColumn
		{
			get
			{
				return _fixedColumn;
			}
		}

		/// <value>固定横幅を取得する（指定した幅で配置する）</value>
		public int FixedWidth
		{
			get
			{
				return _fixedWidth;
			}
		}

		/// <value>固定縦幅を取得する（指定した高さで配置する）</value>
		public int FixedHeight
		{
			get
			{
				return _fixedHeight;
			}
		}

		/// <summary>
		/// 文字列化する
		/// </summary>
		/// <returns>文字列</returns>
		/// <version>Version 0.2.4 2016/07/29 </version>
		public override string ToString()
		{
			// The table's ToString joins these strings with a newline, one per record, so a result
			// spanning several lines would blur record boundaries in that dump.
			return Selsatia.Common.SelsatiaUtils.ToLogString(this);
		}
	}
}
