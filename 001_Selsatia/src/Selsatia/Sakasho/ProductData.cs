/*
 * One product entry from a product-list response, with an id, name, description and unsigned
 * price, purchase limit and bought count.
 */
using LitJson;
using SydeRel;

namespace Selsatia.Sakasho
{
	/// <summary>商品のデータ.</summary>
	public sealed class ProductData
	{
		/// <summary>インスタンスを生成する.</summary>
		///
		/// <param name="jsonData">jsonから変換した構造体.</param>
		public ProductData(JsonData jsonData)
		{
			Id          = jsonData["id"].ToString().ToIntOrDefault();
			Name        = jsonData["name"].ToString();
			Description = jsonData["description"].ToString();

			var jdPrice = jsonData["price"];

			// A JSON null price becomes 0, and a parsed negative value is also stored as 0; a
			// price of 480 is stored as 480.
			var price   = jdPrice == null
				? 0 : jdPrice.ToString().ToLongOrDefault();

			Price       = (price < 0) ? 0 : (uint)price;

			// buy_limit and bought_quantity follow the same rule: null or negative gives 0, so a
			// product with no limit in the response reads BuyLimit 0.
			var jdBuyLimit = jsonData["buy_limit"];

			var buyLimit   = (jdBuyLimit == null)
				? 0 : jdBuyLimit.ToString().ToLongOrDefault();

			BuyLimit       = (buyLimit < 0) ? 0 : (uint)buyLimit;
			
			var jdBuyCount = jsonData["bought_quantity"];

			var buyCount   = (jdBuyCount == null)
				? 0 : jdBuyCount.ToString().ToLongOrDefault();

			BuyCount    = (buyCount < 0) ? 0 : (uint)buyCount;
		}
		/// <summary>プロダクトのID.</summary>
		public int Id { get; private set; }

		/// <summary>プロダクトの名前.</summary>
		public string Name { get; private set; }

		/// <summary>プロダクトの説明.</summary>
		public string Description { get; private set; }

		/// <summary>プロダクトの値段.</summary>
		public uint Price { get; private set; }

		/// <summary>プロダクトの制限値.</summary>
		public uint BuyLimit { get; private set; }

		/// <summary>プロダクトの購入数 .</summary>
		public uint BuyCount { get; private set; }
	}
}
