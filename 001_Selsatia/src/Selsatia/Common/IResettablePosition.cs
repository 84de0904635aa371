/*
 * Extends IActivable with ResetPosition, so implementers must also provide SetActive.
 */
using UnityEngine;
using Selsatia.Common;

namespace Selsatia.Common
{
	public interface IResettablePosition : IActivable
    {
		void	ResetPosition();
	}
}
