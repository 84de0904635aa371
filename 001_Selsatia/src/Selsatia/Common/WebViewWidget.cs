/*
 * MonoBehaviour that lazily builds a single WebViewUI for its widget and keeps a static list of
 * live widgets. Every public instance member calls Init first, so the WebViewUI exists even if the
 * widget is used before Awake. SetActive toggles both the web view's visibility and the
 * GameObject.
 */
using System;
namespace Selsatia.Common
{
	using System.Collections.Generic;

	using UnityEngine;

	[DisallowMultipleComponent]
	public sealed class WebViewWidget : CachableMonoBehaviour
	{
		/// <summary>
		/// Added in Awake and removed in OnDestroy. Clear empties the list without destroying
		/// anything.
		/// </summary>
		private static readonly List<WebViewWidget> mList = new List<WebViewWidget>();

		[SerializeField]
		private UIWidget mUIWidget = null;

		private WebViewUI mWebViewUI;

		/// <summary>
		/// HTMLからの通知を渡す
		/// </summary>
		public event Action<string> mNotify
		{
			add
			{
				Init();
				mWebViewUI.mCallback += value;
			}
			remove
			{
				Init();
				mWebViewUI.mCallback -= value;
			}
		}
		
		public static IList<WebViewWidget> List
		{
			get
			{
				return mList;
			}
		}

		private void Awake()
		{
			mList.Add(this);
			Init();
			// Starts hidden.
			SetActive(false);
		}

		private void OnDestroy()
		{
			mList.Remove(this);
		}

		public void Init()
		{
			// Only the first call builds a WebViewUI. Later calls return at once.
			if (mWebViewUI != null)
			{
				return;
			}
			mWebViewUI = new WebViewUI(mUIWidget);
		}

		public void LoadAtFileName(string fileName)
		{
			Init();
			mWebViewUI.LoadAtFileName(fileName);
		}

		public void LoadURL(string url)
		{
			Init();
			mWebViewUI.LoadAtUrl(url);
        }


        public void SetActive(bool isActive)
		{
			Init();
			mWebViewUI.SetVisibility(isActive);

			// The web view's visibility is set before the GameObject's active state.
			gameObject.SetActive(isActive);
		}

		public static void Clear()
		{
			mList.Clear();
		}
	}
}
