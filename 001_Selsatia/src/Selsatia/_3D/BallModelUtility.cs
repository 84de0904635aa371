/*
 * Loads the one fixed ball FBX on layer 22 through FbxUtility, passing no failure callback.
 */
namespace Selsatia._3D
{
	using System;

	using UnityEngine;

	public static class BallModelUtility
	{
		private const string PATH = "3D/Models/ball/ball_0001.fbx";

		/// <summary>
		/// 読み込み時のレイヤー
		/// </summary>
		private const int LAYER = 22;

		public static void CreateGameObject(Action<GameObject> onCreated = null)
		{
            FbxUtility.CreateGameObject(PATH, onCreated, null , LAYER);
		}
	}
}
