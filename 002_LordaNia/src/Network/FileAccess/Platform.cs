using UnityEngine;
using PlatformUtility = UnityEngine.RuntimePlatform;

namespace Network.FileAccess {
    /// <summary>
    /// プラットフォーム名
    /// </summary>
    public static class Platform {

        public static readonly string EDITOR = PlatformUtility.Android .ToString();
        public static readonly string ANDROID = PlatformUtility.Android.ToString();
        public static readonly string IOS = "iOS";

        /// <summary>
        /// 現在実行中のプラットフォーム名
        /// </summary>
        public static string Now { get { return GetNow(); } }
        
        /// <summary>
        /// バスの切れ目付き
        /// </summary>
        public static string NowWithPath { get { return GetNow() + "/"; } }

        static string GetNow() {
            string platform = string.Empty;
#if UNITY_EDITOR
            platform = EDITOR;
#elif UNITY_ANDROID
            platform = ANDROID;
#elif UNITY_IOS
            platform = IOS;
#else
            Debug.Log("条件にあうプラットフォームが指定されていないので、Androidとして扱います");
            platform = ANDROID;
#endif

            return platform;
        }
    }
}
