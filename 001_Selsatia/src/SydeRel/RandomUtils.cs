using System;

namespace SydeRel
{
	/// <summary>Random numbers; Range includes min and excludes max, as an index range does.</summary>
	public static class RandomUtils
	{
		private static readonly Random mRandom = new Random();

		/// <summary>A number from 0 (included) to 1 (excluded).</summary>
		public static float Value { get { return (float)mRandom.NextDouble(); } }

		public static int Range(int max)
		{
			return Range(0, max);
		}

		public static int Range(int min, int max)
		{
			return max <= min ? min : mRandom.Next(min, max);
		}

		public static uint Range(uint min, uint max)
		{
			return max <= min ? min : (uint)(min + (long)(mRandom.NextDouble() * (max - min)));
		}

		public static float Range(float min, float max)
		{
			return min + (float)mRandom.NextDouble() * (max - min);
		}
	}
}
