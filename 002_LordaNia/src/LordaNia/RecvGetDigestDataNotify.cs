using UnityEngine;
using SydeRel;
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;

namespace LordaNia
{
	/// <summary>
	/// ダイジェストデータ通知
	/// </summary>
	public class RecvGetDigestDataNotify
	{
		/// <summary>
		/// Starts empty so that copying and printing a new instance work.
		/// </summary>
		public	DigestData[]		digest_data;			//ダイジェストリスト


		/// <summary>
		/// デフォルトコンストラクタ
		/// </summary>
		public RecvGetDigestDataNotify() {
			// Empty, not null, because the copy constructor reads Length.
			digest_data = new DigestData[0];
		}

		/// <summary>
		/// コピーコンストラクタ
		/// [in] n コピー元
		/// </summary>
		public RecvGetDigestDataNotify(RecvGetDigestDataNotify n) {
			// Each digest is rebuilt through its copy constructor. A null source list throws.
			digest_data = new DigestData[n.digest_data.Length]; for( int i=0; i<digest_data.Length; i++ ) { digest_data[i] = new DigestData( n.digest_data[i] ); }
		}
		/// <summary>
		/// JSON形式を取得します
		/// </summary>
		public override string ToString() {
			// Prints as indented, unescaped Shift-JIS JSON.
			return CJSONDataManager.ToJson<RecvGetDigestDataNotify>(this,4).Unescape().ToShiftJis();
		}
	}

}
