using System;
using LordaNia;
using SydeRel;


namespace Selsatia.Common.CutEvent
{
	/// <summary>
	/// SetInstance must be called before Load, and before any queued news task runs. Both use
	/// mInstance without a null check.
	/// </summary>
	public static class CutEventNewsManager
	{
		/// <summary>
		/// 管理するNewsUiインスタンスの登録
		/// </summary>
		/// <param name="managedInstance">インスタンスUIインスタンス</param>
		public static void SetInstance( CutEventNewsUi managedInstance )
		{
			mInstance = managedInstance;
		}

		/// <summary>
		/// ニュースデータをロードして完了時に通知する
		/// </summary>
		/// <param name="onLoaded">ロード完了に呼ばれます</param>
		public static void Load( Action onLoaded )
		{
			mInstance.Load( onLoaded );
		}

		// 連打イベント挙動事情の関係上、NewsId OR 文字列が渡される。NewsIdの名称は連打ではつかえないので文字列をつかう
		public const string EnumPrefix = "Id_";

		// エンムを指定してNewsDataを再生する
		public static void Open( NewsId id, params object[] args )
		{
			Open( id, () => { }, args );
		}

		// エンムを指定してNewsDataを再生する
		public static void Open( NewsId id, ClNewCharacterMst charaMst, params object[] args )
		{
			Open( id, charaMst, () => { }, args );
		}

		/// <summary>
		/// エンムを指定してNewsDataを再生する
		/// </summary>
		/// <param name="id">エンム</param>
		/// <param name="onCompleted">エンドフレームに呼ばれます</param>
		/// <param name="args">LordaNia: ニュースのデータベースの{}に使う変数</param>
		public static void Open( NewsId id, Action onCompleted, params object[] args )
		{
			Open( id, (ClNewCharacterMst)null, onCompleted, args );
		}

		/// <summary>
		/// エンムを指定してNewsDataを再生する
		/// </summary>
		/// <param name="id">エンム</param>
		/// <param name="charaMst">LordaNia.ClNewCharacterMst</param>
		/// <param name="onCompleted">エンドフレームに呼ばれます</param>
		/// <param name="args">LordaNia: ニュースのデータベースの{}に使う変数</param>
		public static void Open( NewsId id, ClNewCharacterMst charaMst, Action onCompleted, params object[] args )
		{
			//イベント連打方式の場合、IDに直接switch-caseを使えないので文字列にして渡す
			//プレフィックスを消す
			string strId = id.ToString().Replace( EnumPrefix, string.Empty );
			// Every occurrence of the prefix is removed, not only a leading one. For example,
			// NewsId.Id_10000 becomes "10000".
			Open( strId, charaMst, onCompleted, args );
		}

		// 文字列を指定してNewsDataを再生する
		public static void Open( string id, params object[] args )
		{
			Open( id, () => { }, args );
		}

		// 文字列を指定してNewsDataを再生する
		public static void Open( string id, ClNewCharacterMst charaMst, params object[] args )
		{
			Open( id, charaMst, () => { }, args );
		}

		/// <summary>
		/// 文字列を指定してNewsDataを再生する
		/// </summary>
		/// <param name="id">ニュースDBのID</param>
		/// <param name="onCompleted">エンドフレームに呼ばれます</param>
		/// <param name="args">LordaNia: ニュースのデータベースの{}に使う変数</param>
		public static void Open( string id, Action onCompleted, params object[] args )
		{
			Open( id, (ClNewCharacterMst)null, onCompleted, args );
		}

		/// <summary>
		/// 文字列を指定してNewsDataを再生する
		/// </summary>
		/// <param name="id">ニュースDBのID</param>
		/// <param name="charaMst">LordaNia.ClNewCharacterMst</param>
		/// <param name="onCompleted">エンドフレームに呼ばれます</param>
		/// <param name="args">LordaNia: ニュースのデータベースの{}に使う変数</param>
		public static void Open( string id, ClNewCharacterMst charaMst, Action onCompleted, params object[] args )
		{
			var newsMst = ClCutEventNewsTable.Find( id );
			if( newsMst == null )
			{
				// An unknown id throws instead of being skipped.
				throw new ArgumentException( "Can not find the corresponding master to id" );
			}

			Open( newsMst, charaMst, onCompleted, args );
		}

		/// <summary>
		/// ニューススタートテレビを再生する
		/// </summary>
		/// <param name="newsMst">ニュースマスター</param>
		/// <param name="args">マスターが{}を含んでいる場合の置き換え先に使用する文字列</param>
		public static void Open( ClCutEventNewsMst newsMst, ClNewCharacterMst charaMst, params object[] args )
		{
			Open( newsMst, charaMst, () => { }, args );
		}

		/// <summary>
		/// EventManagerに「ニューススタートテレビを再生する」タスクを登録する
		/// </summary>
		/// <param name="newsMst">ニュースマスター</param>
		/// <param name="onCompleted">完了時に呼びたいメソッド</param>
		/// <param name="args">マスターが{}を含んでいる場合の置き換え先に使用する文字列</param>
		public static void Open( ClCutEventNewsMst newsMst, ClNewCharacterMst charaMst, Action onCompleted, params object[] args )
		{
			// The data is built now, so the body is formatted with the args at call time, not when
			// the task runs.
			Open( new CutEventNewsData( newsMst, charaMst, args ), onCompleted );
		}

		public static void Open( CutEventNewsData data, Action onCompleted )
		{
			// Playback is handed to EventManager as a task. mInstance is read only when that task
			// runs.
			EventManager.AddTask( "CutEventNews:" + data.NewsType, data.Title, ( ended ) =>
			{
				// The caller's callback runs before the task reports that it has ended.
				Action newEnded = () =>
				{
					//終了時に最初に登録されていたコールバックを実行
					onCompleted.Call();

					ended();
				};
				mInstance.Open( data, newEnded );
			} );
		}

		private static CutEventNewsUi mInstance = null;
	}
}
