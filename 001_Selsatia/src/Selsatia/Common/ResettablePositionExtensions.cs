namespace Selsatia.Common
{
	/// <summary>Shows a screen part and puts its scroll back at the start.</summary>
	public static class ResettablePositionExtensions
	{
		public static void ActiveAndResetPosition(this IResettablePosition self)
		{
			self.SetActive(true);
			self.ResetPosition();
		}
	}
}
