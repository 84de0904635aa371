/*
 * Pulses the attached UIWidget's alpha between 0.15 and 0.55 in a 0.6-second ping-pong loop with
 * ease-out, starting from Start.
 */
using SydeRel;
using UnityEngine;
using Selsatia.Common;


namespace Selsatia.Scenes.DraftList
{
	public sealed class AlphaAnimation : CachableMonoBehaviour
	{
		private void Start()
		{
			mUIWidget = gameObject.GetComponent< UIWidget >();

			gameObject.iTweenValueTo( 0.15f, 0.55f, 0.6f, 0f, iTween.EaseType.easeOutQuad, iTween.LoopType.pingPong, OnUpdate, null );
		}

		private void OnUpdate( float value )
		{
			mUIWidget.alpha = value;
		}

		private UIWidget mUIWidget;
	}
}
