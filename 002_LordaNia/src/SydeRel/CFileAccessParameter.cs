using UnityEngine;

using System;

namespace SydeRel
{
    // ダウンロードパラメータ
    // リトライ回数
    // URL
    // URLタイムスタンプ有無
    // ハッシュ
    // アセットバンドル
    // ロード後のデリゲーター
    // CDN

    public sealed class CFileAccessParameter
    {
        public int mRetry = 0;

        /// <summary>
        /// These initializers are overwritten, because the only constructor assigns every readonly
        /// field.
        /// </summary>
        public readonly string mUrl = String.Empty;
        public readonly bool mIsTimeStamp = true;
        public readonly string mHash = String.Empty;
        public readonly bool mIsAssetBundle;
        public readonly Func<WWW, bool> mAct = null;
        public readonly bool mIsCDN;
        public readonly Func<string, WWW> mWWWFunc;

        public CFileAccessParameter(string url, string hash, Func<string, WWW> wwwFunc, Func<WWW, bool> loadedAct, bool isAssetbundle, bool isCDN, bool isTimeStamp)
        {
            mUrl = url;
            mHash = hash;
            mIsAssetBundle = isAssetbundle;
            mWWWFunc = wwwFunc;
            mAct = loadedAct;
            mIsCDN = isCDN;
            mIsTimeStamp = isTimeStamp;
        }
    }
}
