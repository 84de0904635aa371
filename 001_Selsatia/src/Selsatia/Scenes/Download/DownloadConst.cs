namespace Selsatia.Scenes.Download
{
    /// <summary>
    /// ダウンロード用の定数
    /// </summary>
    public static class DownloadConst
    {
        /// <summary>
        /// 一時保管用のダウンロード除外ファイル.<br />
        /// </summary>
        public static readonly string[] IgnoreAssets = new string[]
        {
            "charactoricon/"
        };

    }
}
