namespace LordaNia
{
	/// <summary>
	/// Team names as the game shows them: the home prefecture's short name before the name the
	/// player gave the team, as the team select screen puts them side by side.
	/// </summary>
	public static class ClPrefectureMstExtensions
	{
		public static string GetTeamName(this ClPrefectureMst self, string teamName)
		{
			return self == null ? teamName : self.NameAbbreviation + teamName;
		}
	}
}
