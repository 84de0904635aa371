/*
 * Downloads asset bundles and hands their contents to callbacks, queueing requests made before
 * setup finishes. Init resets the bundle registry and manifest, builds a fixed pool of download
 * engines, fetches the version CSV through WWWFileAccessor, sets IsCreated, and then loads the
 * manifest that supplies hashes and dependency lists. Update has to be called repeatedly. It pumps
 * the text downloader, replays one queued request per call once IsCreated is set, and updates
 * every engine while summing their progress reports. Load calls for the same bundle share one
 * download, and LoadDependencies loads every dependency before the requested bundle. An error from
 * any engine raises mOnError and cancels all pending work.
 */
using System;
using System.Collections.Generic;
using System.IO;

using System.Linq;
using SydeRel;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Network.FileAccess{


    /// <summary>
    /// アセットバンドル読み込みクラス<para />
    /// Init()で一回以上で初期化処理が必要
    /// </summary>
    public static class AssetBundleAccesor {

        //----- params -----
        /// <summary>
        /// アセットバンドルバージョンファイル名
        /// </summary>
        public const string ASSETBUNDLE_VERSION_FILENAME = "AssetBundleList.csv";

        /// <summary>
        /// ベースパス
        /// </summary>
        private const string ASSET_BUNDLE_BASE_PATH = "{0}/AssetBundle/";

        /// <summary>
        /// カレントプラットフォームがローカルの場合のパス("file://"を足す必要あり)
        /// </summary>
        private const string CURRENT_PATH = "file://{0}/";

        /// <summary>
        /// ローカル読み込みパス
        /// </summary>
        private const string LOCAL_ASSET_BUNDLE_PATH = "../../../resource/selsatia_data/";

        /// <summary>
        /// WWWエンジン数
        /// </summary>
        private const int FILE_ENGINE_NUM = 8;

        /// <summary>
        /// Engineの使用インデックス
        /// </summary>
        private static int mUseEngineIndex = 0;

        /// <summary>
        /// ファイルエンジン数(変えたい場合はシーン開始時に呼ぶ。Init呼び出し後だと数字変わらない
        /// </summary>
        static int mEngineCount = FILE_ENGINE_NUM;

        /// <summary>
        /// ファイルエンジンリスト
        /// </summary>
        static AssetBundleAccessEngine[] mEngineList = null;

        /// <summary>
        /// 読み込みリクエストキュー
        /// </summary>
        private static readonly Queue<Action> mLoadQueue = new Queue<Action>();

        /// <summary>
        /// ダウンロード中のアセットバンドルリスト
        /// </summary>
        static List<DownLoadInfo> mDonwLoadList = new List<DownLoadInfo>();

        /// <summary>
        /// マニフェストデータ
        /// </summary>
        private static ManifestData mManifestData = new ManifestData();

        /// <summary>
        /// ダウンロード済み
        /// </summary>
        static List<string> mLoadedList = new List<string>();

        ///読み込み中要求カウント
        static int mRequestCount = 0;

        /// <summary>
        /// 要求時の全体の進行度
        /// </summary>
        static float mTotalProgress = 0f;


        /// <summary>
        /// 要素が読み込まれた後のコールバックイベント
        /// </summary>
        public static event Action<string> mOnLoaded = a => { };

        /// <summary>
        /// 失敗した時のコールバックイベント
        /// </summary>
        public static event Action<string> mOnError = a => { };

        /// <summary>
        /// オブジェクトパラメータ
        /// </summary>
        private static CFileAccessEngine Engine { get { return GetFileEngine(); } }

        /// <summary>
        /// インスタンス生成完了しているかしていないか
        /// </summary>
        public static bool IsCreated { get; private set; }

        /// <summary>
        /// マニフェストファイルのロードが完了しているか
        /// </summary>
        public static bool IsLoadedManifest { get { return mManifestData != null && mManifestData.IsEnable; } }

        /// <summary>
        /// ファイルURL
        /// </summary>
        public static string AccessURL { get { return GetAssetBundleBasePath(); } }

        /// <summary>
        /// アセットバンドルバージョンファイルURL
        /// </summary>
        public static string VersionFileUrl { get { return AccessURL + ASSETBUNDLE_VERSION_FILENAME; } }

        /// <summary>
        /// ローカルのカレントディレクトリ
        /// </summary>
        public static string LocalCurrentPath { get { return GetLocalPath(); } }

        /// <summary>
        /// ローカルアセットファイルURL
        /// </summary>
        public static string LocalBasePath { get { return LOCAL_ASSET_BUNDLE_PATH + "{0}/AssetBundle/"; } }

        /// <summary>
        /// ローカルアセットバンドルCSVファイルURL
        /// </summary>
        public static string LocalCsvPath { get { return LocalBasePath + ASSETBUNDLE_VERSION_FILENAME; } }

        /// <summary>
        /// 進行度
        /// </summary>
        public static float Progress { get { return GetTotalProgress(); } }



        /// <summary>
        /// アセットローダーのエンジン数変更
        /// <para>Init()呼び出し後は効かない</para>
        /// </summary>
        public static void SetFileEngineCount(int num) {
            // Once the CSV has been parsed and IsCreated is true, the engine array already exists,
            // so a new count is ignored; values below 1 are raised to 1, so 0 becomes 1.
            if (IsCreated) { return; }
            mEngineCount = Mathf.Max(1, num);
        }

        /// <summary>
        /// 初期化
        /// </summary>
        public static void Init(Action act = null, Action onFailue = null) {
            // The shared text downloader is reset and switched on here. The version CSV below is
            // fetched through it, and it only advances while IsUpdate is true.
            WWWFileAccessor.Init();
            WWWFileAccessor.IsUpdate = true;

            // With IsCreated cleared, every Load-style call made from here until the CSV arrives
            // goes into mLoadQueue instead of running.
            IsCreated = false;
            // The registry is destroyed and rebuilt against the current base URL, so bundle data
            // from an earlier Init does not carry over.
            CAssetBundleManager.Destroy(true);
            CAssetBundleManager.Init(AccessURL);

            // Unloads any previous manifest bundle and drops stored dependency lists;
            // IsLoadedManifest stays false until the new manifest arrives.
            mManifestData.Init();

            // The pool size is read from mEngineCount at this point, which is why
            // SetFileEngineCount has to run before Init; each engine reports progress and errors
            // back to this class.
            mEngineList = new AssetBundleAccessEngine[mEngineCount];
            for(int index = 0; index < mEngineCount; ++index) {
                var engine = new AssetBundleAccessEngine();
                engine.mOnChangeProgress += OnChangeProgress;
                engine.mOnError += OnError;
                mEngineList[index] = engine;
            }

            // Pending downloads, loaded names and queued requests from an earlier session are
            // dropped without their callbacks being invoked.
            mDonwLoadList.Clear();
            mLoadedList.Clear();
            mLoadQueue.Clear();
            // Order matters here: the CSV first fills the registry and sets IsCreated, then text
            // polling stops and the manifest is fetched through the engine pool.
            RelationSetting(() => {
                WWWFileAccessor.IsUpdate = false;
                LoadSingleManifest(() => {
                    // act runs only if both the manifest bundle and its AssetBundleManifest asset
                    // were obtained; otherwise onFailue runs.
                    if (IsLoadedManifest) {
                        act.Call();
                    } else {
                        onFailue.Call();
                    }
                });
            });
        }

        /// <summary>
        /// ダウンロード停止
        /// </summary>
        public static void Cancel() {
            // Callbacks waiting in mDonwLoadList and mLoadQueue are discarded without being
            // called, and emptying mLoadedList makes IsLoaded report false for every bundle.
            mDonwLoadList.Clear();
            mLoadedList.Clear();
            mLoadQueue.Clear();
            mEngineList.ForEach(c => {
                c.Cancel();
            });
        }

        /// <summary>
        /// 進行度初期化
        /// </summary>
        private static void InitProgress() {
            // Called at the start of each Update pass, so the totals only hold reports from the
            // current round of engine updates.
            mRequestCount = 0;
            mTotalProgress = 0f;
        }

        /// <summary>
        /// progress変更時の通知(Engineの結果を加算して返してくれる)
        /// </summary>
        private static void OnChangeProgress(float progress) {
            // Each report counts as one request with a maximum of 1, which lets GetTotalProgress
            // average them.
            ++mRequestCount;
            mTotalProgress += progress;

        }

        /// <summary>
        /// 現在の進捗
        /// </summary>
        private static float GetTotalProgress() {
            // Averages the reports and clamps the result to 0..1. For example, reports of 1.0, 0.5
            // and 0.0 give max 3 and cur 1.5, so the result is 0.5. With no reports both bounds
            // are 0 and InverseLerp returns 0.
            float max = (1f * mRequestCount);
            float cur = mTotalProgress;
            return Mathf.InverseLerp(0f, max, cur);
        }


        /// <summary>
        /// 読み込み中にエラーが出た時の呼び出し
        /// </summary>
        private static void OnError(string message) {
            // Subscribers hear the message first; then Cancel clears every list and queue and
            // stops every engine.
            LogWarning(message);
            mOnError.Call(message);
            Cancel();
        }


        /// <summary>
        /// 更新
        /// </summary>
        public static void Update() {
            // The text downloader is pumped even before setup finishes, because the version CSV
            // that sets IsCreated arrives through it.
            WWWFileAccessor.Update();

            if(IsCreated == false) { return; }

            // Only one queued request is replayed per call, so a backlog of five requests drains
            // over five calls.
            if (mLoadQueue.Count > 0) {
                //モジュール作成完了していれば、次の要求を返す(再帰気味)
                var action = mLoadQueue.Dequeue();
                action.Call();
            }

            // Totals are reset before the engines update, so Progress reflects the reports raised
            // during this latest pass.
            InitProgress();  //初期化
            mEngineList.ForEach(n => {
                n.Update();
            });
        }

        /// <summary>
        /// シングルマニフェストファイルの読み込み
        /// </summary>
        public static void LoadSingleManifest(Action onComplete = null) {
            // A fresh GUID string is passed where Load passes the manifest hash, because GetHash
            // cannot supply a hash before the manifest exists. The manifest sits at the base URL
            // followed by the name AssetBundle.
            var guid = Guid.NewGuid();
            string manifestUrl = AccessURL + "AssetBundle";
            // The third argument builds the WWW request for the URL the engine resolves. On
            // success, the loaded bundle becomes the manifest source.
            Engine.StartLoadingAssetBundle(
                manifestUrl, guid.ToString(),
                targetUrl => new WWW(targetUrl),
                file => {
                    mManifestData.SetManifest(file.assetBundle);
                    onComplete.Call();
                },
                _ => {
                }
            );
        }

        /// <summary>
        /// アセットバンドルをロードする
        /// </summary>
        /// <param name="assetBundleName">アセットバンドル名</param>
        public static void Load(string assetBundleName, Action<CAssetBundleManager.ASSETBUNDLE_DATA> loadedAct) {

            // Before setup completes, the call is wrapped with the same arguments and queued for
            // Update to replay, so loadedAct may run many frames after this returns.
            if (!IsCreated) {
                mLoadQueue.Enqueue( () => {
                    Load(assetBundleName, loadedAct);
                });
                return;
            }

            //既にアセットバンドルデータにあればそれを使う
            var assetBundle = CAssetBundleManager.GetAssetBundleData(assetBundleName);
            // A name missing from the version CSV registry is reported to the caller as null
            // rather than downloaded.
            if (assetBundle == null) {
                //リストに無い
                Log("{0}が見つかりません : ".FormatWith(assetBundleName));
                loadedAct.Call<CAssetBundleManager.ASSETBUNDLE_DATA>(null);
                return;
            }

            // A bundle already in memory is handed back synchronously, inside this call.
            if (assetBundle.mAssetBundle != null) {
                //データがある場合はすぐ返す
                loadedAct.Call(assetBundle);
                return;
            }



            // Names match case-insensitively. A second request for a bundle that is already
            // downloading, even with different casing, only adds its callback, and one download
            // then serves both.
            var items = mDonwLoadList.Find(d => d.IsExist(assetBundleName));
            if (items != null) {
                //ダウンロード中の場合リストから見つかるので、loadedActが実行されるように追加しておくだけ
                items.mOnLoaded += loadedAct;
                return;
            }

            //新規ダウンロードリストに追加
            mDonwLoadList.Add(new DownLoadInfo(assetBundleName, loadedAct));

            //ダウンロード
            Engine.StartLoadingAssetBundle(assetBundleName, GetHash(assetBundleName), file => {
                // Runs when the engine finishes. The name is recorded for IsLoaded, the registry
                // entry is fetched again, and every callback gathered in the DownLoadInfo receives
                // it.
                mLoadedList.AddIfNotContains(assetBundleName);

                var assetdata = CAssetBundleManager.GetAssetBundleData(assetBundleName);
                var downLoadData = mDonwLoadList.Find(d => d.IsExist(assetBundleName));
                downLoadData.Call(assetdata);
                mDonwLoadList.Remove(downLoadData);

                // The global mOnLoaded event fires once per completed download, after the
                // per-request callbacks.
                mOnLoaded.Call(assetBundleName);
            });
        }

        /// <summary>
        /// アセットバンドルを扱う前の依存関係解決
        /// </summary>
        public static void LoadDependencies(string assetbundleName, Action<CAssetBundleManager.ASSETBUNDLE_DATA> onComplete = null) {
            // The manifest gives the bundle's dependency list. If that list is null or empty, the
            // bundle itself is loaded directly.
            var dependencies = mManifestData.GetDependencies(assetbundleName);
            if (dependencies.IsNullOrEmpty()) {
                Load(assetbundleName, onComplete);
                return;
            }

            // Counts down as dependencies finish. With dependencies B and C the count starts at 2
            // and reaches 0 after both callbacks; only then is the requested bundle loaded.
            var completeCount = dependencies.Count();

            dependencies.ForEach(parentAb => {
                // Each dependency resolves its own dependencies first, recursively. Load joins a
                // request already in progress for the same name, so overlapping branches share
                // downloads.
                LoadDependencies(parentAb, abd => {
                    // The dependency's result is not inspected, so a dependency that came back
                    // null still counts as finished.
                    --completeCount;
                    if (completeCount <= 0) {
                        Load(assetbundleName, onComplete);
                    }
                });
            });

        }

        /// <summary>
        /// シーン用アセットバンドルのロード
        /// (依存関係を考慮してロード。)
        /// </summary>
        public static void LoadLevelAssetBundle(string sceneName, Action onComplete = null) {
            // Queued the same way as Load until IsCreated is set.
            if (!IsCreated) {
                mLoadQueue.Enqueue(() => {
                    LoadLevelAssetBundle(sceneName, onComplete);
                });
                return;
            }

            var assetData = CAssetBundleManager.FindAssetBundleInData(sceneName);
            // ContainsAny is given the single entry Empty, so matching scene names complete at
            // once without a download.
            if (assetData == null || sceneName.ContainsAny(new string[] { "Empty"})) {
                //無いからと言ってロードに失敗させないように。
                //無い場合は読み込まないで抜けさせる
                onComplete.Call();
                return;
            }

            // The scene's bundle is loaded together with its dependencies, and onComplete runs
            // whether or not the bundle loaded.
            LoadDependencies(assetData.mAssetBundleName, _ => {
                onComplete.Call();
            });
        }



        /// <summary>
        /// ロード
        /// </summary>
        /// <typeparam name="T">ロードするアセットタイプ</typeparam>
        /// <param name="path">アセットパス</param>
        /// <returns>情報が見つからない時null</returns>
        public static void Load<T>(string path, Action<T> loadedAct) where T : Object {
            if (!IsCreated) {
                mLoadQueue.Enqueue(() => {
                    Load(path, loadedAct);
                });
                return;
            }

            // The asset path maps to a registry entry that holds both the bundle name and the
            // asset's path inside that bundle; an unknown path reports null at once.
            var data = CAssetBundleManager.FindAssetBundleInData(path);
            if (data == null) {
                loadedAct.Call<T>(null);
                return;
            }

            LoadDependencies(data.mAssetBundleName,assetData => {
                // Load passes null when GetAssetBundleData has no entry for the bundle name.
                if (assetData == null) {
                    Log("読み込み失敗：{0}", data.mAssetBundleName);

                    loadedAct.Call<T>(null);
                    return;
                }

                // The asset is read synchronously through the registry entry's LoadAsset, using
                // the path inside the bundle.
                var obj = assetData.LoadAsset<T>(data.mAssetPath);
                loadedAct.Call(obj);
                return;

            });
        }

        /// <summary>
        /// ロードAsync
        /// </summary>
        /// <typeparam name="T">ロードするアセットタイプ</typeparam>
        /// <param name="path">アセットパス</param>
        /// <param name="loadedAct">読み込み終了時の受け渡し関数</param>
        /// <returns>情報が見つからない時null</returns>
        public static void LoadAsync<T>(string path, Action<AssetBundleRequest> loadedAct)
        where T : UnityEngine.Object {
            if (!IsCreated) {
                mLoadQueue.Enqueue(() => {
                    LoadAsync<T>(path, loadedAct);
                });
                return;
            }

            var data = CAssetBundleManager.FindAssetBundleInData(path);
            if (data == null) {
                loadedAct.Call<AssetBundleRequest>(null);
                return;
            }

            LoadDependencies(data.mAssetBundleName, assetData => {
                if (assetData == null) {
                    LogWarning("読み込み失敗：{0}", data.mAssetBundleName);
                    loadedAct.Call<AssetBundleRequest>(null);
                    return;
                }

                // Unlike Load<T>, the caller receives the pending AssetBundleRequest and must wait
                // for it to finish. The asset is read from mAssetBundle directly rather than
                // through the entry's LoadAsset.
                var obj = assetData.mAssetBundle.LoadAssetAsync<T>(data.mAssetPath);
                loadedAct.Call(obj);
                return;
            });

        }



        /// <summary>
        /// 指定したアセットをロードする
        /// </summary>
        /// <param name="path">アセットパス</param>
        public static void PreLoad(string path, Action onLoaded) {
            if (!IsCreated) {
                mLoadQueue.Enqueue(() => {
                    PreLoad(path, onLoaded);
                });
                return;
            }

            // PreLoad only brings the bundle and its dependencies into memory; no asset is read.
            var data = CAssetBundleManager.FindAssetBundleInData(path);
            if (data == null) {
                LogWarning("見つかりません：{0}", path);
                // An unknown path still calls onLoaded, so the caller cannot tell a missing asset
                // from a finished preload.
                onLoaded.Call();

                return;
            }

            LoadDependencies(data.mAssetBundleName, _ => {
                onLoaded.Call();
                return;

            });
        }

        /// <summary>
        /// ダウンロードのみ
        /// </summary>
        public static void DownLoad(string assetBundleName, bool isUnload = false, Action onComplete = null) {
            // Unlike the path-based loaders, this calls Load directly, so the bundle's
            // dependencies are not fetched; onComplete runs whether the result was null or not.
            Load(assetBundleName, _ => {
                // With isUnload set, the freshly loaded bundle is unloaded again at once through
                // UnLoadAsset with true, which also drops it from mLoadedList.
                if (isUnload) {
                    UnLoadAsset(assetBundleName, true);
                }

                onComplete.Call();
            });
        }

        /// <summary>
        /// 指定したファイルパスがアセットバンドル内にあるかどうか調査
        /// </summary>
        public static void DownLoadFromFilePath(string filePath, bool isClean = false, Action onComplete = null) {
            // The file path is resolved to its bundle name, and a path that belongs to no bundle
            // completes immediately; isClean is passed on as DownLoad's isUnload flag.
            var assetData = CAssetBundleManager.FindAssetBundleInData(filePath);
            if (assetData == null) {
                onComplete.Call();
                return;
            }
            DownLoad(assetData.mAssetBundleName, isClean, onComplete);
        }

        /// <summary>
        /// キャッシュを削除
        /// </summary>
        public static void DeleteCache(string assetbundleName) {
            var data = CAssetBundleManager.GetAssetBundleData(assetbundleName);

            if (data == null) {
                return;
            }

            UnLoadAsset(assetbundleName, true);
            // The cached copy of the bundle's current hash is removed; the cache names it by its URL's file name.
            Caching.ClearCachedVersion(data.mAssetBundleName, GetHash(assetbundleName));

        }

        /// <summary>
        /// アンロード
        /// </summary>
        public static void UnloadAllAsset(bool stayDelete = false) {
            // stayDelete is handed to CAssetBundleManager.Destroy. Afterwards,
            // Resources.UnloadUnusedAssets frees loaded objects that nothing references any more.
            CAssetBundleManager.Destroy(stayDelete);
            Resources.UnloadUnusedAssets();
        }

        /// <summary>
        /// アンロード
        /// </summary>
        public static void UnLoadAsset(string assetbundleName, bool isUnloadUsedAsset) {
            var assetData = CAssetBundleManager.GetAssetBundleData(assetbundleName);
            if (assetData == null) { return; }

            assetData.Unload(isUnloadUsedAsset);
            // The name is removed case-insensitively, so IsLoaded and UnloadLoadedSceneCache no
            // longer treat the bundle as loaded.
            mLoadedList.RemoveAll(c => c.Equals(assetbundleName, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// シーンアセットバンドルキャッシュを削除
        /// </summary>
        public static void UnloadLoadedSceneCache() {
            // Only bundles that are flagged mIsSceneUnload and were loaded by this class since the
            // last Init or Cancel are unloaded, each with isUnloadUsedAsset false.
            CAssetBundleManager.AssetBundleList.
            Where(c => c.mIsSceneUnload).
            Where(c => IsLoaded(c.mAssetBundleName)).
            Select(c => c.mAssetBundleName).
            ForEach(assetName => {
                UnLoadAsset(assetName, false);
            });
        }



        /// <summary>
        /// アセットが存在しているかどうかのテスト
        /// </summary>
        public static bool IsExist(string assetPath) {
            var assetData = CAssetBundleManager.FindAssetBundleInData(assetPath);
            // True when the registry maps the path to a bundle; nothing is downloaded and the
            // cache is not checked.
            return assetData != null;
        }

        /// <summary>
        /// 指定したアセットバンドルデータを見つけ出す
        /// </summary>
        /// <param name="condition">抽出条件</param>
        public static IList<CAssetBundleManager.ASSETBUNDLE_DATA> FindAll(Predicate<CAssetBundleManager.ASSETBUNDLE_DATA> condition) {
            return CAssetBundleManager.AssetBundleList.FindAll(condition);
        }

        /// <summary>
        /// アセットバンドルがキャッシュに入っているか
        /// </summary>
        public static bool IsCacheLocal(string assetBundleName) {
            var assetdata = CAssetBundleManager.GetAssetBundleData(assetBundleName);
            if (assetdata == null) {
                LogWarning("存在しません:{0}", assetBundleName);
                return false;
            }

            // Checks Unity's cache for the entry's URL at the bundle's current manifest hash, so a
            // cached older version counts as not cached.
            return Caching.IsVersionCached(assetdata.mUrl, AssetBundleAccesor.GetHash(assetBundleName));
        }

        /// <summary> アセットバンドルハッシュ取得 </summary>
        public static Hash128 GetHash(string assetBundleName) {
            // Before the manifest is loaded, no lookup is made and default(Hash128) is returned,
            // so Load downloads started then pass that value as their version.
            return mManifestData.IsEnable ? mManifestData.GetHash(assetBundleName) : default(Hash128);
        }



        /// <summary>
        /// 他クラス間での依存関係の絡みを意味の無いものにするための受け皿
        /// </summary>
        public static void RelationSetting(Action act) {
            // Forwards to Setting, which downloads and parses the version CSV.
            Setting(act);
        }


        /// <summary>
        /// ベースパスの取得
        /// </summary>
        private static string GetAssetBundleBasePath() {
            // Built afresh on every access from AssetBundleURL followed by the platform folder,
            // with no separator inserted. On Android this gives AssetBundleURL +
            // Android/AssetBundle/, so AssetBundleURL has to end with its own slash.
            string path = string.Empty;
            path += ConfigManager.Instance.AssetBundleURL;
            path += ASSET_BUNDLE_BASE_PATH.FormatWith(Platform.Now);
            return path;
        }

        /// <summary>
        /// ローカルパスの取得
        /// </summary>
        private static string GetLocalPath() {
            string path = string.Empty;
            // A slash is appended so that file names can follow the streaming assets folder
            // directly.
            path += Application.streamingAssetsPath + "/";
            return path;
        }

        /// <summary>
        /// 各設定用
        /// </summary>
        static void Setting(Action act) {

            // The CSV arrives as text through WWWFileAccessor. If the download yields no text,
            // this callback never runs, IsCreated stays false and queued requests keep waiting.
            WWWFileAccessor.StartLoading(VersionFileUrl, (csv) => {
                List<string[]> data = new List<string[]>();

                // Splitting on both CR and LF turns CRLF endings into empty entries, which are
                // skipped. For example, a,1 CRLF b,2 yields a,1, then an empty string, then b,2,
                // and two rows are kept.
                string[] dataTemp = csv.Split('\n', '\r');
                foreach (string item in dataTemp)
                {
                    // Each non-empty line becomes one row of comma-separated fields; the registry
                    // interprets the columns.
                    string[] stockData = item.Split(",");
                    if (stockData == null || item.IsNullOrEmpty()) {
                        continue;
                    }

                    data.Add(stockData);
                }

                Log("AssetBundleVersionData Count = " + data.Count);
                CAssetBundleManager.SetVersionData(data.ToArray());
                // Setting IsCreated here lets Update start replaying queued requests while the
                // manifest is still loading.
                IsCreated = true;
                act.Call();
            });
        }

        /// <summary>
        /// ローカルデータベースファイルの読み込み
        /// </summary>
        static void LoadLocalCSVFile(Action loadAct) {
            // Reads the same version list synchronously from a path relative to the working
            // directory, such as
            // ../../../resource/selsatia_data/Android/AssetBundle/AssetBundleList.csv on Android.
            // Unlike Setting, it keeps empty lines as rows.
            using (StreamReader sr = new StreamReader(string.Format(LocalCsvPath, Platform.Now))) {
                List<string[]> enableData = new List<string[]>();

                string line = sr.ReadLine();

                while (line != null) {
                    string[] array = line.Split(',');
                    enableData.Add(array);
                    line = sr.ReadLine();
                }
                sr.Close();
                CAssetBundleManager.SetVersionData(enableData.ToArray());
                IsCreated = true;
                loadAct.Call();
            }
        }


        /// <summary>
        /// 次のレンダーにゲーム時点ファイルエンジンを返す
        /// </summary>
        private static CFileAccessEngine GetFileEngine() {
            // Round-robin over the pool: with 8 engines, successive requests use indices 0 through
            // 7 and then 0 again, and every read of Engine advances the index.
            var instance = mEngineList[mUseEngineIndex];
            mUseEngineIndex++;
            mUseEngineIndex %= mEngineCount;
            return instance;
        }

        /// <summary>
        /// このクラスで過去に扱ったアセットかどうか判定
        /// </summary>
        private static bool IsLoaded(string assetBundleName) {
            // Case-insensitive match against the names recorded by completed Load downloads.
            return mLoadedList.Any(c => c.Equals(assetBundleName, StringComparison.OrdinalIgnoreCase));
        }

        private static void Log(string message) {
        }
        private static void Log(string message, params object[] args) {
        }

        private static void LogWarning(string message) {
        }
        private static void LogWarning(string message, params object[] args) {
        }

        /// <summary>
        /// マニフェストファイルごまかし用
        /// </summary>
        private class ManifestData {
            /// <summary> マニフェスト </summary>
            AssetBundleManifest mManifest = null;

            /// <summary> アセットバンドル </summary>
            AssetBundle mManifestAssetBundle;
            /// <summary> 読みこまれているアセットバンドルリスト群 </summary>
            string[] mAllAssetBundleList = new string[0];
            /// <summary> 扱うアセットバンドルリスト群 </summary>
            Dictionary<string, string[]> mDependencies = new Dictionary<string, string[]>();

            /// <summary>
            /// マニフェストアセット名
            /// </summary>
            static readonly string MANIFEST_ASSET_NAME = "AssetBundleManifest";

            /// <summary>
            /// マニフェスト内の登録されているアセットバンドル群
            /// </summary>
            public string[] AllAssetBundle {
                get {
                    // The bundle list is fetched from the manifest once and reused; it is fetched
                    // again only while the stored list is null or empty.
                    if (mManifest != null && mAllAssetBundleList.IsNullOrEmpty()) {
                        mAllAssetBundleList = mManifest.GetAllAssetBundles();
                    }
                    return mAllAssetBundleList;
                }
            }

            /// <summary>
            /// 取得できているかどうか
            /// </summary>
            public bool IsEnable { get { return mManifest != null && mManifestAssetBundle != null; } }


            /// <summary>
            /// マニフェストをセットする
            /// </summary>
            public void SetManifest(AssetBundle bundle) {
                mManifestAssetBundle = bundle;
                // The manifest asset is read by the fixed name AssetBundleManifest, and IsEnable
                // becomes true only when that read returns an object.
                mManifest = mManifestAssetBundle.LoadAsset<AssetBundleManifest>(MANIFEST_ASSET_NAME);
            }

            /// <summary>
            /// 依存関係を登録するアセットバンドルリストから取得
            /// </summary>
            public string[] GetDependencies(string assetBundleName) {
                // The manifest is queried on every call, even when a list is already stored for
                // the name; the stored dictionary entry is what gets returned.
                mDependencies.SafeAdd(assetBundleName, mManifest.GetAllDependencies(assetBundleName));
                return mDependencies[assetBundleName];
            }


            /// <summary>
            /// ファイルのバージョン取得
            /// </summary>
            public Hash128 GetHash(string assetBundleName) {
                return mManifest.GetAssetBundleHash(assetBundleName);
            }

            /// <summary>
            /// 初期化
            /// </summary>
            public void Init() {
                if (mManifestAssetBundle != null) {
                    // Unloading with true also unloads the objects loaded from that bundle,
                    // including the old AssetBundleManifest asset.
                    mManifestAssetBundle.Unload(true);
                }
                mManifest = null;
                mManifestAssetBundle = null;
                mAllAssetBundleList.Clear();
                mDependencies.Clear();
            }

        }


        /// <summary>
        /// ダウンロード時の取得データ
        /// </summary>
        private class DownLoadInfo {

            public string Path { get; private set; }

            public DownLoadInfo(string path, Action<CAssetBundleManager.ASSETBUNDLE_DATA> onLoaded) {
                this.Path = path;
                // The first requester's callback is subscribed here; later requesters for the same
                // name are added to mOnLoaded by Load.
                this.mOnLoaded += onLoaded;
            }

            public event Action<CAssetBundleManager.ASSETBUNDLE_DATA> mOnLoaded;

            public int CallCount { get { return mOnLoaded.GetLength(); } }

            public void Call(CAssetBundleManager.ASSETBUNDLE_DATA asset) {
                // Invokes every subscribed callback with the same registry entry.
                mOnLoaded.Call(asset);
            }

            /// <summary>
            /// アセットバンドル名が同じかどうか
            /// </summary>
            public bool IsExist(string assetBundleName) {
                // Case-insensitive, matching the way IsLoaded and UnLoadAsset compare names.
                return Path.Equals(assetBundleName, StringComparison.OrdinalIgnoreCase);
            }
        }



    }
}
