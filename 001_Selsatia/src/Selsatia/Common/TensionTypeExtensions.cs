namespace Selsatia.Common
{
	static public class TensionTypeExtensions
	{
		/// <summary>
		/// The seven moods map in order from TENSION_DEPRESSION to TENSION_UPPER onto condition_1
		/// to condition_7. Any other value gives an empty name.
		/// </summary>
		static public string ToSpriteName(this TENSION_TYPE self){
			switch (self)
			{
				case TENSION_TYPE.TENSION_DEPRESSION:
					return AtlasConst.FrontUI.condition_1;
				case TENSION_TYPE.TENSION_DECLINE:
					return AtlasConst.FrontUI.condition_2;
				case TENSION_TYPE.TENSION_LOW:
					return AtlasConst.FrontUI.condition_3;
				case TENSION_TYPE.NORMAL:
					return AtlasConst.FrontUI.condition_4;
				case TENSION_TYPE.TENSION_UP:
					return AtlasConst.FrontUI.condition_5;
				case TENSION_TYPE.TENSION_RISE:
					return AtlasConst.FrontUI.condition_6;
				case TENSION_TYPE.TENSION_UPPER:
					return AtlasConst.FrontUI.condition_7;
				default:
					return string.Empty;
			}
		}
	}
}
