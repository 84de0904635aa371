/*
 * Keeps the current volume and render-quality settings in static fields. Loads them from the local
 * cache through MultiTask batches and writes them back on save. LoadAll runs the volume load and
 * the render load as two tasks and calls onCompleted after both report done. Each load builds a
 * fresh settings object, fills it from cache callbacks, and replaces the stored one only when its
 * batch finishes.
 */
using System;
using SydeRel;

namespace Selsatia.Common
{
	/// <summary>
	/// option　マネージャ
	/// </summary>
	public static class MngOptionData
	{
		public static VolumeSetting	VolumeSetting { get { return mVolumeSetting; } }
		public static RenderSetting	RenderSetting { get { return mRenderSetting; } } 
		
		/// <summary>
		/// Start as default-constructed objects, so the getters return non-null values even before
		/// any load runs.
		/// </summary>
		static VolumeSetting	mVolumeSetting	= new VolumeSetting ();
		static RenderSetting	mRenderSetting	= new RenderSetting ();

		// ------------------------------------------
		// General

		/// <summary>
		/// すべてロード
		/// </summary>
		public static void LoadAll( Action onCompleted = null )
		{
			// 非同期のオプションタスクを設定
			MultiTask t = new MultiTask ();

			// 音量設定をロード
			t.Add( onEnded => 
			{
				// The loaded value is ignored here because LoadVolumeSetting has already stored
				// it. Only the completion signal is needed to end this task.
				LoadVolumeSetting( ( VolumeSetting ) => 
				{
					onEnded();
				});
			});

			// 品質設定をロード
			t.Add( onEnded => 
			{
				LoadRenderSetting( ( RenderSetting ) =>
				{
					onEnded();
				});
			});

			// タスク開始
			t.Play ( onCompleted );
		}

		// ------------------------------------------
		// 音量設定

		/// <summary>
		/// 音量設定をロード
		/// </summary>
		public static void LoadVolumeSetting( Action<VolumeSetting> onLoaded )
		{
			// 設定データ
			VolumeSetting setting	= new VolumeSetting ();

			// 非同期の設定ファイル読み込みタスクを設定
			MultiTask t = new MultiTask ();

			// BGM音量をキャッシュから読み込む
			t.Add( onEnded => 
			{
				// The value callback sets the field, and onEnded is passed separately so the batch
				// advances when the cache read finishes.
				GameData.CacheData.LoadFloatValue( CacheDataType.OPTION_BGM_VOLUME, value => 
				{
					setting.mBgmVolume	= value;
				}
				, onEnded );
			});

			// SE音量をキャッシュから読み込む
			t.Add( onEnded => 
			{
				GameData.CacheData.LoadFloatValue( CacheDataType.OPTION_SE_VOLUME, value => 
				{
					setting.mSeVolume	= value;
				}
				, onEnded );
			});

			// The stored setting is replaced only after both reads finish, so readers never see a
			// half-filled object.
			t.Play( () =>
			{
				// 保存
				mVolumeSetting	= setting;

				// コールバック実行
				onLoaded.Call ( setting );
			});
		}

		/// <summary>
		/// 音量設定を保存
		/// </summary>
		public static void SaveVolumeSetting( VolumeSetting setting )
		{
			// 保存
			mVolumeSetting	= setting;

			// インゲーム側でも使われるのでローカルに保存
			GameData.CacheData.Save ( CacheDataType.OPTION_BGM_VOLUME,	setting.mBgmVolume );
			// Both values are written even if only one changed. The in-memory setting is updated
			// first, before the cache writes.
			GameData.CacheData.Save ( CacheDataType.OPTION_SE_VOLUME,	setting.mSeVolume );
		}

		// ------------------------------------------
		// 画質設定

		/// <summary>
		/// 品質設定をロード
		/// </summary>
		public static void LoadRenderSetting( Action<RenderSetting> onLoaded )
		{
			// 設定データ
			RenderSetting setting	= new RenderSetting ();

			// 非同期の設定ファイル読み込みタスクを設定
			MultiTask t = new MultiTask ();

			// 品質設定をキャッシュから読み込む
			t.Add( onEnded => 
			{
				GameData.CacheData.LoadBoolValue( CacheDataType.OPTION_HIGH_QUALITY_RENDER, value => 
				{
					// An extra argument of true is passed to LoadBoolValue here. The volume loads
					// above pass no such argument.
					setting.mIsHighQuality	= value;
				}, onEnded, true );
			});

			// タスク開始
			t.Play( () =>
			{
				// 設定
				SetRenderSetting( setting );

				// コールバック実行
				onLoaded.Call ( setting );
			});
		}

		/// <summary>
		/// 品質設定を保存
		/// </summary>
		public static void SaveRenderSetting( RenderSetting setting )
		{
			// 設定
			SetRenderSetting( setting );

			// インゲーム側でも使われるのでローカルに保存
			GameData.CacheData.Save ( CacheDataType.OPTION_HIGH_QUALITY_RENDER,	setting.mIsHighQuality );
		}

		/// <summary>
		/// 品質を設定する
		/// </summary>
		private static void SetRenderSetting( RenderSetting setting )
		{
			// 保存
			mRenderSetting	= setting;
		}
	}
}
