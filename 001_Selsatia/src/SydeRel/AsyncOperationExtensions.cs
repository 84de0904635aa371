using UnityEngine;

namespace SydeRel
{
	/// <summary>Checks on an asynchronous load that may not have been started.</summary>
	public static class AsyncOperationExtensions
	{
		/// <summary>True while there is no request or it has not finished.</summary>
		public static bool IsNullOrUndone(this AsyncOperation self)
		{
			return self == null || !self.isDone;
		}
	}
}
