// Stand-in for the game server: placeholder art. The atlas prefabs the client's AtlasPathTable names and
// the town models TownModelUtility loads are not in the tree, nor the smoke of a removed building; each is
// served as a bundle whose entry names the components its prefab carries (an atlas prefab: UIAtlas; a
// model: none; the smoke: an Animation with a blank take, whose end the removal waits for), so it loads blank.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;

namespace GameServer
{
	public sealed partial class Assets
	{
		private static IEnumerable<(string, byte[])> Placeholders()
		{
			var table = (Dictionary<string, string>)typeof(AtlasPathTable).GetField("mTable", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
			foreach (string path in table.Values) yield return (path, Encoding.UTF8.GetBytes("UIAtlas"));
			FieldInfo[] models = typeof(Selsatia._3D.TownModelUtility).GetFields(BindingFlags.NonPublic | BindingFlags.Static);
			string root = (string)models.First(f => f.Name == "PATH_ROOT").GetRawConstantValue();
			foreach (FieldInfo f in models.Where(f => f.Name != "PATH_ROOT"))
				yield return (root + f.GetRawConstantValue(), new byte[0]);
			string effect = (string)typeof(Selsatia._3D.EffectModelUtility).GetField("PATH_FORMAT", BindingFlags.NonPublic | BindingFlags.Static).GetRawConstantValue();
			string smoke = (string)typeof(Selsatia.Scenes.MyPage2.SmokeEffect).GetField("FILE_NAME", BindingFlags.NonPublic | BindingFlags.Static).GetRawConstantValue();
			yield return (string.Format(effect, smoke.Split('_')[0], smoke), Encoding.UTF8.GetBytes("UnityEngine.Animation\nUnityEngine.AnimationClip"));
			string chara = (string)typeof(Selsatia._3D.CharacterModelUtility).GetField("PATH_FORMAT", BindingFlags.NonPublic | BindingFlags.Static).GetRawConstantValue();
			foreach (string type in Handlers.MasterRows("cl_town_chara_base").Select(c => c[9].ToLowerInvariant()).Distinct())
				yield return (string.Format(chara, type, 1.ToString("D4")), Encoding.UTF8.GetBytes("UnityEngine.Animation"));
		}
	}
}
