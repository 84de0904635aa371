/*
 * Local jingle ids with EnumLabel names: NONE at zero, then TITLE.
 */
using UnityEngine;
using LordaNia;

namespace Selsatia.Common
{
	public enum LOCAL_JINGLE_TYPE {
		[EnumLabel( "なし" )]
		NONE = 0,
		[EnumLabel( "タイトル" )]
		TITLE,
	}
}
