/*
 * Local BGM ids with EnumLabel names: NONE at zero, then TITLE.
 */
using UnityEngine;
using LordaNia;

namespace Selsatia.Common {
	public enum LOCAL_BGM_TYPE {
		[EnumLabel( "なし" )]
		NONE = 0,
		[EnumLabel( "タイトル画面" )]
		TITLE,
	}
}
