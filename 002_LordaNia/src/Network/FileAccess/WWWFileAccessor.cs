/*
 * Wraps one shared CFileAccessEngine for plain text downloads. StartLoading queues a request whose
 * callback receives the text, and Update pumps the engine only while IsUpdate is true. Engine
 * errors are forwarded to mOnError.
 */
using System;
using UnityEngine;
using SydeRel;

namespace Network.FileAccess {
    public static class WWWFileAccessor {

        private static readonly CFileAccessEngine mEngine;

        static WWWFileAccessor() {
            mEngine = new CFileAccessEngine();
            IsUpdate = true;
            mEngine.mOnError += _ => {
                mOnError.Call();
            };
        }


        public static System.Boolean IsUpdate { get; set; }

        /// <summary>  失敗した時のコールバックイベント </summary>
        public static System.Action mOnError { private get; set; }

        public static void Init() {
            mEngine.Cancel();
        }

        public static void Update() {
            if (IsUpdate == false) { return; }
            mEngine.Update();
        }


        public static void StartLoading(string url, System.Action<string> onLoaded) {
            mEngine.StartLoadingText(url, www => {
                // Returning false when no text is present skips onLoaded and hands that result
                // back to the engine.
                if (www.text == null) {
                    return false;
                }
                onLoaded(www.text);

                return true;
            });
        }

    }

}
