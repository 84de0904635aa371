// Stand-in for the game server: placeholder animations for the evolution screen. The evolution effect's
// LWF files (its background, card and front layers) are not in the tree; each is served blank, so the
// effect loads and plays through.
using System.Collections.Generic;
using System.Linq;

namespace GameServer
{
	public sealed partial class Assets
	{
		private static IEnumerable<(string, byte[])> TeamPlaceholders()
		{
			return new[] { "Evolution_Bg", "Evolution_Bg_Effect", "Evolution_Instance", "Evolution_Card_Effect", "Evolution_Front_Effect_add" }
				.Select(name => ("LWF/" + name + ".lwfdata/" + name + ".bytes", new byte[0]));
		}
	}
}
