/*
 * Static lookup tables that map model and motion types to the one-letter tokens c, l and r used in
 * asset paths, and bone types to skeleton bone names.
 */
using System.Collections.Generic;

namespace Selsatia._3D
{
	public static class BaseModelTypeTable
	{
		public static readonly Dictionary<BaseModelType, string> Path = new Dictionary<BaseModelType, string>
		{
			{ BaseModelType.COMMON , "c" },
			{ BaseModelType.LEFT , "l" },
			{ BaseModelType.RIGHT , "r" },
		};
	}

	public static class BaseMotionTypeTable
	{
		/// <summary>
		/// These values are the tokens that StringUtility.ReplaceBaseMotionType searches for and
		/// swaps.
		/// </summary>
		public static readonly Dictionary<BaseMotionType, string> Path = new Dictionary<BaseMotionType, string>
		{
			{ BaseMotionType.COMMON , "c" },
			{ BaseMotionType.LEFT , "l" },
			{ BaseMotionType.RIGHT , "r" },
		};
	}
		
	public class BoneTypeTable
	{
		public static readonly Dictionary<BoneType, string> Name = new Dictionary<BoneType, string>
		{
			{ BoneType.HEAD , "bone_ch_cmn_cap_acc" },
			{ BoneType.HAND_L , "bone_ch_cmn_hand_l_acc" },
			{ BoneType.HAND_R , "bone_ch_cmn_hand_r_acc" },
		};
	}
}
