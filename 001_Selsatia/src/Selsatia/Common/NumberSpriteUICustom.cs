/*
 * Extends the digit table with sign, percent, dot and multiply sprites, and adds setters that
 * format an int with a sign, a percent sign or both before drawing it as a string.
 */
using UnityEngine;
using SydeRel;

namespace Selsatia.Common
{
	public class NumberSpriteUICustom : NumberSpriteUI {
        static readonly string SPRITE_NAME_PLUS = "plus";
        static readonly string SPRITE_NAME_MINUS = "minus";
        static readonly string SPRITE_NAME_PERCENT = "percent";
        static readonly string SPRITE_NAME_DOT = "dot";
        static readonly string SPRITE_NAME_MULTIPLY = "multiply";

        /// <summary>
        /// Both '%' and the full-width '％' map to the percent sprite, and both '×' and 'x' map to
        /// multiply. Each symbol name fills the same format as the digits.
        /// </summary>
        protected override void CreateSpriteNameTable(string spriteNameFmt)
        {
            base.CreateSpriteNameTable(spriteNameFmt);
            this.AddSpriteTable("+", spriteNameFmt.FormatWith(SPRITE_NAME_PLUS));
            this.AddSpriteTable("-", spriteNameFmt.FormatWith(SPRITE_NAME_MINUS));
            this.AddSpriteTable("%", spriteNameFmt.FormatWith(SPRITE_NAME_PERCENT));
            this.AddSpriteTable("％", spriteNameFmt.FormatWith(SPRITE_NAME_PERCENT));
            this.AddSpriteTable(".", spriteNameFmt.FormatWith(SPRITE_NAME_DOT));
            this.AddSpriteTable("×", spriteNameFmt.FormatWith(SPRITE_NAME_MULTIPLY));
            this.AddSpriteTable("x", spriteNameFmt.FormatWith(SPRITE_NAME_MULTIPLY));
        }

        /// <summary>
        /// 数値(数値＋記号)で設定
        /// </summary>
        /// <param name="value"></param>
        public void SetTextToSign(int value)
        {
            // In this two-section format, positives get '+' and negatives '-', so 12 gives "+12"
            // and -5 gives "-5". Zero uses the first section with no digit and gives "+".
            var str = "{0:+#;-#}".FormatWith(value);
            this.SetTextStr(str);
        }

        /// <summary>
        /// 数値(数値＋％)で設定
        /// </summary>
        /// <param name="value"></param>
        public void SetTextToPercent(int value)
        {
            // 25 gives "25%".
            var str = "{0}%".FormatWith(value);
            this.SetTextStr(str);
        }

        /// <summary>
        /// 数値(数値＋記号＋％)で設定
        /// </summary>
        /// <param name="value"></param>
        public void SetTextToSignPercent(int value)
        {
            var str = "{0:+#;-#}%".FormatWith(value);
            this.SetTextStr(str);
        }

        /// <summary>
        /// 文字列で設定
        /// </summary>
        /// <param name="str"></param>
        public void SetTextStr(string str)
        {
            // Draws the string as it is and leaves the base class's mValue unchanged.
            this.SetTextForce(str);
        }
    }
}
