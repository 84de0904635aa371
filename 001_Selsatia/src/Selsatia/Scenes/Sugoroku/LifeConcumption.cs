namespace Selsatia.Scenes.Sugoroku
{
	/// <summary>
	/// How much life a move costs, as the change handed to SugorokuManager.UseLife.
	/// </summary>
	public static class LifeConcumption
	{
		/// <summary>The one life each player turn uses up (none while fever plays).</summary>
		public const int NATURAL = -1;
	}
}
