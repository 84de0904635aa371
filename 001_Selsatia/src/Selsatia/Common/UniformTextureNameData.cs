namespace Selsatia.Common
{
	/// <summary>
	/// ユニフォーム画像データ
	/// </summary>
	public sealed class UniformTextureNameData
	{
		/// <summary>
		/// The setters are private, so the cap, helmet and shirt image names for a team are fixed
		/// at construction.
		/// </summary>
		public UniformTextureNameData(int teamId, string cap, string helmet, string shirt)
		{
			TeamId = teamId;
			Cap = cap;
			Helmet = helmet;
			Shirt = shirt;	
		}
		
		/// <summary>
		/// 球団ID
		/// </summary>
		public int TeamId { get; private set; }

		/// <summary>
		/// キャップ画像名
		/// </summary>
		public string Cap { get; private set; }

		/// <summary>
		/// ヘルメット画像名
		/// </summary>
		public string Helmet { get; private set; }

		/// <summary>
		/// シャツ画像名
		/// </summary>
		public string Shirt { get; private set; }
	}
}
