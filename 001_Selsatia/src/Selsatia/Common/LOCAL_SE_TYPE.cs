/*
 * Local sound effect ids, each with a Japanese EnumLabel name; NONE is zero and the rest follow in
 * declaration order.
 */
using UnityEngine;
using LordaNia;

namespace Selsatia.Common
{
	public enum LOCAL_SE_TYPE {
		[EnumLabel( "なし" )]
		NONE = 0,
		[EnumLabel( "汎用 決定" )]
		COMMON_OK,
		[EnumLabel( "汎用 キャンセル" )]
		COMMON_CANCEL,
		[EnumLabel( "汎用 スクロール" )]
		COMMON_SCROLL,
		[EnumLabel( "汎用 ポップアップ開く音" )]
		COMMON_DIALOG_OPEN,
		[EnumLabel( "汎用 ポップアップ閉じる音" )]
		COMMON_DIALOG_CLOSE,
		[EnumLabel( "タイトル 決定" )]
		TITLE_OK,
		[EnumLabel( "汎用タップ音" )]
		TAP_01,
	}
}
