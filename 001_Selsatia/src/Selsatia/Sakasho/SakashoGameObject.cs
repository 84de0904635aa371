/*
 * Provides the single persistent Unity object that hosts the Sakasho SDK components.
 * CreateGameObject creates the "Sakasho" GameObject while none exists and otherwise returns the
 * cached component. Awake marks the object to survive scene loads. Init then writes the server
 * mode, game id and common key into the SakashoInitializer on the same GameObject.
 */
using Selsatia.Sakasho;
using SydeRel;
using UnityEngine;

namespace Selsatia.Sakasho
{
	/// <summary>Sakashoのゲームでも共通で扱うSDK側の情報を記録</summary>
	[DisallowMultipleComponent]
	public class SakashoGameObject : CachableMonoBehaviour
	{
		/// <summary>GameObject名.</summary>
		private const string GAMEOBJECT_NAME = "Sakasho";

		/// <summary>インスタンス.</summary>
		private static SakashoGameObject mInstance;

		/// <summary>サーバはSandBoxかProductionかの設定情報.</summary>
		private SakashoInitializer mInitializer;

		/// <summary>Sakashoからのコールバック.</summary>
		private SakashoCallback mCallback;

		/// <summary>インスタンスを生成する.</summary>
		public SakashoGameObject() { }

		/// <summary>シーン遷移でオブジェクト削除されないように設定.</summary>
		private void Awake()
		{
			DontDestroyOnLoad(gameObject);
		}
	
		/// <summary>初期値の設定.</summary>
		///
		/// <param name="serverMode">サーバの場所情報.</param>
		/// <param name="gameId">ゲームのID.</param>
		/// <param name="commonKey">共通キー.</param>
		public void Init(
			int serverMode,
			string gameId,
			string commonKey)
		{
			// Components are looked up only on the first Init and reused on later calls, so Init
			// can be called again to change settings.
			mInitializer =
				this.mInitializer ?? gameObject.SafeGetComponent<SakashoInitializer>();

			mCallback    =
				this.mCallback ?? gameObject.SafeGetComponent<SakashoCallback>();

			mInitializer.serverMode        = serverMode;
			mInitializer.sakashoGameId     = gameId;
			mInitializer.sakashoCommonKey  = commonKey;
		}

		/// <summary>ゲームオブジェクトの生成.</summary>
		///
		/// <returns>生成したSakashoGameObject.</returns>
		public static SakashoGameObject CreateGameObject()
		{
			if(mInstance != null) { return mInstance; }

			var gameObject = new GameObject(GAMEOBJECT_NAME);
			mInstance = gameObject.SafeGetComponent<SakashoGameObject>();
			return mInstance;
		}
	}
}
