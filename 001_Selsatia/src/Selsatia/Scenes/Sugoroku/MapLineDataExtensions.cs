using System;
using Selsatia.Common.Users;
using Selsatia.Scenes.Sugoroku.Manager;

namespace Selsatia.Scenes.Sugoroku
{
	/// <summary>
	/// Reaches the board line that shows a line's data (the line list finds it by the line's ID).
	/// </summary>
	public static class MapLineDataExtensions
	{
		/// <summary>Calls the action with the line's UI, only when one shows this line.</summary>
		public static void SafeLineUI(this MapLineData self, Action<LineUI> action)
		{
			var lineUI = SugorokuManager.LineUI.Find(self);
			if (lineUI != null)
			{
				action(lineUI);
			}
		}

		/// <summary>Shows the line's current sprite and whether it is alive.</summary>
		public static void UpdateUI(this MapLineData self)
		{
			self.SafeLineUI(lineUI => lineUI.UpdateUI(self));
		}
	}
}
