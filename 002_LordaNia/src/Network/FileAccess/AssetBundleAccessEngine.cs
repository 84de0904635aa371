using SydeRel;
using UnityEngine;

namespace Network.FileAccess {
    /// <summary>
    /// ファイル読み込みエンジンクラス
    /// </summary>
    public sealed class AssetBundleAccessEngine : CFileAccessEngine {

    }
}
