/*
 * Single-member contract for objects switched on or off through SetActive(bool).
 */
using UnityEngine;

namespace Selsatia.Common
{
	public interface IActivable
	{
		void SetActive( bool isActive );
	}
}
