namespace SydeRel
{
	/// <summary>Sign checks and clamping on whole numbers, written on the value itself.</summary>
	public static class MathfExtensions
	{
		public static bool IsMinus(this int self)
		{
			return self < 0;
		}

		/// <summary>The value kept within min and max (both included).</summary>
		public static int Clamp(this int self, int min, int max)
		{
			return self < min ? min : (self > max ? max : self);
		}
	}
}
