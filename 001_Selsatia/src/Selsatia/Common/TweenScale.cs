/*
 * Starts a tween on Awake that scales the object uniformly in x and y; Stop removes the tween.
 */
using Selsatia.Common.Settings;
using SydeRel;
using UnityEngine;

namespace Selsatia.Common
{
	public class TweenScale : CachableMonoBehaviour
	{
		[SerializeField]
		iTweenValue iTweenValue;
		
		void Awake()
		{
			gameObject.iTweenValueTo(iTweenValue, value => gameObject.SetLocalScale(value, value), null);
		}

		public void Stop()
		{
			gameObject.iTweenRemove();
		}
	}
}
