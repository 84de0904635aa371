namespace Selsatia.Common
{
	static public class TensionTypeExtensions
	{
		/// <summary>
		/// The seven moods map in order from SLUMP to MAX_TENSION onto condition_1
		/// to condition_7. Any other value gives an empty name.
		/// </summary>
		static public string ToSpriteName(this TENSION_TYPE self){
			switch (self)
			{
				case TENSION_TYPE.SLUMP:
					return AtlasConst.FrontUI.condition_1;
				case TENSION_TYPE.VERY_BAD:
					return AtlasConst.FrontUI.condition_2;
				case TENSION_TYPE.BAD:
					return AtlasConst.FrontUI.condition_3;
				case TENSION_TYPE.NORMAL:
					return AtlasConst.FrontUI.condition_4;
				case TENSION_TYPE.GOOD:
					return AtlasConst.FrontUI.condition_5;
				case TENSION_TYPE.VERY_GOOD:
					return AtlasConst.FrontUI.condition_6;
				case TENSION_TYPE.MAX_TENSION:
					return AtlasConst.FrontUI.condition_7;
				default:
					return string.Empty;
			}
		}
	}
}
