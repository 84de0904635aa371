using UnityEngine;

namespace SydeRel
{
	public static class MaterialExtensions
	{
		/// <summary>
		/// アルファ値のみを設定
		/// </summary>
		/// <param name="self"></param>
		/// <param name="a"></param>
		public static void SetAlpha(this Material self, float a)
		{
			// Color is a struct, so the copy must be written back through the property for the
			// change to apply.
			var color = self.color;
			color.a = a;
			self.color = color;
		}
	}
}
