// Stand-in for Unity's engine (UnityEngine): WWW downloads over HttpClient (file:// and plain paths are
// read from disk), WWWForm bodies, and WWW.LoadFromCacheOrDownload through the Caching folder.
// A coroutine that yields a WWW waits until it is done.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace UnityEngine
{
	public partial class WWW : IDisposable, IPendingYield
	{
		private static readonly HttpClient sClient = new HttpClient(new HttpClientHandler { UseCookies = false });

		private static int sInFlight;

		/// <summary>Downloads under way (the player runs frames at a phone's pace while there are any).</summary>
		public static int InFlight { get { return sInFlight; } }

		private volatile bool mDone;
		private volatile float mProgress;
		private byte[] mBytes = new byte[0];
		private string mError;
		private Dictionary<string, string> mResponseHeaders = new Dictionary<string, string>();
		private AssetBundle mAssetBundle;
		private bool mDisposed;
		private string mCachePath;

		public WWW(string url) : this(url, null, null) { }

		public WWW(string url, WWWForm form) : this(url, form?.data, form?.headers) { }

		public WWW(string url, byte[] postData) : this(url, postData, null) { }

		/// <summary>GET when there is no body, else POST of the body with the given request headers.</summary>
		public WWW(string url, byte[] postData, Dictionary<string, string> headers)
		{
			this.url = url;
			Interlocked.Increment(ref sInFlight);
			Task.Run(() => Fetch(url, postData, headers));
		}

		private WWW(string url, string cachePath)
		{
			this.url = url;
			mCachePath = cachePath;
			if (File.Exists(cachePath)) Task.Run(() => { Read(cachePath); mDone = true; });
			else
			{
				Interlocked.Increment(ref sInFlight);
				Task.Run(() => Fetch(url, null, null));
			}
		}

		/// <summary>The bundle at url: from the cache folder when this version is there, else downloaded and kept there.</summary>
		public static WWW LoadFromCacheOrDownload(string url, Hash128 hash, uint crc) { return new WWW(url, Caching.PathFor(url, hash)); }

		public static WWW LoadFromCacheOrDownload(string url, int version, uint crc = 0) { return new WWW(url, Caching.PathFor(url, new Hash128(0, (ulong)version))); }

		public string url { get; private set; }
		public bool isDone { get { return mDone; } }
		bool IPendingYield.IsDone { get { return mDone; } }
		public float progress { get { return mDone ? 1f : mProgress; } }
		public float uploadProgress { get { return mDone || mProgress > 0f ? 1f : 0f; } }
		public string error { get { return mDone ? mError : null; } }
		public byte[] bytes { get { return mDone ? mBytes : new byte[0]; } }
		public int bytesDownloaded { get { return bytes.Length; } }
		public string text { get { return mDone ? Encoding.UTF8.GetString(mBytes) : ""; } }

		/// <summary>Response headers with upper-case names, plus STATUS (the status line), as Unity gives them.</summary>
		public Dictionary<string, string> responseHeaders { get { return mDone ? mResponseHeaders : new Dictionary<string, string>(); } }

		/// <summary>The download read as an asset bundle (a zip of assets); null, with an error logged, when it is none.</summary>
		public AssetBundle assetBundle
		{
			get
			{
				if (!mDone || mError != null) return null;
				if (mAssetBundle == null)
				{
					mAssetBundle = AssetBundle.LoadFromMemory(mBytes);
					if (mAssetBundle == null) { Debug.LogError("The AssetBundle '" + url + "' can't be loaded because it is not a valid AssetBundle."); return null; }
					mAssetBundle.name = BundleName(url);
				}
				return mAssetBundle;
			}
		}

		public void Dispose() { mDisposed = true; }

		internal static string BundleName(string url)
		{
			string path = url.Split('?')[0].TrimEnd('/');
			return path.Substring(path.LastIndexOf('/') + 1);
		}

		private void Read(string path)
		{
			try { mBytes = File.ReadAllBytes(path); }
			catch (Exception e) { mError = "Couldn't open file " + path + ": " + e.Message; }
		}

		/// <summary>Keeps a downloaded bundle in the cache folder (LoadFromCacheOrDownload only).</summary>
		private void KeepInCache()
		{
			if (mCachePath == null || mDisposed || mError != null || !AssetBundle.IsBundle(mBytes)) return;
			Directory.CreateDirectory(Path.GetDirectoryName(mCachePath));
			File.WriteAllBytes(mCachePath, mBytes);
		}

		private async Task Fetch(string address, byte[] postData, Dictionary<string, string> headers)
		{
			try
			{
				if (!address.Contains("://") || address.StartsWith("file://", StringComparison.OrdinalIgnoreCase))
				{
					string path = address.StartsWith("file://", StringComparison.OrdinalIgnoreCase) ? new Uri(address).LocalPath : address;
					Read(path);
					KeepInCache();
					mDone = true;
					Interlocked.Decrement(ref sInFlight);
					return;
				}
				using var request = new HttpRequestMessage(postData == null ? HttpMethod.Get : HttpMethod.Post, address);
				if (postData != null)
				{
					request.Content = new ByteArrayContent(postData);
					request.Content.Headers.TryAddWithoutValidation("Content-Type", "application/x-www-form-urlencoded");
				}
				if (headers != null)
					foreach (var h in headers)
					{
						if (request.Content != null && h.Key.StartsWith("Content-", StringComparison.OrdinalIgnoreCase))
						{
							request.Content.Headers.Remove(h.Key);
							request.Content.Headers.TryAddWithoutValidation(h.Key, h.Value);
						}
						else request.Headers.TryAddWithoutValidation(h.Key, h.Value);
					}
				mProgress = 0.1f;
				using HttpResponseMessage response = await sClient.SendAsync(request, HttpCompletionOption.ResponseHeadersRead).ConfigureAwait(false);
				var got = new Dictionary<string, string>();
				got["STATUS"] = "HTTP/" + response.Version + " " + (int)response.StatusCode + " " + response.ReasonPhrase;
				foreach (var h in response.Headers.Concat(response.Content.Headers)) got[h.Key.ToUpperInvariant()] = h.Value.LastOrDefault();
				mProgress = 0.5f;
				byte[] body = await response.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
				mResponseHeaders = got;
				mBytes = body;
				if (!response.IsSuccessStatusCode) mError = (int)response.StatusCode + " " + response.ReasonPhrase;
				KeepInCache();
			}
			catch (Exception e)
			{
				mError = e is TaskCanceledException ? "Request timeout" : e.InnerException?.Message ?? e.Message;
			}
			mDone = true;
			Interlocked.Decrement(ref sInFlight);
		}
	}

	/// <summary>Form fields sent as an x-www-form-urlencoded body.</summary>
	public partial class WWWForm
	{
		private readonly List<KeyValuePair<string, string>> mFields = new List<KeyValuePair<string, string>>();

		public void AddField(string fieldName, string value) { mFields.Add(new KeyValuePair<string, string>(fieldName, value ?? "")); }

		public void AddField(string fieldName, int i) { AddField(fieldName, i.ToString()); }

		public Dictionary<string, string> headers
		{
			get { return new Dictionary<string, string> { ["Content-Type"] = "application/x-www-form-urlencoded" }; }
		}

		public byte[] data
		{
			get { return Encoding.UTF8.GetBytes(string.Join("&", mFields.Select(f => Uri.EscapeDataString(f.Key) + "=" + Uri.EscapeDataString(f.Value)))); }
		}
	}
}
