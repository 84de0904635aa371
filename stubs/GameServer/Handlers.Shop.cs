// Stand-in for the game server: the shop's billing-point (diamond) lineups, one per product of the billing
// stand-in (its shipped SakashoProducts.json, so a lineup id is the product id the purchase asks for),
// priced in real money. The server sells none of them itself: the purchase goes through the billing
// stand-in, which answers unpaid.
using System.IO;
using System.Linq;
using LitJson;
using LordaNia;

namespace GameServer
{
	public partial class Handlers
	{
		private static ShopLineupData[] BillingLineups()
		{
			JsonData products;
			using (var reader = new StreamReader(typeof(SakashoService).Assembly.GetManifestResourceStream("Sakasho.SakashoProducts.json")))
				products = JsonMapper.ToObject(reader.ReadToEnd())["products"];
			return Enumerable.Range(0, products.Count).Select(n =>
			{
				JsonData product = products[n];
				uint price = (uint)(int)product["price"], amount = (uint)(int)product["amount"];
				return new ShopLineupData((uint)(int)product["id"], (string)product["name"], (string)product["description"], (string)product["name"], (int)LINEUP_TYPE.BILLING, 0, (uint)(int)product["buy_limit"],
					new[] { new LineupItemInfo((int)LINEUP_ITEM_TYPE.BILLING, 0, amount, amount) }, (int)SHOP_CONSUMPTION_TYPE.REAL, new[] { price, price }, new[] { price, price }, 0, (uint)n + 1);
			}).ToArray();
		}
	}
}
