namespace LordaNia
{
    using System;

    /// <summary>
    /// skill_id (Int32)
    /// skill_name (String)
    /// skill_detail (String)
    /// skill_class (SKILL_CLASS)
    /// skill_type (SKILL_TYPE)
    /// param_type_1 (PARAM_TYPE)
    /// param_type_2 (PARAM_TYPE)
    /// param_type_3 (PARAM_TYPE)
    /// param_type_4 (PARAM_TYPE)
    /// value (Int32)
    /// rare (RARE)
    /// skill_power (Int32)
    /// active_timing (SKILL_ACTIVE_TIMING_TYPE)
    /// adaptation_type (ADAPTATION_TYPE)
    /// active_rate (Int32)
    /// active_num (Int32)
    /// skill_active_param_type (SKILL_ACTIVE_PARAM_TYPE)
    /// active_specify_1 (Int32)
    /// active_specify_2 (Int32)
    /// is_overlap (Int32)
    /// is_inherit (Int32)
    /// </summary>
    [Serializable]
    public sealed class ClSkillMst
    {
        /// <summary>
        /// Field order and types mirror the column list in the class summary. The type must stay
        /// [Serializable] for Unity to store it inside other serialized objects, and SerializeField
        /// lets Unity write these private fields.
        /// </summary>
        [UnityEngine.SerializeField]
        int _skillId;
        [UnityEngine.SerializeField]
        string _skillName;
        [UnityEngine.SerializeField]
        string _skillDetail;
        /// <summary>
        /// Unity stores enum fields by their numeric value. Renumbering or reordering the members
        /// of SKILL_CLASS, or of any other enum used below, changes the meaning of data already
        /// serialized.
        /// </summary>
        [UnityEngine.SerializeField]
        SKILL_CLASS _skillClass;
        [UnityEngine.SerializeField]
        SKILL_TYPE _skillType;
        [UnityEngine.SerializeField]
        PARAM_TYPE _paramType1;
        [UnityEngine.SerializeField]
        PARAM_TYPE _paramType2;
        [UnityEngine.SerializeField]
        PARAM_TYPE _paramType3;
        [UnityEngine.SerializeField]
        PARAM_TYPE _paramType4;
        [UnityEngine.SerializeField]
        int _value;
        [UnityEngine.SerializeField]
        RARE _rare;
        [UnityEngine.SerializeField]
        int _skillPower;
        [UnityEngine.SerializeField]
        SKILL_ACTIVE_TIMING_TYPE _activeTiming;
        [UnityEngine.SerializeField]
        ADAPTATION_TYPE _adaptationType;
        [UnityEngine.SerializeField]
        int _activeRate;
        [UnityEngine.SerializeField]
        int _activeNum;
        [UnityEngine.SerializeField]
        SKILL_ACTIVE_PARAM_TYPE _skillActiveParamType;
        [UnityEngine.SerializeField]
        int _activeSpecify1;
        [UnityEngine.SerializeField]
        int _activeSpecify2;
        /// <summary>
        /// is_overlap and is_inherit are kept as the int values from the data rather than converted
        /// to bool, so readers compare against those numbers.
        /// </summary>
        [UnityEngine.SerializeField]
        int _isOverlap;
        [UnityEngine.SerializeField]
        int _isInherit;

        /// <summary>
        /// 空のインスタンスを生成します。
        /// </summary>
        public ClSkillMst()
        {
        }

        /// <summary>
        /// 初期設定を行ったインスタンスを生成します。
        /// </summary>
        public ClSkillMst
            ( int skill_id
            , string skill_name
            , string skill_detail
            , SKILL_CLASS skill_class
            , SKILL_TYPE skill_type
            , PARAM_TYPE param_type_1
            , PARAM_TYPE param_type_2
            , PARAM_TYPE param_type_3
            , PARAM_TYPE param_type_4
            , int value
            , RARE rare
            , int skill_power
            , SKILL_ACTIVE_TIMING_TYPE active_timing
            , ADAPTATION_TYPE adaptation_type
            , int active_rate
            , int active_num
            , SKILL_ACTIVE_PARAM_TYPE skill_active_param_type
            , int active_specify_1
            , int active_specify_2
            , int is_overlap
            , int is_inherit
            )
        {
            // Values are stored with no range or enum validation, so an undefined enum value or a
            // negative rate passes through unchanged. Arguments are positional and follow the
            // column list. The compiler would not catch two adjacent int arguments that a caller
            // swapped.
            _skillId = skill_id;
            _skillName = skill_name;
            _skillDetail = skill_detail;
            _skillClass = skill_class;
            _skillType = skill_type;
            _paramType1 = param_type_1;
            _paramType2 = param_type_2;
            _paramType3 = param_type_3;
            _paramType4 = param_type_4;
            _value = value;
            _rare = rare;
            _skillPower = skill_power;
            _activeTiming = active_timing;
            _adaptationType = adaptation_type;
            _activeRate = active_rate;
            _activeNum = active_num;
            _skillActiveParamType = skill_active_param_type;
            _activeSpecify1 = active_specify_1;
            _activeSpecify2 = active_specify_2;
            _isOverlap = is_overlap;
            _isInherit = is_inherit;
        }

        /// <summary>
        /// skill_id (Int32)
        /// </summary>
        public int SkillId { get { return _skillId; } }
        /// <summary>
        /// skill_name (String)
        /// </summary>
        public string SkillName { get { return _skillName; } }
        /// <summary>
        /// skill_detail (String)
        /// </summary>
        public string SkillDetail { get { return _skillDetail; } }
        /// <summary>
        /// skill_class (SKILL_CLASS)
        /// </summary>
        public SKILL_CLASS SkillClass { get { return _skillClass; } }
        /// <summary>
        /// skill_type (SKILL_TYPE)
        /// </summary>
        public SKILL_TYPE SkillType { get { return _skillType; } }
        /// <summary>
        /// param_type_1 (PARAM_TYPE)
        /// </summary>
        public PARAM_TYPE ParamType1 { get { return _paramType1; } }
        /// <summary>
        /// param_type_2 (PARAM_TYPE)
        /// </summary>
        public PARAM_TYPE ParamType2 { get { return _paramType2; } }
        /// <summary>
        /// param_type_3 (PARAM_TYPE)
        /// </summary>
        public PARAM_TYPE ParamType3 { get { return _paramType3; } }
        /// <summary>
        /// param_type_4 (PARAM_TYPE)
        /// </summary>
        public PARAM_TYPE ParamType4 { get { return _paramType4; } }
        /// <summary>
        /// value (Int32)
        /// </summary>
        public int Value { get { return _value; } }
        /// <summary>
        /// rare (RARE)
        /// </summary>
        public RARE Rare { get { return _rare; } }
        /// <summary>
        /// skill_power (Int32)
        /// </summary>
        public int SkillPower { get { return _skillPower; } }
        /// <summary>
        /// active_timing (SKILL_ACTIVE_TIMING_TYPE)
        /// </summary>
        public SKILL_ACTIVE_TIMING_TYPE ActiveTiming { get { return _activeTiming; } }
        /// <summary>
        /// adaptation_type (ADAPTATION_TYPE)
        /// </summary>
        public ADAPTATION_TYPE AdaptationType { get { return _adaptationType; } }
        /// <summary>
        /// active_rate (Int32)
        /// </summary>
        public int ActiveRate { get { return _activeRate; } }
        /// <summary>
        /// active_num (Int32)
        /// </summary>
        public int ActiveNum { get { return _activeNum; } }
        /// <summary>
        /// skill_active_param_type (SKILL_ACTIVE_PARAM_TYPE)
        /// </summary>
        public SKILL_ACTIVE_PARAM_TYPE SkillActiveParamType { get { return _skillActiveParamType; } }
        /// <summary>
        /// active_specify_1 (Int32)
        /// </summary>
        public int ActiveSpecify1 { get { return _activeSpecify1; } }
        /// <summary>
        /// active_specify_2 (Int32)
        /// </summary>
        public int ActiveSpecify2 { get { return _activeSpecify2; } }
        /// <summary>
        /// is_overlap (Int32)
        /// </summary>
        public int IsOverlap { get { return _isOverlap; } }
        /// <summary>
        /// is_inherit (Int32)
        /// </summary>
        public int IsInherit { get { return _isInherit; } }

        /// <summary>
        /// デバッグ用文字列。
        /// </summary>
        /// <returns>データの文字列表現。</returns>
        public override string ToString()
        {
            return Selsatia.Common.SelsatiaUtils.ToLogString(this);
        }
    }
}
