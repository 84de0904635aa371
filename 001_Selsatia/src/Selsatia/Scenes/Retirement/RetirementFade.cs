/*
 * Fades two overlay textures together between alpha 0 and 0.7 over 0.7 seconds. FadeOut activates
 * this object and the dialog overlay before raising the alpha. FadeIn lowers the alpha and
 * deactivates both at the end, so it relies on an earlier FadeOut having left them active.
 */
using System;
using Selsatia.Common;
using SydeRel;
using UnityEngine;

namespace Selsatia.Scenes.Retirement
{
	public class RetirementFade : CachableMonoBehaviour
	{
		private readonly float FROM = 0.0f;
		private readonly float TO = 0.7f;
		private readonly float TIME = 0.7f;

        [SerializeField]
	    [Label("フェード")]
		private TextureUI mFade;
	    [Label("ダイアログのフェード")]
	    [SerializeField]
		private TextureUI mDialogFade;

		void Awake()
		{
		}

		public void FadeOut(Action onEnded = null)
		{
            gameObject.SetActive(true);
	        mDialogFade.SetActive(true);
			gameObject.iTweenValueTo(
				FROM, TO, TIME,
			    iTween.EaseType.easeInCubic,
				iTween.LoopType.none,
			    (float value) => { mFade.Alpha = value; mDialogFade.Alpha = value; },
				onEnded);
		}

		public void FadeIn(Action onEnded = null)
		{
			// Here onEnded is called only after both objects are hidden, while FadeOut passes its
			// onEnded to the tween directly.
			gameObject.iTweenValueTo(
				TO, FROM, TIME,
			    iTween.EaseType.easeInCubic,
				iTween.LoopType.none,
                (float value) => { mFade.Alpha = value; mDialogFade.Alpha = value; },
				()=>
				{
                    gameObject.SetActive(false);
                    mDialogFade.SetActive(false);
                    onEnded.Call();
				});
		}
	}
}
