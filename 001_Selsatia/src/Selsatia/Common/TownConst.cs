namespace Selsatia.Common
{
	/// <summary>
	/// Const values are compiled into callers, so changing one requires rebuilding every assembly
	/// that uses it.
	/// </summary>
	public static class TownConst
	{
		/// <summary>
		/// 町IDのメイン ※0でも問題ない気がする
		/// </summary>
		public const uint AREA_ID_MAIN		= 1;

		/// <summary>
		/// 町IDのスタジアム
		/// </summary>
		public const uint AREA_ID_STADIUM	= 100;

		/// <summary>
		/// 町IDのテレビ局
		/// </summary>
		public const uint AREA_ID_TV		= 101;
	}
}
