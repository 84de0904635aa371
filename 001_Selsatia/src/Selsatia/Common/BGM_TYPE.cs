/*
 * BGM ids, each with a Japanese EnumLabel display name; NONE is zero and the rest are numbered in
 * declaration order.
 */
using UnityEngine;
using LordaNia;

namespace Selsatia.Common {
	public enum BGM_TYPE {
		[EnumLabel( "なし" )]
		NONE = 0,
		[EnumLabel( "全般" )]
		COMMON,
		[EnumLabel( "ドラフト" )]
		DRAFT,
		[EnumLabel( "練習" )]
		SUGOROKU,
		[EnumLabel( "練習(フィーバー)" )]
		SUGOROKU_FEEVER,
		[EnumLabel( "プロローグ" )]
		TUTORIAL,
		[EnumLabel( "ダイジェスト" )]
		DIGEST,

	}
}
