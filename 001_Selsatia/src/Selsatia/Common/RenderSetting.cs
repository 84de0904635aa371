using LordaNia;
using SydeRel;

namespace Selsatia.Common
{
	/// <summary>
	/// 簡易描写設定.
	/// </summary>
	public sealed class RenderSetting
	{
		/// <summary>
		/// 高品質の有無
		/// </summary>
		public bool mIsHighQuality;

		/// <summary>
		/// 簡易描写設定を生成します。
		/// </summary>
		public RenderSetting()
		{ }

		/// <summary>
		/// 簡易描写設定を生成します。
		/// </summary>
		/// <param name="isHighQuality">高品質の有無</param>
		public RenderSetting( bool isHighQuality )
		{
			// The parameterless constructor leaves mIsHighQuality false.
			this.mIsHighQuality = isHighQuality;
		}
	}
}
