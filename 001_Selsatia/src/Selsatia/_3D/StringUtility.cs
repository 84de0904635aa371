/*
 * String helpers for motion asset paths: a path format with three slots, and rewriting of c/l/r
 * motion-type tokens.
 */
using System;
using SydeRel;

namespace Selsatia._3D
{
	public static class StringUtility
	{
		public static readonly string PATH_MOTION_ROOT = "3D/Motions/";
		/// <summary>
		/// The doubled braces survive interpolation, giving "3D/Motions/{0}/{1}/{2}.anim".
		/// </summary>
		public static readonly string FORMAT_MOTION = $"{PATH_MOTION_ROOT}{{0}}/{{1}}/{{2}}.anim";

		/// <summary>
		/// 通常で使用する{0}を使用していても、別のtypeに置換できます。内部で{0}を{typeを数値化したもの}に置換しているため、{0}という数値にしているわけではないので注意
		/// </summary>
		public static string ReplaceBaseMotionType(this string oldValue, BaseMotionType type)
		{
			string format = "_{0}_";
			// Every "_c_", "_l_" or "_r_" becomes "_{0}_", which is then formatted with the new
			// token; "bat_l_swing" with RIGHT becomes "bat_r_swing".
			BaseMotionTypeTable.Path.ForEach(c => oldValue = oldValue.Replace(format.FormatWith(c.Value), format));
			return oldValue.FormatWith(BaseMotionTypeTable.Path[type]);
		}

		public static string FindFolderNameScene(this string fileName)
		{
			// "town_home" gives "home"; a name without an underscore is returned unchanged.
			int index = fileName.LastIndexOf ('_');
			if(index < 0)
			{
				return fileName;
			}
			return fileName.Substring(index + 1);
		}
	}
}
