// Stand-in for the game server: placeholder art for the tutorial. The town character TeamSelect shows
// (its model, blob shadow, motions and the uniform materials Resources/ModelSettings names) and the cards'
// character icons (DraftDesignated) are not in the tree; each piece is served as a bundle whose entry
// names the components its prefab carries (a model: Animation, which the motions are added to; the
// shadow: the Projector it sets up), so it loads blank.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.Json;
using LordaNia;
using Selsatia._3D;

namespace GameServer
{
	public sealed partial class Assets
	{
		private IEnumerable<(string, byte[])> TutorialPlaceholders()
		{
			const BindingFlags Static = BindingFlags.NonPublic | BindingFlags.Static;
			string model = (string)typeof(CharacterModelUtility).GetField("PATH_FORMAT", Static).GetRawConstantValue();
			yield return (string.Format(model, CEnumCharacterModelType.toLower(CHARACTER_MODEL_TYPE.TOWN_SLIME), 1.ToString("D4")), Encoding.UTF8.GetBytes("UnityEngine.Animation"));
			yield return ((string)typeof(BlobShadowlUtility).GetField("PATH_PREFAB", Static).GetRawConstantValue(), Encoding.UTF8.GetBytes("UnityEngine.Projector\n" + typeof(BlobShadow).FullName));
			string settings = Path.Combine(mRoot, "..", "Resources", "ModelSettings.json");
			if (File.Exists(settings))
				foreach (JsonProperty p in JsonDocument.Parse(File.ReadAllText(settings)).RootElement.EnumerateObject())
					if (p.Name.EndsWith("MaterialPath")) yield return (p.Value.GetString(), new byte[0]);
			string cards = Path.Combine(mRoot, "Master", "cl_new_character.csv");
			if (File.Exists(cards))
			{
				MethodInfo icon = typeof(Selsatia.Utility.CharacterInfoUtility).GetMethod("GetTextureNameFromImageId", Static);
				ClNewCharacterTable.LoadFromCsv(File.ReadAllText(cards));
				foreach (int image in ClNewCharacterTable.Items.Select(c => c.ImageId).Distinct())
					yield return ((string)icon.Invoke(null, new object[] { image }), new byte[0]);
			}
			string motions = Path.Combine(mRoot, "Master", "cl_town_chara_motion.csv");
			if (!File.Exists(motions)) yield break;
			ClTownCharaMotionTable.LoadFromCsv(File.ReadAllText(motions));
			var paths = new HashSet<string>();
			foreach (ClTownCharaMotionMst mst in ClTownCharaMotionTable.Items)
				foreach (TownCharacterMotionType type in Enum.GetValues(typeof(TownCharacterMotionType)))
				{
					string path = new TownCharacterAnimData(mst).GetMotionName(type);
					if (paths.Add(path)) yield return (path, new byte[0]);
				}
		}
	}
}
