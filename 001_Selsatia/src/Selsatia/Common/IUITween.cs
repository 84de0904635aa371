/*
 * Tween contract with Ready plus Play and SafePlay, each taking a completion callback.
 */
using UnityEngine;

namespace Selsatia.Common
{
	public interface IUITween {
		void 	Ready();
		void	Play( System.Action onCompleted );
		void	SafePlay( System.Action onCompleted );
	}
}
