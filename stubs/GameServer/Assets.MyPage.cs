// Stand-in for the game server: placeholder art. The atlas prefabs the client's AtlasPathTable names and
// the town models TownModelUtility loads are not in the tree; each is served as a bundle whose entry
// names the components its prefab carries (an atlas prefab: UIAtlas; a model: none), so it loads blank.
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
		}
	}
}
