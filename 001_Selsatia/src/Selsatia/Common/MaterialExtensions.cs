using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using SydeRel;

namespace Selsatia.Common
{
	public static class MaterialExtensions
	{
		static string KEYWORD_REVERSE_OFF = "REVERSE_OFF";
		static string KEYWORD_REVERSE_ON = "REVERSE_ON";
		
		/// <summary>
		/// Set the main texture
		/// マテリアルのメインテクスチャを設定する
		/// </summary>
		/// <param name="self"></param>
		/// <param name="mainTexture"></param>
		public static void SetMainTexture(this Material self, Texture mainTexture)
		{
			// A null material is ignored.
			if (self == null)
				return;
			// "_MainTex" is Unity's standard main texture property.
			self.SetTexture("_MainTex", mainTexture);
		}
		
		/// <summary>
		/// Finds at material name
		/// マテリアルを指定した名前から探す
		/// </summary>
		/// <returns>The at material name.</returns>
		/// <param name="self">Self.</param>
		/// <param name="materialName">Material name.</param>
		public static Material FindAtName(this List<Material> self, string materialName)
		{
			return self.Find(c => c.name == materialName);
		}
		
		/// <summary>
		/// マテリアルにReverseフラグが存在するかを返します
		/// </summary>
		/// <returns><c>true</c>, if reverse keyword was existed, <c>false</c> otherwise.</returns>
		/// <param name="self">Self.</param>
		public static bool ExistReverseKeyword(this Material self)
		{
			var keywords = self.shaderKeywords;
			// True when there are no keywords or REVERSE_ON is absent; false only when REVERSE_ON
			// is already set.
			return keywords.IsNullOrEmpty() || !keywords.Contains(KEYWORD_REVERSE_ON);
		}
		
		/// <summary>
		/// 右投げ用反射テクスチャのON/OFF状態を指定するメソッド
		/// </summary>
		/// <param name="self">The <see cref="UnityEngine.Material"/> to set.</param>
		/// <param name="enabled">If set to <c>true</c>, reverse effect for right handed player is Enabled.</param>
		public static void SetEnableReverseKeyword(this Material self, bool enabled)
		{
			// When enabling, the keywords are rewritten only while REVERSE_ON is absent; a material already
			// holding it is left as is.
			if (enabled && !self.ExistReverseKeyword()) {
				return;
			}
			// Replaces the whole keyword array, dropping any other keywords.
			self.shaderKeywords = new List<string> { 
				enabled ? KEYWORD_REVERSE_ON : KEYWORD_REVERSE_OFF
			}.ToArray();
		}
	}
}
