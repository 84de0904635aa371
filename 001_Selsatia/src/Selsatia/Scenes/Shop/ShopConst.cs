/*
 * Declares ShopConst, an instantiable class that holds no members.
 */
namespace Selsatia.Scenes.Shop {
	public class ShopConst {
	}
}
