using System.Collections.Generic;

namespace Selsatia._3D
{
	/// <summary>Compares hand types by value, so a dictionary keyed by them does no boxing.</summary>
	public sealed class USE_HAND_TYPE_Comparer : IEqualityComparer<USE_HAND_TYPE>
	{
		public static readonly USE_HAND_TYPE_Comparer Instance = new USE_HAND_TYPE_Comparer();

		public bool Equals(USE_HAND_TYPE x, USE_HAND_TYPE y)
		{
			return x == y;
		}

		public int GetHashCode(USE_HAND_TYPE obj)
		{
			return (int)obj;
		}
	}
}
