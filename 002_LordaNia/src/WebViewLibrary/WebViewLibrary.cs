/*
 * Defines a cache-mode enum and a web view interface that loads URLs, shows or hides itself, sets
 * margins, holds network error text, and adds or removes string callbacks.
 */
using System;
using UnityEngine;


namespace WebViewLibrary
{
    public enum CacheMode
    {
        USE_CACHE = 0,
        NO_CACHE = 1,
    };

    public interface IWebView
    {
        string NetworkErrorText { get; set; }
        void LoadURL(string url);
        void SetVisibility(bool v);
        void SetMargins(Rect rect);
        void SetMargins(int left, int top, int right, int bottom);
        void AddCallbackEvent(System.Action<string> callback);
        void RemoveCallbackEvent(System.Action<string> callback);
    }
}
