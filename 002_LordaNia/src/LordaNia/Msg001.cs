/*
 * Four field-only records: a device description of three strings, and version entries for assets,
 * master data and the game. version is an int in the asset and master records but a string in the
 * game record, so only the first two compare as numbers.
 */
namespace LordaNia
{
    #region Msg001関連
    public class JsonAuthentication {
        public string platform_id;
        public string os_info;
        public string model_name;
    }

    public class JsonAssetVersion {
        public string name;
        public string assetbundle;
        public int version;
        public string file;
    }

    public class JsonMasterVersion {
        public string file;
        public int version;
    }

    public class JsonGameVersion {
        public string version;
        public string game_dl_url;
    }
    #endregion
}
