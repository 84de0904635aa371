/*
 * Holds one shared instance of each scene's data object, and Init resets them all in one call so
 * every scene starts from its defaults.
 */
using Selsatia.Data;

namespace GameData
{
    public static class SceneData
    {
        public static readonly MyPageData       MyPageData       = new MyPageData();
        public static readonly BuildingListData BuildingListData = new BuildingListData();
        public static readonly DraftData        DraftData        = new DraftData();
        public static readonly OrderData        OrderData        = new OrderData();
        public static readonly ShopData         ShopData         = new ShopData();
        public static readonly TeamSnapData     TeamSnapData     = new TeamSnapData();
        public static readonly SugorokuData     SugorokuData     = new SugorokuData();

        public static void Init()
        {
            MyPageData.Init();
            BuildingListData.Init();
            DraftData.Init();
            // OrderData is emptied with Clear rather than Init, so its slot lists stay empty until
            // its own Init runs.
            OrderData.Clear();
            ShopData.Init();
            TeamSnapData.Init();
            SugorokuData.Init();
        }
    }
}
