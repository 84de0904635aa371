/*
 * Immutable description of one sound entry: type, key, file name, base volume, loop flag and
 * storage flags. It is built either directly or from one of two master-table row types. The row
 * constructors differ only in IsInResource, false for ClSoundMst and true for ClLocalSoundMst, and
 * that flag decides whether FilePath points into resources or into an asset bundle.
 */
using System;

namespace Selsatia.Common {
	/// <summary>
	/// サウンドデータ
	/// </summary>
	public sealed class SoundData {
		#region fields
		/// <summary>
		/// サウンドタイプ
		/// </summary>
		public readonly SOUND_TYPE	Type;

		/// <summary>
		/// Key
		/// </summary>
		public readonly string		Key;

		/// <summary>
		/// ファイル名
		/// </summary>
		public readonly string		Filename;

		/// <summary>
		/// ボリューム
		/// </summary>
		public readonly float		Volume;

		/// <summary>
		/// ループフラグ
		/// </summary>
		public readonly bool		mIsLoop;

		/// <summary>
		/// リソース内に存在するか
		/// </summary>
		public readonly bool		IsInResource;

		/// <summary>
		/// オンメモリかのフラグ
		/// </summary>
		public readonly bool		IsOnMemory;

		/// <summary>
		/// BGMかどうか
		/// </summary>
		public readonly bool		IsBgm;
		#endregion


		#region constructor
		public SoundData(SOUND_TYPE type, string key, string filename, float volume, bool isLoop, bool isInResource, bool isOnMemory) {
			this.Type			= type;
			this.Key			= key;
			this.Filename		= filename;
			this.Volume			= volume;
			this.mIsLoop		= isLoop;
			this.IsInResource	= isInResource;
			this.IsOnMemory		= isOnMemory;

			this.IsBgm			= (type == SOUND_TYPE.BGM);
		}
		
		public SoundData(LordaNia.ClSoundMst mst) : this(mst.Type, mst.Key, mst.Filename, mst.Volume, mst.IsLoop, false, mst.IsOnMemory) { }
		
		public SoundData(LordaNia.ClLocalSoundMst mst) : this(mst.Type, mst.Key, mst.Filename, mst.Volume, mst.IsLoop, true, mst.IsOnMemory) { }
		#endregion

		#region properties
		/// <summary>
		/// サウンドへのパス
		/// </summary>
		public string FilePathBase {get { return String.Format("Sounds/{0}/{1}", Type, Filename); }}

		/// <summary>
		/// With Type BGM and Filename "title", the base path is "Sounds/BGM/title" (the enum prints
		/// its member name), the local path is "LocalData/Sounds/BGM/title" and the bundle path is
		/// "Sounds/BGM/title.ogg".
		/// </summary>
		public string FilePathLocal {get { return String.Format("LocalData/{0}", FilePathBase); }}

		public string FilePathAssetBundle {get { return String.Format("{0}.ogg", FilePathBase);  }}

		public string FilePath {get { return IsInResource ? FilePathLocal : FilePathAssetBundle; }}
		#endregion
	}
}
