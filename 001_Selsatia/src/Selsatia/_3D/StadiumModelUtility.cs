/*
 * Builds a stadium model from an id-specific FBX path through FbxUtility.
 */
using System;
using UnityEngine;
using SydeRel;


namespace Selsatia._3D
{
	/// <summary>
	/// スタジアムのモデルを生成するクラス
	/// </summary>
	public static class StadiumModelUtility
	{
		const string PATH_FORMAT = "3D/Models/stadium/stadium_{0}/stadium_{0}.fbx";

		public static void CreateGameObject(int id , Action<GameObject> onCreated = null)
		{
			// "D4" zero-pads to four digits: id 7 gives "0007", so the path becomes
			// stadium_0007/stadium_0007.fbx.
			CreateGameObject (id.ToString ("D4"), onCreated);
		}

		public static void CreateGameObject(string id , Action<GameObject> onCreated = null)
		{
			string relativePath = PATH_FORMAT.FormatWith (id);
			FbxUtility.CreateGameObject (relativePath, onCreated, null, 23);
		}
	}
}
