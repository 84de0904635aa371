// Stand-in for the game server: placeholder art for the practice board. The model of the player's piece
// (PlayerObject: the ELEMENT town character) is not in the tree; it is served as a bundle whose entry
// names the component its prefab carries (Animation, which the motions are added to), so it loads blank;
// so are the models of the town characters (cl_town_chara_base) that stand on the board as NPCs.
using System;
using System.Collections.Generic;
using System.Linq;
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
			foreach (CHARACTER_MODEL_TYPE type in Handlers.MasterRows("cl_town_chara_base").Select(c => Enum.Parse<CHARACTER_MODEL_TYPE>(c[9])).Distinct().Where(t => t != CHARACTER_MODEL_TYPE.ELEMENT && t != CHARACTER_MODEL_TYPE.TOWN_SLIME))
				yield return (string.Format(model, CEnumCharacterModelType.toLower(type), 1.ToString("D4")), Encoding.UTF8.GetBytes("UnityEngine.Animation"));
		}
	}
}
