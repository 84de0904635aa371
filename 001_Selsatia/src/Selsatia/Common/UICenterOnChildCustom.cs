using UnityEngine;

namespace Selsatia.Common
{
	/// <summary>
	/// NGUI's centring on a child of a scroll view, taking the child as an object.
	/// </summary>
	public class UICenterOnChildCustom : UICenterOnChild
	{
		/// <summary>Centres on the object. No spring runs here, so the move is immediate, animated or not.</summary>
		public void CenterOn(GameObject target, bool isAnimate)
		{
			if (target == null)
			{
				return;
			}
			CenterOn(target.transform);
		}
	}
}
