/*
 * A serializable wrapper around a Common_Loading animation. Load reads it from local data, Loading
 * starts the first large label, and Complete starts the first and then the second.
 */
using Selsatia.Common;
using System;
using UnityEngine;

namespace Selsatia.Scenes.Download
{
    [Serializable]
    public class DownloadLwf
    {
        [SerializeField]
        private Common_Loading mLwf;

        /// <summary>
        /// Subscribers attach directly to the animation's end event.
        /// </summary>
        public event Action mOnEnded
        {
            add { mLwf.mEndEvent += value; }
            remove { mLwf.mEndEvent -= value; }
        }

        public void Load(Action onLoaded = null)
        {
            mLwf.LoadFromLocal(onLoaded);
        }

        public void Loading()
        {
            mLwf.LabelLoadingLargeOneStart();
        }

        public void Complete()
        {
            mLwf.LabelLoadingLargeOneStart();
            mLwf.LabelLoadingLargeTwoStart();
        }
    }
}
