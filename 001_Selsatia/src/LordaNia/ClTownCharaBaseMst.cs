/*
 * Read-only record of one town character master row. Its values are set once, either through the
 * full constructor or by Unity serialization, and are then read only through getter properties.
 * The parameterless constructor leaves every field at its default for the serializer to fill.
 * ToString hands the whole object to a shared logging helper. The partial class in the Ex file
 * builds cached values on top of these fields.
 */
using System;
using UnityEngine;
using SydeRel;
using Selsatia.Common;

namespace LordaNia
{
    [Serializable]
    public sealed partial class ClTownCharaBaseMst
    {
        /// <summary>
        /// SerializeField lets Unity store and restore these private fields while the public
        /// surface stays read-only.
        /// </summary>
        [SerializeField]
        private uint _townCharaId;
        [SerializeField]
        private string _name;
        [SerializeField]
        private string _nameAbbreviation;
        [SerializeField]
        private string _effectName;
        [SerializeField]
        private string _effectNameAbbreviation;
        [SerializeField]
        private string _effectNumText;
        [SerializeField]
        private TOWN_CHARA_EFFECT_TYPE _townCharaEffectType;
        /// <summary>
        /// Two separate balloon time values are kept and passed independently; neither is derived
        /// from the other here.
        /// </summary>
        [SerializeField]
        private uint _baloonDispTime1;
        [SerializeField]
        private uint _baloonDispTime;
        [SerializeField]
        private CHARACTER_MODEL_TYPE _characterModelType;
        [SerializeField]
        private CHARACTER_MODEL_COLOR_TYPE _characterModelColorType;
        [SerializeField]
        private uint _towncharaListDispPriority;
        [SerializeField]
        private string _townCharaNameTexture;
        [SerializeField]
        private TOWN_CHARA_NAME_COLOR_TYPE _townCharaNameColorType;
        /// <summary>
        /// Stored as int rather than bool, and nothing here limits it to 0 or 1, so callers decide
        /// how to read the value.
        /// </summary>
        [SerializeField]
        private int _canDispBalloon;
        /// <summary>
        /// Same int-as-flag form as _canDispBalloon, with no range check.
        /// </summary>
        [SerializeField]
        private int _isLotteryBalloon;

        /// <summary>
        /// Lets Unity serialization create an instance: strings start null, numbers start at 0 and
        /// enums start at their 0 value until the serializer fills them.
        /// </summary>
        public ClTownCharaBaseMst() { }
        
        /// <summary>
        /// Each argument maps directly onto the field of matching position, with no validation,
        /// trimming or defaulting.
        /// </summary>
        public ClTownCharaBaseMst( uint town_chara_id, string name, string name_abbreviation, string effect_name, string effect_name_abbreviation, string effect_num_text, TOWN_CHARA_EFFECT_TYPE town_chara_effect_type, uint baloon_disp_time_1, uint baloon_disp_time, CHARACTER_MODEL_TYPE character_model_type, CHARACTER_MODEL_COLOR_TYPE character_model_color_type, uint townchara_list_disp_priority, string town_chara_name_texture, TOWN_CHARA_NAME_COLOR_TYPE town_chara_name_color_type, int can_disp_balloon, int is_lottery_balloon )
        {
            _townCharaId = town_chara_id;
            _name = name;
            _nameAbbreviation = name_abbreviation;
            _effectName = effect_name;
            _effectNameAbbreviation = effect_name_abbreviation;
            _effectNumText = effect_num_text;
            _townCharaEffectType = town_chara_effect_type;
            _baloonDispTime1 = baloon_disp_time_1;
            _baloonDispTime = baloon_disp_time;
            _characterModelType = character_model_type;
            _characterModelColorType = character_model_color_type;
            _towncharaListDispPriority = townchara_list_disp_priority;
            _townCharaNameTexture = town_chara_name_texture;
            _townCharaNameColorType = town_chara_name_color_type;
            _canDispBalloon = can_disp_balloon;
            _isLotteryBalloon = is_lottery_balloon;
        }
        
        /// <summary>
        /// Getters only, so nothing outside the constructor or the serializer changes these values.
        /// This is what lets the Ex part cache values derived from them.
        /// </summary>
        public uint TownCharaId { get { return _townCharaId; } }
        public string Name { get { return _name; } }
        public string NameAbbreviation { get { return _nameAbbreviation; } }
        public string EffectName { get { return _effectName; } }
        public string EffectNameAbbreviation { get { return _effectNameAbbreviation; } }
        public string EffectNumText { get { return _effectNumText; } }
        public TOWN_CHARA_EFFECT_TYPE TownCharaEffectType { get { return _townCharaEffectType; } }
        public uint BaloonDispTime1 { get { return _baloonDispTime1; } }
        public uint BaloonDispTime { get { return _baloonDispTime; } }
        public CHARACTER_MODEL_TYPE CharacterModelType { get { return _characterModelType; } }
        public CHARACTER_MODEL_COLOR_TYPE CharacterModelColorType { get { return _characterModelColorType; } }
        public uint TowncharaListDispPriority { get { return _towncharaListDispPriority; } }
        public string TownCharaNameTexture { get { return _townCharaNameTexture; } }
        public TOWN_CHARA_NAME_COLOR_TYPE TownCharaNameColorType { get { return _townCharaNameColorType; } }
        public int CanDispBalloon { get { return _canDispBalloon; } }
        public int IsLotteryBalloon { get { return _isLotteryBalloon; } }

        public override string ToString()
        {
            // The log text comes from SelsatiaUtils.ToLogString, not from the fields listed here.
            return SelsatiaUtils.ToLogString( this );
        }
    }
}
