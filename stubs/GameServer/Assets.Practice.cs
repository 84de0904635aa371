// Stand-in for the game server: placeholder art for the practice board. The model of the player's piece
// (PlayerObject: the ELEMENT town character) is not in the tree; it is served as a bundle whose entry
// names the component its prefab carries (Animation, which the motions are added to), so it loads blank.
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using LordaNia;
using Selsatia._3D;

namespace GameServer
{
	public sealed partial class Assets
	{
		private static IEnumerable<(string, byte[])> PracticePlaceholders()
		{
			string model = (string)typeof(CharacterModelUtility).GetField("PATH_FORMAT", BindingFlags.NonPublic | BindingFlags.Static).GetRawConstantValue();
			yield return (string.Format(model, CEnumCharacterModelType.toLower(CHARACTER_MODEL_TYPE.ELEMENT), 1.ToString("D4")), Encoding.UTF8.GetBytes("UnityEngine.Animation"));
		}
	}
}
