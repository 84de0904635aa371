/*
 * Sets a layer recursively and reverts it; the revert takes no argument, so implementers keep what
 * they restore.
 */
using UnityEngine;

namespace Selsatia.Common
{
	public interface ITutorialUI {

		void SetLayerRecursively(int layer);
		void RevertLayerRecursively(  );
	}
}
