/*
 * Defines one read-only row of the building training info master. A row holds an id, an atlas
 * name, separate parameter types for batter and pitcher, and two slots each for effect text and
 * SUGOROKU_CELL_EFFECT_TYPE. Values are set once, either through the full constructor or by Unity
 * serialization of the private fields, and only getters expose them.
 */
using System;
using UnityEngine;
using SydeRel;

namespace LordaNia
{
    [Serializable]
    public sealed class ClBuildingTrainingInfoMst
    {
		[SerializeField] private uint _trainingInfoId;
		[SerializeField] private string _atlasName;
		[SerializeField] private PARAM_TYPE _batterParamType;
		[SerializeField] private PARAM_TYPE _pitcherParamType;
		[SerializeField] private string _effectInfo1;
		[SerializeField] private string _effectInfo2;
		[SerializeField] private SUGOROKU_CELL_EFFECT_TYPE _sugorokuCellEffectType1;
		[SerializeField] private SUGOROKU_CELL_EFFECT_TYPE _sugorokuCellEffectType2;

        /// <summary>
        /// Leaves the strings null and the id and enum fields at their zero values.
        /// </summary>
        public ClBuildingTrainingInfoMst () {}
		public ClBuildingTrainingInfoMst ( uint training_info_id , string atlas_name , PARAM_TYPE batter_param_type , PARAM_TYPE pitcher_param_type , string effect_info_1 , string effect_info_2 , SUGOROKU_CELL_EFFECT_TYPE sugoroku_cell_effect_type1 , SUGOROKU_CELL_EFFECT_TYPE sugoroku_cell_effect_type2 )
		{
			_trainingInfoId = training_info_id;
			_atlasName = atlas_name;
			_batterParamType = batter_param_type;
			_pitcherParamType = pitcher_param_type;
			_effectInfo1 = effect_info_1;
			_effectInfo2 = effect_info_2;
			_sugorokuCellEffectType1 = sugoroku_cell_effect_type1;
			_sugorokuCellEffectType2 = sugoroku_cell_effect_type2;
		}

        public uint TrainingInfoId { get { return _trainingInfoId; } }
        public string AtlasName { get { return _atlasName; } }
        public PARAM_TYPE BatterParamType { get { return _batterParamType; } }
        public PARAM_TYPE PitcherParamType { get { return _pitcherParamType; } }
        public string EffectInfo1 { get { return _effectInfo1; } }
        public string EffectInfo2 { get { return _effectInfo2; } }
        public SUGOROKU_CELL_EFFECT_TYPE SugorokuCellEffectType1 { get { return _sugorokuCellEffectType1; } }
        public SUGOROKU_CELL_EFFECT_TYPE SugorokuCellEffectType2 { get { return _sugorokuCellEffectType2; } }
        
        /// <summary>
        /// Returns the same log-string form used for the other master rows.
        /// </summary>
        public override string ToString()
        {   return Selsatia.Common.SelsatiaUtils.ToLogString(this);  }
    }

}
