/*
 * An immutable value naming one spot in a town by area id, row and column, compared by value in
 * both Equals and GetHashCode. Its UI properties ask the TownUI tables for the object at this
 * spot.
 */
using Selsatia.Common.Users;

namespace Selsatia.Common
{
	/// <summary>
	/// エリアID・列・行で表す町の場所 (PlaceData が包む値)
	/// </summary>
	public sealed class AreaData : IAreaData, System.IEquatable<AreaData>
	{
		public readonly uint mAreaId;
		public readonly byte mRow;
		public readonly byte mColumn;

		public AreaData()
			: this(0, 0, 0)
		{
		}

		public AreaData(uint areaId, byte row, byte column)
		{
			mAreaId = areaId;
			mRow = row;
			mColumn = column;
		}

		public AreaData(IAreaData data)
			: this(data.AreaId, data.Row, data.Column)
		{
		}

		public AreaData(AreaData data)
			: this(data.mAreaId, data.mRow, data.mColumn)
		{
		}

		public uint AreaId { get { return mAreaId; } }
		public byte Row { get { return mRow; } }
		public byte Column { get { return mColumn; } }

		public Selsatia.Scenes.MyPage2.BuildingUI BuildingUI
		{
			get { return Selsatia.Scenes.MyPage2.TownUI.Instance.BuildingUITable.Find(this); }
		}

		public Selsatia.Scenes.MyPage2.PlaceUI PlaceUI
		{
			get { return Selsatia.Scenes.MyPage2.TownUI.Instance.PlaceUITable.Find(this); }
		}

		public Selsatia.Scenes.MyPage2.IconUI IconUI
		{
			get { return Selsatia.Scenes.MyPage2.TownUI.Instance.IconUITable.Find(this); }
		}

		public bool Equals(uint areaId, byte row, byte column)
		{
			return mAreaId == areaId && mRow == row && mColumn == column;
		}

		public bool Equals(AreaData target)
		{
			return !ReferenceEquals(target, null) && Equals(target.mAreaId, target.mRow, target.mColumn);
		}

		public override bool Equals(object obj)
		{
			return Equals(obj as AreaData);
		}

		/// <summary>
		/// Mixes the fields so that equal values give equal hashes. For area 3, row 2, column 5:
		/// 3*65536 is 196608, XOR 2&lt;&lt;8 (512) is 197120, and XOR 5 is 197125. The
		/// multiplication wraps for area ids of 65536 and up, so only the low 16 bits of the area
		/// id reach the hash.
		/// </summary>
		public override int GetHashCode()
		{
			return (int)(mAreaId * 65536u) ^ (mRow << 8) ^ mColumn;
		}

		public override string ToString()
		{
			return mAreaId + "_" + mRow + "_" + mColumn;
		}
	}
}
