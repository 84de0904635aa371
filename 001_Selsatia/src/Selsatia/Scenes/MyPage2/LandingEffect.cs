/*
 * Keeps a fixed pool of cloned landing animations and plays each request on the first one not
 * showing. Init fills the pool with LANDING_EFFECT_MAX clones at the current scale. Each clone
 * hides itself once loaded and again when its end event fires, which is what frees it for reuse. A
 * Play while every clone is busy drops the request.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using SydeRel;
using UnityEngine;

using Selsatia.Common;
using Selsatia.Common.Settings;

namespace Selsatia.Scenes.MyPage2
{
	[Serializable]
    public sealed class LandingEffect
    {
	    // LWFデータ
		[SerializeField]
        private Town_Effect_MoveChara mOriginal;
        
        // 表示している数分のビューを保持し使いまわす。
        private readonly List<LandingEffectUI> mList = new List<LandingEffectUI>();
        
        // スケール
        private float mScale = 1.0f;


        public LandingEffect()
        {
        }

        public void Init()
        {
	        for (var i = 0; i < MyPageConst.LANDING_EFFECT_MAX; i++)
	        {
		        var ui = new LandingEffectUI(mOriginal.Clone());
		        // A scale set before Init reaches new clones through mScale; SetScale after Init
		        // updates each existing one.
		        ui.SetScale(mScale);
		        mList.Add(ui);
	        }
        }

        public void Play(Vector2 pos)
        {
	        var ui = mList.Find(c => !c.IsPlaying);
	        if (ui == null) return;
	        ui.Play(pos);
        }
		
		public void SetScale(float scale)
        {
            mScale = scale;
            mList.ForEach((c) => c.SetScale(scale));
        }

        public void Dispose()
        {
	        // Disposes every clone and empties the pool; Play afterwards finds nothing and
	        // returns.
	        mList.ForEach(lwf => lwf.Dispose());
	        mList.Clear();
        }
    }
	
	public sealed class LandingEffectUI : IDisposable
	{
		private readonly Town_Effect_MoveChara mLwf;
		
		public LandingEffectUI(Town_Effect_MoveChara clone, Action onCreated = null)
		{
			mLwf = clone;
            // Hiding and the end hook wait for the load callback, and onCreated runs after both.
            mLwf.Load(() =>
			{
				mLwf.SetActive(false);
                mLwf.mEndEvent += () =>
                {
                    mLwf.SetActive(false);
                };
                onCreated.Call();
			});
        }
		
		public bool IsPlaying
        {
            get { return mLwf != null && mLwf.IsActive; }
        }

        public void Play(Vector2 pos)
        {
            mLwf.SetLocalPosition(pos);
            mLwf.SetActive(true);
            mLwf.Play();
        }

        public void SetScale(float scale)
        {
            if (mLwf == null) return;
            mLwf.SetLocalScale(scale,scale);
        }
        
        public void Dispose()
        {
        	mLwf.Dispose();
        }
	}
}
