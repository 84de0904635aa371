/*
 * Runs a timed full-screen fade over FadeUI: StartFadeIn and StartFadeOut pick the direction,
 * color and a completion callback, and Update, called each frame, advances the timer and sets the
 * alpha. Init must run first, as it creates the timer and starts in the fade-in wait state at
 * alpha zero. The timer is inverted whenever the direction flips, and each callback fires once
 * when its fade ends.
 */
using SydeRel;
using System;
using UnityEngine;


namespace Selsatia.Common.Loading
{
	[Serializable]
	public sealed class Fade
	{
		[SerializeField] private FadeUI mFadeUI;

		private event Action mEndedFadeInEvent  = ()=>{};
		private event Action mEndedFadeOutEvent = ()=>{};

		private Time.Timer mTimer;
		private float mMaxAlpha;

		/// <summary>
		/// Only FADE_IN and FADE_OUT advance; both wait states leave the alpha as last set.
		/// </summary>
		private Const.FadeState mState;
		
		public Const.FadeState FadeState => mState;

		/// <summary>
		/// Works only after Init, which creates mTimer.
		/// </summary>
		public float Duration { set{ mTimer.SetDuraion(value); } }

		public bool IsActive => mFadeUI == null ? false : mFadeUI.IsActive;


		public void Init( float maxAlpha, float duration )
		{
			mState = Const.FadeState.FADE_IN_WAIT;

			mTimer = Time.Timer.CreateAtDuration( duration );

			mMaxAlpha = maxAlpha;

			mTimer.InverseTime();

			mFadeUI.SetAlpha( 0.0f );
		}

		public void StartFadeIn( Color color, Action act = null )
		{
			// Assignment replaces any pending callback from an earlier fade-in rather than adding
			// to it.
			mEndedFadeInEvent = act ?? ( ()=>{} );

			// The timer is only inverted on a change of direction; starting a fade-in while
			// already fading in keeps the timer as it is.
			if( mState == Const.FadeState.FADE_OUT || mState == Const.FadeState.FADE_OUT_WAIT )
			{
				mTimer.InverseTime();
			}

			mState = Const.FadeState.FADE_IN;

			mFadeUI.ChangeColor( color );
		}

		public void StartFadeOut( Color color, Action act )
		{
			mEndedFadeOutEvent = act ?? ( ()=>{} );

			if( mState == Const.FadeState.FADE_IN || mState == Const.FadeState.FADE_IN_WAIT )
			{
				mTimer.InverseTime();
			}

			mState = Const.FadeState.FADE_OUT;

			mFadeUI.ChangeColor( color );
		}

		public void Update()
		{
			switch( mState )
			{
				case Const.FadeState.FADE_IN:
					UpdateFadeInState();
				break;

				case Const.FadeState.FADE_OUT:
					UpdateFadeOutState();
				break;
			}
		}

		private void UpdateFadeInState()
		{
			mTimer.Update();

			// Alpha falls with the timer: with mMaxAlpha 0.8 and InverseAmount 0.25 it is 0.2, and
			// at the end exactly 0, which FadeUI hides.
			var alpha = mTimer.IsEnd ? 0.0f : mTimer.InverseAmount * mMaxAlpha;

			mFadeUI.SetAlpha( alpha );

			if( mTimer.IsEnd )
			{
				mState = Const.FadeState.FADE_IN_WAIT;
				mEndedFadeInEvent.Invoke();
				// Reset so the callback cannot fire again for this fade.
				mEndedFadeInEvent = ()=>{};
			}
		}

		private void UpdateFadeOutState()
		{
			mTimer.Update();

			// Alpha rises to mMaxAlpha: with mMaxAlpha 0.8 and Amount 0.5 it is 0.4.
			var alpha = mTimer.IsEnd ? mMaxAlpha : mTimer.Amount * mMaxAlpha;

			mFadeUI.SetAlpha( alpha );

			if( mTimer.IsEnd )
			{
				mState = Const.FadeState.FADE_OUT_WAIT;
				mEndedFadeOutEvent.Invoke();
				mEndedFadeOutEvent = ()=>{};
			}
		}

		// LoadingManagerのSetActiveでは、フェード機能だけ止めたくて設置
		// 全てのSetActiveを見直すのは問題が大きいかもしれないので設置
		public void SetEnabled(bool isActive)
		{
			mFadeUI.SetEnabled( isActive );
		}
	}
}
