/*
 * Zeroes the scroll view's momentum, doing nothing when there is no view, and can do so before
 * resetting its position.
 */
using UnityEngine;

namespace Selsatia.Common
{
	public partial class MultilineScrollUI<T>
	{
		public void ResetCurrentMomentum()
		{
			var scrollView = ScrollView;
			if (scrollView != null)
			{
				scrollView.currentMomentum = Vector3.zero;
			}
		}

		public void ResetPositionAndMomentum()
		{
			ResetCurrentMomentum();
			ResetPosition();
		}
	}
}
