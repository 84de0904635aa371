/*
 * Wraps one serialized animation that Init loads and hides, and whose end event hides it again;
 * Play shows it and starts it from a label.
 */
using System;
using DG.Tweening;
using UnityEngine;

using SydeRel;
using Selsatia.Common;
using Selsatia.Common.Settings;

namespace Selsatia.Scenes.MyPage2
{
	[Serializable]
    public sealed class MoveCameraEffect : IDisposable
    {
		// LWFデータ
		[SerializeField,Label("雲LWF")]
        private Town_Open mTownOpenLwf;
        
        public MoveCameraEffect()
        {
        }

        public void Init()
        {
	        mTownOpenLwf.Load(null);
	        mTownOpenLwf.SetActive(false);
	        mTownOpenLwf.mEndEvent += () => mTownOpenLwf.SetActive(false);
        }

        public void Play()
        {
	        if (mTownOpenLwf == null) return;
	        mTownOpenLwf.SetActive(true);
	        mTownOpenLwf.LabelStart();
        }

        public void Dispose()
        {
        	mTownOpenLwf.Dispose();
        	// Clearing the field makes later Play calls return at their null check.
        	mTownOpenLwf = null;
        }
    }
}
