using UnityEngine;

namespace LordaNia
{
	/// <summary>
	/// cl_product_buildingテーブルの定義
	/// </summary>
	[System.Serializable]
	public sealed class ClProductBuildingMst
	{
		/// <summary>
		/// 建物IDを取得する
		/// </summary>
		[SerializeField]
		private uint _buildingId;

		/// <summary>
		/// プロダクトタイプを取得する
		/// </summary>
		[SerializeField]
		private PRODUCT_TYPE _productType;

		/// <summary>
		/// プロダクト詳細IDを取得する
		/// </summary>
		[SerializeField]
		private uint _productDetailId;

		/// <summary>
		/// プロダクト生産量を取得する
		/// </summary>
		[SerializeField]
		private uint _productAmount;

		/// <summary>
		/// プロダクト生産時間を取得する
		/// </summary>
		[SerializeField]
		private int _productTime;

		/// <summary>
		/// Leaves the product type at its zero enum value and every number at 0.
		/// </summary>
		public ClProductBuildingMst()
		{
		}

		/// <param name="building_id">Building identifier.</param>
		/// <param name="product_type">Product type.</param>
		/// <param name="product_detail_id">Product detail identifier.</param>
		/// <param name="product_amount">Product amount.</param>
		/// <param name="product_time">Product time.</param>
		public ClProductBuildingMst(uint building_id, PRODUCT_TYPE product_type, uint product_detail_id, uint product_amount, int product_time)
		{
			// Amount is unsigned and time is signed. The loader parses them with ToUIntOrDefault
			// and ToIntOrDefault, so changing a field's type needs the matching parser change
			// there.
			_buildingId = building_id;
			_productType = product_type;
			_productDetailId = product_detail_id;
			_productAmount = product_amount;
			_productTime = product_time;
		}

		/// <value>建物IDを取得する</value>
		public uint BuildingId
		{
			get
			{
				return _buildingId;
			}
		}

		/// <value>プロダクトタイプを取得する</value>
		public PRODUCT_TYPE ProductType
		{
			get
			{
				return _productType;
			}
		}

		/// <value>プロダクト詳細IDを取得する</value>
		public uint ProductDetailId
		{
			get
			{
				return _productDetailId;
			}
		}

		/// <value>プロダクト生産量を取得する</value>
		public uint ProductAmount
		{
			get
			{
				return _productAmount;
			}
		}

		/// <value>プロダクト生産時間を取得する</value>
		public int ProductTime
		{
			get
			{
				return _productTime;
			}
		}

		/// <summary>
		/// 文字列化する
		/// </summary>
		/// <returns>文字列</returns>
		/// <version>Version 0.2.4 2016/07/29 </version>
		public override string ToString()
		{
			return Selsatia.Common.SelsatiaUtils.ToLogString(this);
		}
	}
}
