/*
 * Runs a fixed pool of cloned place animations sized by LANDING_EFFECT_MAX, starting each Play on
 * the first clone that is not active. Clones hide after loading and on their end event, so the
 * active flag alone tells busy from free. A Play with no free clone is ignored. Scale is kept in
 * mScale for clones created later and pushed to existing ones.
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
    public sealed class PlaceEffect
    {
	    // LWFデータ
		[SerializeField]
        private Town_Effect_Place mOriginal;
        

        // 表示している数分のビューを保持し使いまわす。
        private readonly List<PlaceEffectUI> mList = new List<PlaceEffectUI>();

        // スケール
        private float mScale = 1.0f;
        
        

        public PlaceEffect()
        {
        }

        public void Init()
        {
	        for (var i = 0; i < MyPageConst.LANDING_EFFECT_MAX; i++)
	        {
		        var ui = new PlaceEffectUI(mOriginal.Clone());
		        // Applies the scale stored by any SetScale that ran before Init.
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
	        // After disposal the list is empty, so Play returns without effect.
	        mList.ForEach(lwf => lwf.Dispose());
	        mList.Clear();
        }
    }
	
	public sealed class PlaceEffectUI : IDisposable
	{
		private readonly Town_Effect_Place mLwf;
		
		public PlaceEffectUI(Town_Effect_Place clone, Action onCreated = null)
		{
			mLwf = clone;
            // Hiding and the end hook run only once loading finishes; onCreated follows them.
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
