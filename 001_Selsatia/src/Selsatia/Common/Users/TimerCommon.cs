/*
 * Reports whether target falls between prev and next, with both ends included.
 */
using System;

namespace Selsatia.Common.Users
{
	public static class TimerCommon
	{
		public static bool IsDistance(DateTime prev, DateTime target, DateTime next)
		{
			return (next.CompareTo(target) >= 0 && target.CompareTo(prev) >= 0);	
		}
	}
}
