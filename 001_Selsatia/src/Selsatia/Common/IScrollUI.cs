/*
 * Contract for UI that scrolls by the float delta given to Scroll.
 */
using UnityEngine;

namespace Selsatia.Common
{
	public interface IScrollUI 
    {
		void Scroll( float delta );
	}
}
