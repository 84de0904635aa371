namespace Talvorix.Application.Cache {

    /// <summary>
    /// Load and LoadKeys report results only through callbacks, so a value may arrive after the
    /// call returns; Save gives no completion signal.
    /// </summary>
    public interface IAppCache {

        /// <summary>
        /// 指定したキーに対して値を保存する
        /// </summary>
        /// <param name="key">キー名</param>
        /// <param name="value">保存したい値</param>
        void Save(string key, string value);

        /// <summary>
        /// 指定したキーに対する値を取得する
        /// </summary>
        /// <param name="key">取得するキー名</param>
        /// <param name="callback">取得した値を返すコールバック</param>
        void Load(string key, System.Action<string> callback);

        /// <summary>
        /// 保存している全てのキー名を取得する
        /// </summary>
        void LoadKeys(System.Action<string> onLoaded);
    }
}
