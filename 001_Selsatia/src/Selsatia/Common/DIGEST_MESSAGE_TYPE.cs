/*
 * Two digest message kinds: TITLE is 0 and LIVE is 1.
 */
using UnityEngine;

namespace Selsatia.Common
{
	public enum DIGEST_MESSAGE_TYPE
	{
		TITLE,
		LIVE,
	}
}
