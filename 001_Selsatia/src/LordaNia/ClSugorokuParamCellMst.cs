/*
 * Holds one parameter-cell master row: a building ID, a cell effect type and separate effect
 * counts for pitchers and batters. The values are set by the constructor or by Unity serialization
 * and are read through getters only.
 */
namespace LordaNia
{

	[System.Serializable]
	public sealed class ClSugorokuParamCellMst
	{
		/// <summary>
		/// All values stay at their defaults: zero, or the enum's zero value.
		/// </summary>
		public ClSugorokuParamCellMst() { }

		/// <summary>
		/// Stores the arguments as given, without range checks, so negative counts are kept.
		/// </summary>
		public ClSugorokuParamCellMst(int building_id, global::SUGOROKU_CELL_EFFECT_TYPE sugoroku_cell_effect_type, int pitcher_effect_num_max, int batter_effect_num_max)
		{
			_buildingId = building_id;
			_sugorokuCellEffectType = sugoroku_cell_effect_type;
			_pitcherEffectNumMax = pitcher_effect_num_max;
			_batterEffectNumMax = batter_effect_num_max;
		}

		/// <summary>
		/// Private fields marked SerializeField let Unity persist the values while code outside the
		/// class can only read them.
		/// </summary>
		[UnityEngine.SerializeField]
		private int _buildingId;						//!< 施設ID
		[UnityEngine.SerializeField]
		private global::SUGOROKU_CELL_EFFECT_TYPE _sugorokuCellEffectType;						//!< エフェクトの種類
		[UnityEngine.SerializeField]
		private int _pitcherEffectNumMax;						//!< エフェクト個数(投手)
		[UnityEngine.SerializeField]
		private int _batterEffectNumMax;						//!< エフェクト個数(野手)
		
		public int BuildingId { get { return _buildingId; } }				//!< 施設ID
		
		public global::SUGOROKU_CELL_EFFECT_TYPE SugorokuCellEffectType { get { return _sugorokuCellEffectType; } }				//!< エフェクトの種類
		
		public int PitcherEffectNumMax { get { return _pitcherEffectNumMax; } }				//!< エフェクト個数(投手)
		
		public int BatterEffectNumMax { get { return _batterEffectNumMax; } }				//!< エフェクト個数(野手)
		
		public override string ToString()
		{
			return Selsatia.Common.SelsatiaUtils.ToLogString(this);
		}
	}

}
