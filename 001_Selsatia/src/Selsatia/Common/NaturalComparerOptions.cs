/*
 * Flag bits for a natural-order string comparer. The low bits, up to NumberAll (0x1F), choose
 * which numeral forms are read as numbers, and the bits from 0x10000 upward choose what to ignore.
 * Default combines NumberAll with every ignore flag except IgnoreKana.
 */
using System;

namespace Selsatia.Common
{
	/// <summary>
	/// 比較オプション
	/// </summary>
	[Flags]
	public enum NaturalComparerOptions
	{
		/// <summary>１つ以上の連続する数字部分を、整数で比較する指定</summary>
		Number			= 0x01,

		/// <summary>半角ローマ数字を数値に変換して比較を行う指定</summary>
		RomanNumber     = 0x02,

		/// <summary>全角ローマ数字を数値に変換して比較を行う指定</summary>
		JpRomanNumber	= 0x04,

		/// <summary>丸付き数字を数値に変換して比較を行う指定</summary>
		CircleNumber	= 0x08,

		/// <summary>漢数字を数値に変換して比較を行う指定</summary>
		KanjiNumber	    = 0x010,

		/// <summary>すべての数値を、比較の時に数値として比較する指定</summary>
		NumberAll = ( Number|RomanNumber|JpRomanNumber|CircleNumber|KanjiNumber ),

		/// <summary>比較の時に空白を無視する指定</summary>
		IgnoreSpace = 0x10000,

		/// <summary>比較の時に、数値を無視する指定</summary>
		IgnoreNumber = 0x20000,

		/// <summary>比較の時に全角文字も半角として(全角半角を無視)</summary>
		IgnoreWide = 0x40000,

		/// <summary>大文字小文字を無視する指定</summary>
		IgnoreCase = 0x80000,

		/// <summary>ひらがな&カタカナを無視する指定</summary>
		IgnoreKana = 0x100000,

		/// <summary>
		/// Sets all five ignore bits, from IgnoreSpace 0x10000 through IgnoreKana 0x100000, giving
		/// 0x1F0000.
		/// </summary>
		IgnoreAll = ( IgnoreSpace|IgnoreNumber|IgnoreWide| IgnoreCase |IgnoreKana ),

		/// <summary>
		/// 全体の比較オプションの既定値
		/// </summary>
		Default = ( NumberAll|IgnoreSpace|IgnoreNumber|IgnoreWide|IgnoreCase ),
	}
}
