// Stand-in for the game server: placeholder art for a game's digest. The models the digest loads (the
// players: batter, runner, fielders, catcher, umpires; their helmets, caps, bats, gloves; the ball, the
// camera rig and the stadium) and the camera's motions (cl_motion_set's camera rows) are not in the tree; each is served as a bundle whose entry names the
// components its prefab carries (a player: Animation, which the motions are added to) and the bones the
// code looks the model's parts up by (a player's root, waist and accessory bones, the camera's bone and
// its field-of-view null), so it loads blank; a motion is a blank clip, over as soon as it starts.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using Selsatia._3D;

namespace GameServer
{
	public sealed partial class Assets
	{
		private static IEnumerable<(string, byte[])> ResultsPlaceholders()
		{
			const BindingFlags Static = BindingFlags.NonPublic | BindingFlags.Static;
			string Const(Type type, string name) => (string)type.GetField(name, Static).GetRawConstantValue();

			// The digest's players: batter, runner, fielders and base coaches (NORMAL 1), the catcher, the umpire and the umpire's mask (2 and 3);
			// Test3DScene's model (RED 1), whose uniform the harness's arrow keys change.
			string bones = "UnityEngine.Animation\n/bone_ch_cmn_root/bone_ch_cmn_waist\n" + string.Concat(BoneTypeTable.Name.Values.Select(b => "/bone_ch_cmn_root/" + b + "\n"));
			string chara = Const(typeof(CharacterModelUtility), "PATH_FORMAT");
			foreach (var (type, id) in new[] { (CHARACTER_MODEL_TYPE.NORMAL, 1), (CHARACTER_MODEL_TYPE.CATCHER, 1), (CHARACTER_MODEL_TYPE.UMPIRE_01, 2), (CHARACTER_MODEL_TYPE.UMPIRE_01, 3), (CHARACTER_MODEL_TYPE.RED, 1) })
				yield return (string.Format(chara, CEnumCharacterModelType.toLower(type), id.ToString("D4")), Encoding.UTF8.GetBytes(bones));

			// Their accessories, for each hand (and both).
			string acc = Const(typeof(AccessoryModelUtility), "PATH_FORMAT");
			var names = Enum.GetNames(typeof(AccessoryHead)).Select(n => (AccessoryType.HEAD, n)).Concat(Enum.GetNames(typeof(AccessoryHand)).Select(n => (AccessoryType.HAND, n)));
			foreach (var (type, name) in names)
				foreach (string hand in BaseModelTypeTable.Path.Values)
					yield return (string.Format(acc, type.ToString().ToLower(), name.ToLower(), hand, 1.ToString("D4")), new byte[0]);

			yield return (Const(typeof(BallModelUtility), "PATH"), Encoding.UTF8.GetBytes("UnityEngine.Animation"));
			yield return (Const(typeof(CameraModelUtility), "PATH"), Encoding.UTF8.GetBytes("UnityEngine.Animation\n/bone_camera\n/fbx_output_null"));
			yield return (string.Format(Const(typeof(StadiumModelUtility), "PATH_FORMAT"), 1.ToString("D4")), new byte[0]);
			foreach (string motion in Handlers.MasterRows("cl_motion_set").Where(c => c[2] == "カメラ").Select(c => c[3]).Distinct())
				yield return (string.Format(StringUtility.FORMAT_MOTION, motion.FindFolderNameScene(), "camera", motion), new byte[0]);
		}
	}
}
