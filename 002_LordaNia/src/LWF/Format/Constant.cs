/*
 * Numeric constants of the LWF binary format: header size, version fields, option bits, matrix and
 * color-transform flags, and texture and blend modes.
 */
namespace LWF.Format
{
	public enum Constant
	{
		HEADER_SIZE = 324,
		FORMAT_VERSION_0 = 19,
		FORMAT_VERSION_1 = 18,
		FORMAT_VERSION_2 = 17,
		FORMAT_VERSION_COMPAT_0 = 18,
		FORMAT_VERSION_COMPAT_1 = 16,
		FORMAT_VERSION_COMPAT_2 = 16,
		FORMAT_TYPE = 0,
		/// <summary>
		/// Option values are distinct powers of two, so they can be combined and tested as
		/// independent bits.
		/// </summary>
		OPTION_USE_SCRIPT = 1,
		OPTION_USE_TEXTUREATLAS = 2,
		OPTION_COMPRESSED = 4,
		OPTION_USE_LUASCRIPT = 8,
		/// <summary>
		/// -2147483648 is int.MinValue, with only the top bit set.
		/// </summary>
		MATRIX_FLAG = -2147483648,
		MATRIX_FLAG_MASK = -2147483648,
		COLORTRANSFORM_FLAG = -2147483648,
		TEXTUREFORMAT_NORMAL = 0,
		TEXTUREFORMAT_PREMULTIPLIEDALPHA = 1,
		BLEND_MODE_NORMAL = 0,
		BLEND_MODE_ADD = 1,
		BLEND_MODE_LAYER = 2,
		BLEND_MODE_ERASE = 3,
		BLEND_MODE_MASK = 4,
		BLEND_MODE_MULTIPLY = 5,
		BLEND_MODE_SCREEN = 6
	}
}
