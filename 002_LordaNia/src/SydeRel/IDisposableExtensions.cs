using System;

namespace SydeRel
{
	public static class IDisposableExtensions
	{
		/// <summary>
		/// IDisposableがnullでなければ<see cref="IDisposable.Dispose"/> を呼びます。
		/// </summary>
		/// <param name="self"></param>
		public static void DisposeIfNotNull(this IDisposable self)
		{
			// Only the null case is skipped; any exception thrown by Dispose itself still
			// propagates.
			if (self == null)
				return;

			self.Dispose();
		}
	}
}
