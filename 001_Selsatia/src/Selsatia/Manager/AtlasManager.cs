using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using SydeRel;

namespace Selsatia.Manager
{
	/// <summary>
	/// Manage atlas class.
	/// アトラスを管理するクラス
	/// </summary>
	public static class AtlasManager
	{
		/// <summary>
		/// Cache loaded atlas list.
		/// キャッシュをロードしたアトラス リスト
		/// </summary>
		static readonly Dictionary<string, UIAtlas> mLoadedList = new Dictionary<string, UIAtlas>();

		/// <summary>
		/// List of loaded atlas.
		/// Read Only
		/// アトラスをロードしたリスト
		/// リードオンリー
		/// </summary>
		public static IDictionary<string, UIAtlas> LoadedList {
			// Returns the live cache itself, so changes made through it affect later loads.
			get { return mLoadedList; }
		}
		
		/// <summary>
		/// 初期化
		/// </summary>
		public static void Init()
		{
			// Drops every cached atlas reference.
			mLoadedList.Clear();
		}
		
		/// <summary>
		/// ロードをかける
		/// アトラスの名前でAtlasPathTableから調べる
		/// </summary>
		/// <param name="atlasName"></param>
		/// <param name="onLoaded"></param>
		public static void LoadToAtlasName(string atlasName, System.Action<UIAtlas> onLoaded)
		{
			var path = AtlasPathTable.Find(atlasName);
			Load(path, onLoaded);
		}
		
		/// <summary>
		/// ロードをかける
		/// </summary>
		/// <param name="path"></param>
		/// <param name="onLoaded"></param>
		public static void Load(string path, System.Action<UIAtlas> onLoaded)
		{
			// チェック
			if (mLoadedList.ContainsKey(path)) {
				onLoaded.Call(mLoadedList[path]);
				// If the same path is requested again before its first load finishes, it loads
				// twice. The first result is cached, and each caller gets the atlas its own load
				// returned.
				return;
			}
			
			// ロードして返す
			ResourcesManager.Load<GameObject>(path, go =>
			{
				// ロードしたゲームオブジェクトからアトラスのコンポーネント取得
				var atlas = go.GetComponentWithLog<UIAtlas>();

				// 持ってないか
				if (!mLoadedList.ContainsKey(path)) {
					// importリストに加える
					mLoadedList.Add(path, atlas);
				}
				// コールバックor、インポート済のを返す
				onLoaded.Call(atlas);
			});
		}
	}
}
