using System;
using System.Collections.Generic;
using UnityEngine;

namespace SydeRel
{
	/// <summary>
	/// ファイル読み込みエンジン: loads one file at a time through WWW (text, or an asset bundle),
	/// retrying a failed load before it reports the error.
	/// </summary>
	public class CFileAccessEngine
	{
		private const int RETRY_COUNT = 3;

		private readonly Queue<CFileAccessParameter> mQueue = new Queue<CFileAccessParameter>();
		private CFileAccessParameter mCurrent;
		private WWW mWWW;

		/// <summary>Progress of the load in hand, once per Update.</summary>
		public event Action<float> mOnChangeProgress = _ => { };

		/// <summary>A load that failed every retry, with its error.</summary>
		public event Action<string> mOnError = _ => { };

		public void StartLoadingText(string url, Func<WWW, bool> onLoaded)
		{
			mQueue.Enqueue(new CFileAccessParameter(url, string.Empty, targetUrl => new WWW(targetUrl), onLoaded, false, false, false));
		}

		/// <summary>An asset bundle from its own address, made by wwwFunc; onError when it fails.</summary>
		public void StartLoadingAssetBundle(string url, string hash, Func<string, WWW> wwwFunc, Action<WWW> onLoaded, Action<WWW> onError)
		{
			mQueue.Enqueue(new CFileAccessParameter(url, hash, wwwFunc, www =>
			{
				if (www.assetBundle == null)
				{
					onError.Call(www);
					return false;
				}
				onLoaded.Call(www);
				return true;
			}, true, false, false));
		}

		/// <summary>
		/// A bundle of the asset list, by name, through the cache for its hash; the bundle is kept in
		/// its CAssetBundleManager data.
		/// </summary>
		public void StartLoadingAssetBundle(string assetBundleName, Hash128 hash, Action<WWW> onLoaded)
		{
			CAssetBundleManager.ASSETBUNDLE_DATA data = CAssetBundleManager.GetAssetBundleData(assetBundleName);
			if (data == null)
			{
				mOnError.Call(assetBundleName + " is not in the asset bundle list");
				return;
			}
			mQueue.Enqueue(new CFileAccessParameter(data.mUrl, hash.ToString(), targetUrl => WWW.LoadFromCacheOrDownload(targetUrl, hash, 0), www =>
			{
				AssetBundle bundle = www.assetBundle;
				if (bundle == null)
				{
					return false;
				}
				data.mAssetBundle = bundle;
				data.mIsDone = true;
				onLoaded.Call(www);
				return true;
			}, true, false, false));
		}

		public void Cancel()
		{
			mQueue.Clear();
			mCurrent = null;
			if (mWWW != null)
			{
				mWWW.Dispose();
				mWWW = null;
			}
		}

		public void Update()
		{
			if (mCurrent == null)
			{
				if (mQueue.Count == 0)
				{
					return;
				}
				mCurrent = mQueue.Dequeue();
				mWWW = mCurrent.mWWWFunc(mCurrent.mUrl);
			}

			mOnChangeProgress.Call(mWWW.progress);
			if (!mWWW.isDone)
			{
				return;
			}

			CFileAccessParameter param = mCurrent;
			WWW www = mWWW;
			if (www.error == null && param.mAct(www))
			{
				mCurrent = null;
				mWWW = null;
				return;
			}
			if (++param.mRetry <= RETRY_COUNT)
			{
				mWWW = param.mWWWFunc(param.mUrl);
				return;
			}
			mCurrent = null;
			mWWW = null;
			mOnError.Call(param.mUrl + " : " + (www.error ?? "broken data"));
		}
	}
}
