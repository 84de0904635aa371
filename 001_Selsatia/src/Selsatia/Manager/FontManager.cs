/*
 * Gives callers one shared game font, loaded from Resources when it is first asked for and kept in
 * a static field after that.
 */
using UnityEngine;
using SydeRel;

using Selsatia.Common;

namespace Selsatia.Manager
{ 
	/// <summary>
	/// ゲーム内フォントを管理するクラス
	/// </summary>
	public static class FontManager
	{
		private const string FONT_PATH	= "Font/baseball_font";	// フォントリソースのパス

		private static UnityEngine.Font mInstance;

		private static UnityEngine.Font Instance
		{
			get
			{
				if (mInstance == null)
				{
					Loader.LoadResources<UnityEngine.Font>(
						FONT_PATH, font => { mInstance = font; }
					);
				}
				// Returns right after the load request, so the font is here only if the loader's
				// callback has already run.
				return mInstance;
			}
		}

		public static void Load(System.Action<UnityEngine.Font> onLoaded)
		{
			onLoaded.Call(Instance);
		}
	}
}
