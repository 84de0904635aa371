using UnityEngine;
using Selsatia.Common;


namespace Selsatia.Data
{
	/// <summary>
	/// 道のデータ
	/// </summary>
	public sealed class RoadData : Selsatia.Common.Users.IAreaData, System.IEquatable<RoadData>
	{
		/// <summary>
		/// This is the road's identity. Equality compares only this, never the flags or
		/// GlobalPosition.
		/// </summary>
		public readonly AreaData AreaData;

		private readonly bool mIsCrossroad;
		private bool mIsExistBuilding;
		private bool mIsExistPlace;

		/// <summary>
		/// 道データ
		/// </summary>
		/// <param name="areaId"></param>
		/// <param name="row"></param>
		/// <param name="column"></param>
		/// <param name="isCrossroad"></param>
		/// <param name="isExistPlace"></param>
		public RoadData(uint areaId, byte row, byte column, bool isCrossroad, bool isExistPlace)
		{
			AreaData = new AreaData(areaId, row, column);
			mIsCrossroad = isCrossroad;
			// mIsExistBuilding starts false; only SetExistBuilding changes it.
			mIsExistPlace = isExistPlace;
		}

		/// <summary>
		/// 道データのコピー
		/// </summary>
		/// <param name="roadData"></param>
		public RoadData(RoadData roadData)
		{
			// The copy gets its own AreaData and the same flags. GlobalPosition is not copied and
			// stays Vector3.zero until SetGlobalPosition is called.
			AreaData = new AreaData(roadData.AreaData);
			mIsCrossroad = roadData.IsCrossroad;
			mIsExistPlace = roadData.IsExistPlace;
			SetExistBuilding(roadData.IsExistBuilding);
		}

		/// <summary>
		/// グローバル座標
		/// </summary>
		public Vector3 GlobalPosition { get; private set; }
		/// <summary>
		/// エリアID
		/// </summary>
		public uint AreaId { get { return AreaData.mAreaId; } }
		/// <summary>
		/// エリアに対応する場所の列番号
		/// </summary>
		public byte Row { get { return AreaData.mRow; } }
		/// <summary>
		/// エリアに対応する場所の行番号
		/// </summary>
		public byte Column { get { return AreaData.mColumn; } }
		/// <summary>
		/// 道が交差しているか
		/// </summary>
		public bool IsCrossroad { get { return mIsCrossroad; } }
		/// <summary>
		/// 道の下にプレート配置可能な穴があるか
		/// </summary>
		public bool IsExistPlace { get { return mIsExistPlace; } }
		/// <summary>
		/// 野良建物あり
		/// </summary>
		public bool IsExistBuilding { get { return mIsExistBuilding; } }

		/// <summary>
		/// 野良建物ありをセット
		/// </summary>
		/// <param name="isExist"></param>
		public void SetExistBuilding(bool isExist)
		{
			mIsExistBuilding = isExist;
		}

		/// <summary>
		/// グローバル座標をセット
		/// </summary>
		/// <param name="globalPos"></param>
		public void SetGlobalPosition(Vector3 globalPos)
		{
			GlobalPosition = globalPos;
		}


		/// <summary>
		/// 等値判定
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		public override bool Equals(object obj)
		{
			// Null or any other type returns false before the typed overload runs.
			if(!(obj is RoadData))
				return false;

			return Equals(obj as RoadData);
		}

		/// <summary>
		/// 等値判定
		/// </summary>
		/// <param name="target"></param>
		/// <returns></returns>
		public bool Equals(RoadData target)
		{
			// Two roads at the same area, row and column are equal even when their flags differ.
			return !ReferenceEquals(target, null) && target.AreaData.Equals(AreaData);
		}

		/// <summary>
		/// ハッシュコード
		/// </summary>
		/// <returns></returns>
		public override int GetHashCode()
		{
			return (int)AreaId ^ (Row << 16) ^ (Column << 8);
		}
	}
}
