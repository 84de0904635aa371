/*
 * Button sound effects with EnumLabel names; NONE is zero and the rest follow consecutively.
 */
using UnityEngine;
using LordaNia;

namespace Selsatia.Common
{
	public enum BUTTON_SE_TYPE {
		[EnumLabel( "なし" )]
		NONE = 0,
		[EnumLabel( "決定" )]
		COMMON_OK,
		[EnumLabel( "キャンセル" )]
		COMMON_CANCEL,
		[EnumLabel( "タイトル 決定" )]
		TITLE_OK,
		[EnumLabel( "タップ音" )]
		TAP,
	}
}
