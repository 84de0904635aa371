/*
 * Digest categories NONE, TOP, FIRST and FINAL, numbered 0 to 3.
 */
using UnityEngine;

namespace Selsatia.Common
{
	public enum DIGEST_IF_CATEGORY
	{
		NONE,
		TOP,
		FIRST,
		FINAL,
	}
}
