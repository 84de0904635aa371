/*
 * Loads a head or hand accessory FBX on layer 21. The path is built from the accessory type,
 * accessory name, base model folder and an id zero-padded to at least four digits. If the load
 * under the given base model fails, one retry is made under the COMMON base model folder.
 */
namespace Selsatia._3D
{
	using System;

	using UnityEngine;

	using SydeRel;

	public static class AccessoryModelUtility
	{
		/// <summary>
		/// 読み込みパス
		/// general:一般的なアクセサリ　face:顔わせアクセサリ
		/// </summary>
		private const string PATH_FORMAT = "3D/Models/acc/{0}/{1}/acc_{0}_{1}_{3}/acc_{0}_{1}_{2}_{3}.fbx";

		/// <summary>
		/// 読み込み時のレイヤー
		/// </summary>
		private const int LAYER = 21;

		public static void CreateGameObject(AccessoryHead accHeadType, BaseModelType baseModelType, int id, Action<GameObject> onCreated = null)
		{
			CreateGameObject(AccessoryType.HEAD, accHeadType.ToString(), baseModelType, id, onCreated);
		}

		public static void CreateGameObject(AccessoryHand accHandType, BaseModelType baseModelType, int id, Action<GameObject> onCreated = null)
		{
			CreateGameObject(AccessoryType.HAND, accHandType.ToString(), baseModelType, id, onCreated);
		}

		/// <summary>
		/// "D4" pads the id to at least four digits: 269 becomes "0269" and 10000 stays "10000".
		/// </summary>
		private static void CreateGameObject(AccessoryType accType, string accName, BaseModelType baseModelType, int id, Action<GameObject> onCreated = null)
		{
            // 頭と手は現在0埋め4桁に対応しているため
            CreateGameObject(accType, accName, baseModelType, id.ToString("D4"), onCreated);
		}

		/// <summary>
		/// - IDが 4桁の場合：acc_hand_0269.fbx、acc_hand_0269_IN.fbx
		/// - IDが 5桁の場合：acc_hand_10000.fbx、acc_hand_10000_IN.fbx
		/// それぞれのフォルダは4桁の場合: ***_head_0269/acc_***_head_0269.fbx 5桁の場合: ***_head_10000/acc_***_head_10000.fbx
		/// </summary>
		private static void CreateGameObject(AccessoryType accType, string accName, BaseModelType baseModelType, string id, Action<GameObject> onCreated = null)
		{
			var accTypePath = accType.ToString().ToLower();
			var accNamePath = accName.ToLower();
			var baseModelPath = BaseModelTypeTable.Path[baseModelType];

			var fullPath = PATH_FORMAT.FormatWith(accTypePath, accNamePath, baseModelPath, id);
			// The third argument runs when loading fails. It retries once under the COMMON base
			// path with the same id and passes null, so there is no further fallback.
			FbxUtility.CreateGameObject(fullPath, onCreated, () =>
			{
				// ベースで見つからない
                fullPath = PATH_FORMAT.FormatWith(accTypePath, accNamePath, BaseModelTypeTable.Path[BaseModelType.COMMON], id);
                FbxUtility.CreateGameObject(fullPath, onCreated, null, LAYER);
			}, LAYER);
		}
	}
}
