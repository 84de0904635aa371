using System;
using System.Linq;

namespace SydeRel
{
	/// <summary>Counting and combining the handlers of a delegate.</summary>
	public static class DelegateExtensions
	{
		/// <summary>How many handlers the delegate holds (0 when null).</summary>
		public static int GetLength(this Delegate self)
		{
			return self == null ? 0 : self.GetInvocationList().Length;
		}

		/// <summary>True when a handler returns true.</summary>
		public static bool Any(this Func<bool> self)
		{
			return self != null && self.GetInvocationList().Cast<Func<bool>>().Any(c => c());
		}

		/// <summary>True when every handler returns true (also when there is none).</summary>
		public static bool All(this Func<bool> self)
		{
			return self == null || self.GetInvocationList().Cast<Func<bool>>().All(c => c());
		}

		/// <summary>True when every handler returns true for arg (also when there is none).</summary>
		public static bool All<T>(this Func<T, bool> self, T arg)
		{
			return self == null || self.GetInvocationList().Cast<Func<T, bool>>().All(c => c(arg));
		}
	}
}
