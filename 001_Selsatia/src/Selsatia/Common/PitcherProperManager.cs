/*
 * Extension methods read a character master's per-role pitcher ranks by reflection, through a
 * table that maps each PITCHER_TYPE to the name of its rank property. GetTopType returns the role
 * whose rank equals the mPITCHER_MAX marker. GetSubType lists the remaining roles ranked at or
 * above RANK.C.
 */
namespace Selsatia.Common {
	using System.Collections.Generic;
	using System.Linq;
	using System.Reflection;

	using SydeRel;

	using LordaNia;

	//=====================================================================================
	// PitcherProperManager
	//=====================================================================================
	/// <summary>
	/// いちばんランクの高いものを返す（ピッチャー｜クローザー）
	/// </summary>
	public static class PitcherProperManager {
		/// <summary>
		/// ピッチャーの最大ランク
		/// </summary>
		/// <remarks>
		/// 有り得ない数値なので適当。
		/// </remarks>
		private const RANK mPITCHER_MAX = ( RANK )5;

		/// <summary>
		/// ピッチャーの属性（投手）名
		/// </summary>
		/// <remarks>
		/// キー：投手タイプ
		/// 値　：投手タイプに対応したランクの変数名
		/// </remarks>
		private static Dictionary< PITCHER_TYPE, string > mValueTable;

		/// <summary>
		/// スタティック コンストラクタ
		/// </summary>
		static PitcherProperManager() {
			// Each name must match a ClNewCharacterMst property exactly, because InvokeMember
			// looks it up by string.
			mValueTable = new Dictionary< PITCHER_TYPE, string >();

			// 投手属性の最低限
			mValueTable.Add( PITCHER_TYPE.STARTER,		"PitcherStarter"	);
			mValueTable.Add( PITCHER_TYPE.SETUPPER,		"PitcherSetupper"	);
			mValueTable.Add( PITCHER_TYPE.RELIEF,		"PitcherRelief"		);
			mValueTable.Add( PITCHER_TYPE.CLOSER,		"PitcherCloser"		);
		}

		/// <summary>
		/// ピッチャーいちばんの投手属性を返す
		/// </summary>
		/// <remarks>
		/// Ｓクローザー＞Ａクローザー＞Ｂクローザー＞Ｃクローザー
		/// Ｓセットアッパー＞Ａセットアッパー＞Ｂセットアッパー＞Ｃセットアッパー
		/// Ｓ添え投手＞Ａ添え投手＞Ｂ添え投手＞Ｃ添え投手
		/// Ｓ先発＞Ａ先発＞Ｂ先発＞Ｃ先発
		///
		/// 投手属性の値が、ピッチャーのランク？より大きくなった場合、下記関数を修正する。
		/// 現在、クローザーは投手属性の値が 4 となっている。そのため、返り値が大きい値を返す様にしている。
		/// </remarks>
		#region ピッチャーいちばんの投手属性を返す
		public static PITCHER_TYPE GetTopType( this ClNewCharacterMst mst ) {
			// Remains PITCHER_TYPE value 0 when no role carries the marker rank.
			var ret = ( PITCHER_TYPE )0;

			var type = typeof( ClNewCharacterMst );
			mValueTable.ForEach( valueName => {
				// The property value is unboxed as int and then cast to RANK; a missing property
				// name makes InvokeMember throw.
				var tempExpression	= ( RANK )( int )type.InvokeMember( valueName.Value, BindingFlags.GetProperty, null, mst, null );
				if ( tempExpression == mPITCHER_MAX ) {
					// There is no break, so if several roles hold the marker rank, the one visited
					// last is returned.
					ret = valueName.Key;
				}
			} );
			return ret;
		}
		#endregion

		/// <summary>
		/// 投手属性に対して、投手能力は足りているか
		/// </summary>
		#region 投手属性に対して、投手能力は足りているか
		public static PITCHER_TYPE[] GetSubType( this ClNewCharacterMst mst ) {
			var ret = new List< PITCHER_TYPE >();

			var type = typeof( ClNewCharacterMst );
			mValueTable.ForEach( valueName => {
				var tempExpression	= ( RANK )( int )type.InvokeMember( valueName.Value, BindingFlags.GetProperty, null, mst, null );
				// Roles at the marker rank are left out, so they never appear in this list.
				if ( tempExpression != mPITCHER_MAX ) {
					// A role counts only when its rank compares at or above RANK.C in the enum
					// order.
					var tempIf	= tempExpression >= RANK.C;
					if ( tempIf ) {
						ret.Add( valueName.Key );
					}
				}
			} );

			return ret.ToArray();
		}
		#endregion
	}
}
