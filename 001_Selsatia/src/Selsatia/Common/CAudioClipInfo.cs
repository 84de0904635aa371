using UnityEngine;

namespace Selsatia.Common {
	/// <summary>
	/// AudioClipとサウンドデータを保持するクラス
	///  ※ 辞書型で使用するため constructor で生成する
	/// </summary>
	public sealed class CAudioClipInfo : System.IDisposable {
		/// <summary>
		/// 所持するサウンドデータの情報プロパティ
		/// </summary>
		public SoundData mName { get; private set; }

		/// <summary>
		/// 所持するAudioClip情報プロパティ
		/// </summary>
		public AudioClip mClip { get; private set; }


		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="name">所持するサウンドデータ名</param>
		/// <param name="clip">Clip情報</param>
		public CAudioClipInfo(SoundData name, AudioClip clip) {
			// mName doubles as the dictionary key in CSoundManager.AddAudioClipInfo.
			this.mName = name;
			this.mClip = clip;
		}

		#region Dispose
		/// <summary>
		/// メモリを解放する
		/// </summary>
		public void Dispose() {
			// Only the references are dropped; nothing here unloads the AudioClip itself.
			mName = null;
			mClip = null;
		}
		#endregion
	}
}
