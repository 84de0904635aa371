/*
 * Turns an integer and a popup kind into sprite names for the numbered slots of a SpriteEffectUI,
 * then passes it the number of slots in use. The static constructor fills three digit tables,
 * keyed by the characters '0' to '9', and one table of parameter-name sprites. Each setter writes
 * its layout from slot 0 upward. Each converts the value to its absolute decimal digits, picks the
 * up or down digit set by sign, and passes the used count to SetActive.
 */
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;

using Selsatia.Common;

namespace Selsatia.Scenes.MyPage2
{
    /// <summary>
    /// MAX_SPRITE is four digits plus two extra slots, six in all; SpriteEffect creates that many
    /// sprites per popup.
    /// </summary>
    public static class SpriteEffectCommon
    {
        // 表示する最大のケタ数
        private const int MAX_DIGIT = 4;
        // 経験値枠+
        private const int EXP_EX = 2;
        // 寿命枠+
        private const int LIFE_EX = 2;
        // コンボ枠+
        private const int COMBO_EX = 1;
        // 最大枠+
        private const int MAX_EX = 2;
        // 数値+単位ケタ枠+
        public const int MAX_SPRITE = MAX_DIGIT + MAX_EX;

        /// <summary>
        /// ">数字<" のテーブル
        /// </summary>
        private static readonly Dictionary<char, string> mComboNumberSpriteNameTable = new Dictionary<char, string>();
        /// <summary>
        /// "up 数字" のテーブル
        /// </summary>
        private static readonly Dictionary<char, string> mExpUpNumberSpriteNameTable = new Dictionary<char, string>();
        /// <summary>
        /// "down 数字" のテーブル
        /// </summary>
        private static readonly Dictionary<char, string> mExpDownNumberSpriteNameTable = new Dictionary<char, string>();
        /// <summary>
        /// パラメータの名前テーブル
        /// </summary>
        private static readonly Dictionary<PARAM_TYPE, string> mParamTypeSpriteNameTable = new Dictionary<PARAM_TYPE, string>();

        /// <summary>
        /// Tables are filled once, before first use of the class; the three digit tables share the
        /// same ten keys, so any digit string can be looked up in whichever one is chosen.
        /// </summary>
        static SpriteEffectCommon()
        {
            mComboNumberSpriteNameTable.Add('0', AtlasConst.FrontUI.combo_number_0);
            mComboNumberSpriteNameTable.Add('1', AtlasConst.FrontUI.combo_number_1);
            mComboNumberSpriteNameTable.Add('2', AtlasConst.FrontUI.combo_number_2);
            mComboNumberSpriteNameTable.Add('3', AtlasConst.FrontUI.combo_number_3);
            mComboNumberSpriteNameTable.Add('4', AtlasConst.FrontUI.combo_number_4);
            mComboNumberSpriteNameTable.Add('5', AtlasConst.FrontUI.combo_number_5);
            mComboNumberSpriteNameTable.Add('6', AtlasConst.FrontUI.combo_number_6);
            mComboNumberSpriteNameTable.Add('7', AtlasConst.FrontUI.combo_number_7);
            mComboNumberSpriteNameTable.Add('8', AtlasConst.FrontUI.combo_number_8);
            mComboNumberSpriteNameTable.Add('9', AtlasConst.FrontUI.combo_number_9);

            mExpUpNumberSpriteNameTable.Add('0', AtlasConst.FrontUI.exp_number_up_0);
            mExpUpNumberSpriteNameTable.Add('1', AtlasConst.FrontUI.exp_number_up_1);
            mExpUpNumberSpriteNameTable.Add('2', AtlasConst.FrontUI.exp_number_up_2);
            mExpUpNumberSpriteNameTable.Add('3', AtlasConst.FrontUI.exp_number_up_3);
            mExpUpNumberSpriteNameTable.Add('4', AtlasConst.FrontUI.exp_number_up_4);
            mExpUpNumberSpriteNameTable.Add('5', AtlasConst.FrontUI.exp_number_up_5);
            mExpUpNumberSpriteNameTable.Add('6', AtlasConst.FrontUI.exp_number_up_6);
            mExpUpNumberSpriteNameTable.Add('7', AtlasConst.FrontUI.exp_number_up_7);
            mExpUpNumberSpriteNameTable.Add('8', AtlasConst.FrontUI.exp_number_up_8);
            mExpUpNumberSpriteNameTable.Add('9', AtlasConst.FrontUI.exp_number_up_9);

            mExpDownNumberSpriteNameTable.Add('0', AtlasConst.FrontUI.exp_number_down_0);
            mExpDownNumberSpriteNameTable.Add('1', AtlasConst.FrontUI.exp_number_down_1);
            mExpDownNumberSpriteNameTable.Add('2', AtlasConst.FrontUI.exp_number_down_2);
            mExpDownNumberSpriteNameTable.Add('3', AtlasConst.FrontUI.exp_number_down_3);
            mExpDownNumberSpriteNameTable.Add('4', AtlasConst.FrontUI.exp_number_down_4);
            mExpDownNumberSpriteNameTable.Add('5', AtlasConst.FrontUI.exp_number_down_5);
            mExpDownNumberSpriteNameTable.Add('6', AtlasConst.FrontUI.exp_number_down_6);
            mExpDownNumberSpriteNameTable.Add('7', AtlasConst.FrontUI.exp_number_down_7);
            mExpDownNumberSpriteNameTable.Add('8', AtlasConst.FrontUI.exp_number_down_8);
            mExpDownNumberSpriteNameTable.Add('9', AtlasConst.FrontUI.exp_number_down_9);

            // Seven parameter types are mapped; SetParamExpSpriteEffectSetting throws
            // KeyNotFoundException for any other.
            mParamTypeSpriteNameTable.Add(PARAM_TYPE.HIT_POWER, AtlasConst.FrontUI.exp_text_hit_power);
            mParamTypeSpriteNameTable.Add(PARAM_TYPE.HIT_TECH, AtlasConst.FrontUI.exp_text_hit_tech);
            mParamTypeSpriteNameTable.Add(PARAM_TYPE.SPEED, AtlasConst.FrontUI.exp_text_speed);
            mParamTypeSpriteNameTable.Add(PARAM_TYPE.THROW_POWER, AtlasConst.FrontUI.exp_text_throw_power);
            mParamTypeSpriteNameTable.Add(PARAM_TYPE.THROW_TECH, AtlasConst.FrontUI.exp_text_throw_tech);
            mParamTypeSpriteNameTable.Add(PARAM_TYPE.THROW_CHANGE_BALL, AtlasConst.FrontUI.exp_text_breaking_ball);
            mParamTypeSpriteNameTable.Add(PARAM_TYPE.DEFENSE, AtlasConst.FrontUI.exp_text_defence);
            
        }
		
		// 性格「テクニック」の獲得EXP表記
        public static void SetComboSpriteEffectSetting(int value, SpriteEffectUI spriteEffectUI)
        {
            // The layout is digits, then the combo text: value 125 fills slots 0 to 2 with digits
            // and slot 3 with the combo sprite, and activates 4 slots; -125 gives the same.
            var text = GetAbsToString(value);
            // COMBO_EX counts the trailing combo text slot, so five digits fill all six slots.
            var active_max = text.Length + COMBO_EX;
            for (var i = 0; i < text.Length; i++)
            {
                spriteEffectUI.SetSpriteName(i,mComboNumberSpriteNameTable[text[i]]);
            }
            spriteEffectUI.SetSpriteName(text.Length, AtlasConst.FrontUI.combo_text_combo);
            spriteEffectUI.SetActive(active_max);
        }
		
		// ステータス獲得時の性格「デリシャ」の獲得EXP
        public static void SetParamExpSpriteEffectSetting(PARAM_TYPE paramType, int value, SpriteEffectUI spriteEffectUI)
        {
            var text = GetAbsToString(value);
            // EXP_EX covers the name slot and the trailing up/down slot, so four digits fill all
            // six slots.
            var active_max = text.Length + EXP_EX;
            // The sign picks both the digit set and the closing text, so they always match.
            var isUp = IsUp(value);
            var numberSprite = isUp ? mExpUpNumberSpriteNameTable : mExpDownNumberSpriteNameTable;
            var textSprite = isUp ? AtlasConst.FrontUI.exp_text_up : AtlasConst.FrontUI.exp_text_down;
			
            // Parameter name goes in slot 0, digits from slot 1, up or down text last; value -30
            // gives name, 3, 0, down text and activates 4 slots.
            spriteEffectUI.SetSpriteName(0,mParamTypeSpriteNameTable[paramType]);
            for (var i = 0; i < text.Length; i++)
            {
                spriteEffectUI.SetSpriteName(i + 1, numberSprite[text[i]]);
            }
            spriteEffectUI.SetSpriteName(text.Length+1,textSprite);
            spriteEffectUI.SetActive(active_max);
        }
		
        // 性格「フィジカル」の獲得レベル表記
        public static void SetPhysicalSpriteEffectSetting(int value, SpriteEffectUI spriteEffectUI)
        {
            // Same layout as the parameter version but slot 0 is the fixed physical text; value 7
            // gives physical, 7, up text and activates 3 slots.
            var text = GetAbsToString(value);
            // LIFE_EX counts the leading physical text and the trailing up/down text.
            var active_max = text.Length + LIFE_EX;
            var isUp = IsUp(value);
            var numberSprite = isUp ? mExpUpNumberSpriteNameTable : mExpDownNumberSpriteNameTable;
            var textSprite = isUp ? AtlasConst.FrontUI.exp_text_up : AtlasConst.FrontUI.exp_text_down;
			
            spriteEffectUI.SetSpriteName(0,AtlasConst.FrontUI.physical_text_physical);
            for (var i = 0; i < text.Length; i++)
            {
                spriteEffectUI.SetSpriteName(i + 1, numberSprite[text[i]]);
            }
            spriteEffectUI.SetSpriteName(text.Length + 1, textSprite);
            spriteEffectUI.SetActive(active_max);
        }
		
		// アイテム入手
        public static void SetGetItemSpriteEffectSetting(SpriteEffectUI spriteEffectUI)
        {
            // A single text slot with no number, so the count is 1.
            var active_max = 1;
            spriteEffectUI.SetSpriteName(0,AtlasConst.FrontUI.item_text_get);
            spriteEffectUI.SetActive(active_max);
        }
		
		/// <summary>
		/// 値を絶対値にして文字列に変換
		/// </summary>
		private static string GetAbsToString(int value)
		{
            // Format D on a non-negative int gives bare digits with no sign or group separators,
            // so each character keys the digit tables.
            return Mathf.Abs(value).ToString("D"); 
		}
		
		/// <summary>
		/// アップか
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		private static bool IsUp(int value)
		{
			// Strict comparison: a value of 0 is shown with the down sprites.
			return value > 0;
		}
    }
	
}
