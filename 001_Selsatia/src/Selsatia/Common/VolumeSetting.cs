using LordaNia;
using SydeRel;

namespace Selsatia.Common
{
	/// <summary>
	/// 音量設定.
	/// </summary>
	public sealed class VolumeSetting
	{
		/// <summary>
		/// BGMの音量です。
		/// </summary>
		public float mBgmVolume;

		/// <summary>
		/// SEの音量です。
		/// </summary>
		public float mSeVolume;

		/// <summary>
		/// 音量設定を生成します。
		/// </summary>
		public VolumeSetting()
		{ }

		/// <summary>
		/// 音量設定を生成します。
		/// </summary>
		/// <param name="bgmVolume">BGMの音量</param>
		/// <param name="seVolume">SEの音量</param>
		public VolumeSetting( float bgmVolume, float seVolume )
		{
			// Stored as given with no clamping; the parameterless constructor leaves both at 0.
			this.mBgmVolume = bgmVolume;
			this.mSeVolume = seVolume;
		}
	}
}
