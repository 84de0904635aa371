// Stand-in for the native web-view plugin: the page is fetched over HTTP and its text is what the view shows.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using UnityEngine;

namespace WebViewLibrary
{
	public static class WebViewManager
	{
		/// <summary>Makes a hidden web view on a new child object of <paramref name="parent"/>.</summary>
		public static IWebView CreateWebViewObject(string name, Transform parent)
		{
			var go = new GameObject(name);
			go.transform.SetParent(parent, false);
			return go.AddComponent<WebViewObject>();
		}
	}

	/// <summary>A web view: its <see cref="text"/> is the loaded page's text while it is visible.</summary>
	public class WebViewObject : MonoBehaviour, IWebView
	{
		private static readonly HttpClient mHttp = new HttpClient { Timeout = TimeSpan.FromSeconds(20) };

		private readonly List<Action<string>> mCallbacks = new List<Action<string>>();

		private string mPageText = string.Empty;

		private bool mIsVisible;

		public string NetworkErrorText { get; set; }

		/// <summary>Left, top, right and bottom margins in screen pixels.</summary>
		public Rect Margins { get; private set; }

		public string text
		{
			get { return mIsVisible ? mPageText : string.Empty; }
		}

		public void LoadURL(string url)
		{
			StartCoroutine(Load(url));
		}

		private IEnumerator Load(string url)
		{
			if (string.IsNullOrEmpty(url))
			{
				mPageText = string.Empty;
				yield break;
			}
			Task<string> page = mHttp.GetStringAsync(url);
			while (!page.IsCompleted)
			{
				yield return null;
			}
			mPageText = page.Status == TaskStatus.RanToCompletion ? TextOf(page.Result) : (NetworkErrorText ?? string.Empty);
		}

		/// <summary>What a reader sees of an HTML page: the text without tags, scripts and styles.</summary>
		private static string TextOf(string html)
		{
			string body = Regex.Replace(html, "<(script|style)[^>]*>.*?</\\1>", " ", RegexOptions.Singleline | RegexOptions.IgnoreCase);
			body = Regex.Replace(body, "<br\\s*/?>|</(p|div|h\\d|li|tr)>", "\n", RegexOptions.IgnoreCase);
			body = WebUtility.HtmlDecode(Regex.Replace(body, "<[^>]*>", " "));
			body = Regex.Replace(body, "[ \\t\\r]+", " ");
			return Regex.Replace(body, "\\s*\\n\\s*", "\n").Trim();
		}

		public void SetVisibility(bool v)
		{
			mIsVisible = v;
		}

		public void SetMargins(Rect rect)
		{
			Margins = rect;
		}

		public void SetMargins(int left, int top, int right, int bottom)
		{
			Margins = new Rect(left, top, right, bottom);
		}

		/// <summary>A page's messages to the game would arrive here; pages fetched as text send none.</summary>
		public void AddCallbackEvent(Action<string> callback)
		{
			mCallbacks.Add(callback);
		}

		public void RemoveCallbackEvent(Action<string> callback)
		{
			mCallbacks.Remove(callback);
		}
	}
}
