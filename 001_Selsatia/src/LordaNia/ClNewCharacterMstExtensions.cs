namespace LordaNia
{
	public static class ClNewCharacterMstExtensions
	{
		/// <summary>
		/// The card's full name, or an empty string when there is no card.
		/// </summary>
		public static string GetFullNameOrDefault(this ClNewCharacterMst self)
		{
			return self == null ? string.Empty : self.FullName;
		}
	}
}
