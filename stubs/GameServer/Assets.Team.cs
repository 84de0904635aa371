// Stand-in for the game server: placeholder art for the member screens. The character icons
// (CharactorIcon/<image id>.png, the last column of cl_new_character) are not in the tree; each is
// served as a blank image, so a member's face loads blank.
using System.Collections.Generic;
using System.Linq;

namespace GameServer
{
	public sealed partial class Assets
	{
		private static IEnumerable<(string, byte[])> MemberIcons()
		{
			return Handlers.MasterRows("cl_new_character").Select(r => r[r.Length - 1]).Distinct().Select(id => ("CharactorIcon/" + id + ".png", new byte[0]));
		}
	}
}
