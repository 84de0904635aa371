using SydeRel;

namespace LordaNia
{
	/// <summary>
	/// A character a gacha simulation drew, and how many times.
	/// </summary>
	public sealed class GachaCharaNumData
	{
		public uint card_id;
		public int rare;
		public string name = string.Empty;
		public uint num;

		public GachaCharaNumData()
		{
		}

		public GachaCharaNumData(GachaCharaNumData n)
		{
			this.card_id = n.card_id;
			this.rare = n.rare;
			this.name = n.name;
			this.num = n.num;
		}
	}
}
