/*
 * Moves a shine animation from one point to another using a pool of SHINE_EFFECT_MAX clones. The
 * Play overloads resolve colour data from an id or parameter type through ShineColorTable. They
 * hand it to the first idle sequence, or run onComplete at once when none is idle. A sequence
 * positions and shows its clone, plays the start label, and lets a nested component tween it to
 * the target. Tween completion hides the clone and runs onComplete.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;

using SydeRel;
using Selsatia.Common;
using Selsatia.Common.Settings;

namespace Selsatia.Scenes.MyPage2
{
	[Serializable]
    public sealed class ShineEffect
    {
	    // LWFデータ
		[SerializeField]
        private Shine_All mOriginal;
        
        // 表示している数分のビューを保持し使いまわす。
        private readonly List<ShineEffectSequence> mList = new List<ShineEffectSequence>();

        public ShineEffect()
        {
        }

	    public void Init()
        {
	        for (var i = 0; i < MyPageConst.SHINE_EFFECT_MAX; i++)
	        {
	            mList.Add(new ShineEffectSequence(mOriginal.Clone()));
	        }
        }

        public void Play(Vector2 basePos, Vector2 targetPos, Action onComplete)
        {
            // Without an id, entry 0 of ShineColorTable is used.
            Play(0, basePos, targetPos, onComplete);
        }

        public void Play(int id,Vector2 basePos, Vector2 targetPos, Action onComplete)
        {
            var data = ShineColorTable.Find(id); 
            Play(data,basePos,targetPos,onComplete);
        }
        
        public void Play(PARAM_TYPE type,Vector2 basePos, Vector2 targetPos, Action onComplete)
        {
            var data = ShineColorTable.Find(type); 
            Play(data,basePos,targetPos,onComplete);
        }

        public void Play(ShineColorData data, Vector2 basePos, Vector2 targetPos, Action onComplete)
        {
	        var ui = mList.Find(c => !c.IsPlaying);
	        if (ui == null)
	        {
		        onComplete.Call();  
		        return;
	        }
	        ui.Play(data, basePos, targetPos, onComplete);
        }

	    public void Dispose()
        {
	        mList.ForEach(lwf => lwf.Dispose());
	        mList.Clear();
        }
    }
	
	public sealed class ShineEffectSequence : IDisposable
	{
		private readonly Shine_All mLwf;
        private string mStartLabel;
        
        private MoveComponent mMoveComponent;
		
		public ShineEffectSequence(Shine_All clone, Action onCreated = null)
		{
			mLwf = clone;
            mLwf.Load(() =>
			{
				mLwf.SetActive(false);
                onCreated.Call();
			});
            // The end event is hooked right away rather than in the load callback; it and the
            // tween completion can each hide the clone, whichever comes first.
            mLwf.mEndEvent += () =>
            {
                mLwf.SetActive(false);
            };
        }
		
		public bool IsPlaying
        {
            get { return mLwf != null && mLwf.IsActive; }
        }

        public void Play(ShineColorData data, Vector2 basePos, Vector2 targetPos, Action onComplete = null)
        {
            ChangeLabel(data.StartLabel, data.FadeOutLabel);
            // The position is set before MoveComponent reads it, so the tween starts from basePos.
            mLwf.SetLocalPosition(basePos);
            mLwf.SetActive(true);
            OnStartMove(targetPos, onComplete);
        }

        private void ChangeLabel(string startLabel, string endLabel)
        {
			mStartLabel = startLabel;
        }

        private void OnStartMove(Vector2 targetPos, Action onComplete = null)
        {
			mLwf.Play(mStartLabel);
			mMoveComponent = mLwf.SafeGetComponent<MoveComponent>();
			mMoveComponent.StartMove(targetPos, () =>
			{
	            // アクティブ解除
	            mLwf.SetActive(false);
                // onComplete runs after the tween, not after the animation's end event.
                onComplete.Call();
			});
        }

        public void Dispose()
        {
        	mLwf.Dispose();
        }
        
	    private sealed class MoveComponent : CachableMonoBehaviour
	    {
		    /// <summary>
		    /// Starts as a no-op so OnComplete does nothing before the first StartMove.
		    /// </summary>
		    private Action mOnCompleted = () => { };
		    private Vector2 mDefaultPos;
		    private Vector2 mTargetPos;

		    public void StartMove(Vector2 targetPos, Action onCompleted)
		    {
			    mDefaultPos = gameObject.GetLocalPosition();
			    mTargetPos = targetPos;
			    mOnCompleted = () => onCompleted.Call(); //登録
			    iTweenExtensions.iTweenValueTo(gameObject, 0, 1, MyPageSettings.ShineEffect_Time, 0,
				    MyPageSettings.ShineEffect_EaseType, iTween.LoopType.none, OnUpdate, OnComplete);
		    }

		    public void OnUpdate(float value)
		    {
                // Values below zero move X at half rate (value -0.2 gives v -0.1), while positive
                // values pass through unchanged.
                float delayUpX = 0.5f; //タイミングをずらすやつ
                float v = value > 0f ? value : value * delayUpX;

                	float posX = ( mTargetPos.x - mDefaultPos.x) * v + mDefaultPos.x;


					// Y follows value directly, so both axes reach the target together at value 1.
					float posY = (mTargetPos.y - mDefaultPos.y) * value + mDefaultPos.y;

			    gameObject.SetLocalPosition(posX, posY);
		    }

		    public void OnComplete()
		    {
			    mOnCompleted.Call();
			    // Reset after calling so a repeated completion does not run the caller's callback
			    // twice.
			    mOnCompleted = () => { }; //破棄
		    }
	    }
	}
}
