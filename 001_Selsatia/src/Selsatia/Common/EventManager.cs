/*
 * Holds the game's named events, flow flags and task queue in one static hub. Each field is an
 * EventSeq created once, and callers subscribe with += and fire with Call. The static constructor
 * ties the start and end events of the title, build, bet, sugoroku and digest phases to boolean
 * flags, which Init and Clear reset. Tasks go into a shared SingleTask, and every AddTask tries to
 * start playback through PlayTask, which applies the tutorial and my-page conditions. The EventSeq
 * classes wrap a delegate event for zero to three arguments and give it operator syntax.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;

using SydeRel;

using Selsatia.Scenes.Sugoroku;
using Selsatia.Data;

using Selsatia.Common.Users;

using Selsatia.Scenes.MyPage2;
using Selsatia.Manager;
using LordaNia;
namespace Selsatia.Common
{
	public static class EventManager
	{
		/// <summary>
		/// The one queue behind every AddTask, RemoveTask, IsExistTask and TaskList call; Clear
		/// empties it.
		/// </summary>
		static SingleTask mTask = new SingleTask();

		#region チュートリアル関係のイベント

		/// <summary>タイトルのシーンに入った時のイベント.</summary>
		public static EventSeq mTitleStart = EventSeq.Create();

		/// <summary>タイトルのシーンを抜けたときのイベント.</summary>
		public static EventSeq mTitleEnd = EventSeq.Create();

		/// <summary>マイページのシーンを抜けた時のイベント.</summary>
		public static EventSeq mMyPageEnd = EventSeq.Create();

		/// <summary>ドラフトシーンに入った時のイベント.</summary>
		public static EventSeq mDraftSceneStart = EventSeq.Create();

		/// <summary>ドラフトシーンを抜けた時のイベント.</summary>
		public static EventSeq mDraftSceneEnd = EventSeq.Create();

		/// <summary>チュートリアルが完了した時のイベント.</summary>
		public static EventSeq mTutorialEnd = EventSeq.Create();

		/// <summary>建築物をセットすることができる状態になった時のイベント.</summary>
		public static EventSeq mBuildStart = EventSeq.Create();

		/// <summary>建築中の状態から抜けた時のイベント.</summary>
		public static EventSeq mBuildEnd = EventSeq.Create();

		/// <summary>建築物を配置完了した時のイベント.</summary>
		public static EventSeq mSetBuildingEnd = EventSeq.Create();

		/// <summary>建築物を撤去完了した時のイベント.</summary>
		public static EventSeq mRemoveBuildingEnd = EventSeq.Create();

		/// <summary>FCベッドの時のイベント.</summary>
		public static EventSeq mBetStart = EventSeq.Create();

		/// <summary>Fcベッド含めた賭け処理を抜けた時のイベント.</summary>
		public static EventSeq mBetEnd = EventSeq.Create();

		/// <summary>すごろくに入った時のイベント.</summary>
		public static EventSeq mSugorokutStart = EventSeq.Create();

		/// <summary>すごろくを抜けた時のイベント.</summary>
		public static EventSeq mSugorokuEnd = EventSeq.Create();

		/// <summary>ダイジェストに入った時のイベント.</summary>
		public static EventSeq mDigestStart = EventSeq.Create();

		/// <summary>ダイジェストを抜けた時のイベント.</summary>
		public static EventSeq mDigestEnd = EventSeq.Create();

		/// <summary>球場のレンタル退去警告が出た時のイベント.</summary>
		public static EventSeq mBetRankDown = EventSeq.Create();

		/// <summary>簡単にキャラクターが装備できるデバッグ用のコードを利用した時のイベント.</summary>
		public static EventSeq mDebugCharaEvent = EventSeq.Create();

		/// <summary>依存エラー解消の為にタイトルに戻った時のイベント.</summary>
		public static EventSeq mResume = EventSeq.Create();

		/// <summary>球場情報が更新された時のイベント.</summary>
		public static EventSeq mUpdateStadiumInfo = EventSeq.Create();

		/// <summary>ダイヤモンド更新イベント.引数はUpgradeStadiumDialog.Open参照</summary>
		public static EventSeq<uint, uint> mUpgradeStadium = EventSeq<uint, uint>.Create();

		/// <summary>取り終わりになるの.</summary>
		public static EventSeq mHoldStaduim = EventSeq.Create();

		/// <summary>マイページトップ状態で、毎月集金等が始まる状態のイベント</summary>
		public static EventSeq mSetBuildingMode = EventSeq.Create();

		/// <summary>ビルドが始まることがわかる直前のイベント</summary>
		public static EventSeq mChangedTargetBuildPlace = EventSeq.Create();

		/// <summary>月締め結果画面のラストで使用される,アイテム追加イベント</summary>
		public static EventSeq<MonthlyAddItemData> mMonthResultRewardItem = EventSeq<MonthlyAddItemData>.Create();

		/// <summary>マイページで建物を開いて再生しているとき・タウンのズレ防止</summary>
		public static EventSeq<ReadOnlyCollection<TownCharacterBaseData>, Action> mCreateTownCharacter
			= EventSeq
				<ReadOnlyCollection<TownCharacterBaseData>, Action>
				.Create()
			;

		/// <summary>マイページで建物を開く時・タウンのズレ防止(イベントが切断するタイミング)</summary>
		public static EventSeq<ReadOnlyCollection<TownCharacterBaseData>> mRemoveTownCharacter
			= EventSeq
				<ReadOnlyCollection<TownCharacterBaseData>>
				.Create()
			;

		/// <summary>Mypage関係で実行する時に使用.</summary>
		public static EventSeq<ReadOnlyCollection<TownCharacterBaseData>> mChangeTownCharacter
			= EventSeq
				<ReadOnlyCollection<TownCharacterBaseData>>
				.Create()
			;

		/// <summary>Mypageで月の基地がスタートした時に呼ばれる.</summary>
		public static EventSeq<ulong> mOpenSugorokuStartDialog = EventSeq<ulong>.Create();

		/// <summary>Mypageで建物をクリックした時に呼ばれる.</summary>
		public static EventSeq<ulong> mStartTransitonBuildingListScene = EventSeq<ulong>.Create();

		/// <summary>建物のステータスが更新された時に呼ばれる.</summary>
		public static EventSeq mUpdateBuildingStatus = EventSeq.Create();

		/// <summary>つぶやきバルーンが表示された時.</summary>
		public static EventSeq<TownCharacterBaseData>mDispStartTownCharacterBalloon = EventSeq<TownCharacterBaseData>.Create();

		/// <summary>
		/// Subscribers run when the newcomer flow ends, and the static constructor chains
		/// mStartDraftEndAnnounce onto it.
		/// </summary>
		public static EventSeq mNewComerEnd = EventSeq.Create();
		
		/// <summary>ドラフトスタートアナウンス終了直前に消化されるやつ</summary>
		public static EventSeq mStartDraftEndAnnounce = EventSeq.Create();

		/// <summary>
		/// 建物からスタッフを離そうとする直前に呼ばれる.
		/// </summary>
		public static EventSeq mReaveBuilding = EventSeq.Create();
		/// <summary>
		/// Runs once, before the first use of any EventManager member, so the phase flags follow
		/// their events from then on without callers having to register anything.
		/// </summary>
		static EventManager()
		{
			// Each phase flag is set by its Start event and cleared by its End event; firing
			// mBetStart, for example, makes IsBet true until mBetEnd fires or Clear runs.
			mTitleStart += () => IsTitle = true;
			mBuildStart += () => IsBuild = true;
			mBetStart += () => IsBet = true;
			mSugorokutStart += () => IsSugoroku = true;
			mDigestStart += () => IsDigest = true;
			
			mTitleEnd += () => IsTitle = false;
			mBuildEnd += () => IsBuild = false;
			mBetEnd += () => IsBet = false;
			mSugorokuEnd += () => IsSugoroku = false;
			mDigestEnd += () => IsDigest = false;

			// Firing mNewComerEnd also fires mStartDraftEndAnnounce, after any handlers that were
			// added to mNewComerEnd before this one.
			mNewComerEnd += () => mStartDraftEndAnnounce.Call();
		}
		#endregion

		#region プロパティ

		/// <summary>現在のシーン名.</summary>
		private static string CurrentSceneName { get { return LoadSceneManager.CurrentSceneName; } }

		/// <summary>タイトルシーンか</summary>
		public static bool IsTitle { get; private set; }

		/// <summary>TutorialPlayのシーンか</summary>
		public static bool IsTutorlal
		{
			get
			{
				// IsTutorlal and IsTutorialPlayCircleCompleted read the same MngTutorialInfo.IsEnd
				// value and are always opposites.
				return MngTutorialInfo.IsEnd == false;
			}
		}

		/// <summary>TutorialのPlayが終了した状態か</summary>
		public static bool IsTutorialPlayCircleCompleted
		{
			get
			{
				return MngTutorialInfo.IsEnd;
			}
		}

		/// <summary>建築物をセットすることができる状態か</summary>
		public static bool IsBuild { get; private set; }

		/// <summary>方角かをチェック.</summary>
		public static bool IsBet { get; private set; }

		/// <summary>すごろくフェーズか.</summary>
		public static bool IsSugoroku { get; private set; }

		/// <summary>ダイジェストかどうか.</summary>
		public static bool IsDigest { get; private set; }

		/// <summary>依存エラー解消の為にタイトルに戻ったかどうか.</summary>
		public static bool IsResume { get; set; }

		/// <summary>タスクリスト</summary>
		public static IList<Task> TaskList { get { return mTask.List; } }
		#endregion


		#region メソッド

		/// <summary>
		/// タイトルに入るまでのリセットしたい処理を設置
		/// </summary>
		public static void Init()
		{
			// IsTitle is reset only here, not in Clear, and IsResume is reset by neither.
			IsTitle = false;
			Clear();
		}

		public static void Clear()
		{
			// IsTitle and IsResume keep their values here.
			IsBuild = false;
			IsBet = false;
			IsSugoroku = false;
			IsDigest = false;

			// Replacing the instance drops every handler that was subscribed to mSetBuildingMode;
			// code that kept the old reference keeps firing an EventSeq that EventManager no
			// longer holds.
			mSetBuildingMode = EventSeq.Create();

			// Also clears tasks that are queued or playing, so their completions never arrive.
			mTask.RemoveAll();
		}

		#region タスク

		/// <summary>
		/// タスクを追加.
		/// ※末尾にexec.Call();は必ず付けること.
		/// </summary>
		public static void AddTask(Action<Action> exec)
		{
			// The overloads chain to the three-argument form, filling an empty name and detail.
			AddTask(String.Empty, exec);
		}

		/// <summary>
		/// タスクを追加.
		/// ※末尾にexec.Call();は必ず付けること.
		/// </summary>
		public static void AddTask(string taskName, Action<Action> exec)
		{
			AddTask(taskName, String.Empty, exec);
		}

		/// <summary>
		/// タスクを追加.
		/// ※末尾にexec.Call();は必ず付けること.
		/// </summary>
		public static void AddTask(string taskName, string detail,
		                           Action<Action> exec)
		{
			// The task is always queued; PlayTask decides whether playback starts now or waits for
			// a later call.
			mTask.Add(taskName, detail, exec);
			
			PlayTask();
		}

		/// <summary>再生されていなかったら.</summary>
		public static void PlayTask()
		{
			// && binds tighter than ||, so playback starts whenever the tutorial has not ended,
			// even if the queue is already playing; after the tutorial it needs the my-page top
			// state, no open UIScalingDialog and an idle queue, in that order.
			if (!MngTutorialInfo.IsEnd ||
				MyPageScene.IsTopState && !UIScalingDialog.AnyOpen && !mTask.IsPlay)
			{
				mTask.Play();
			}
		}

		/// <summary>
		/// 終了したタスクを削除.
		/// ※タスク名を定数で管理していない為、一応けして問題ない.
		/// </summary>
		public static void RemoveTask(string taskName)
		{
			// Removes by name, so every task queued under that name goes, including tasks added
			// with an empty name when an empty string is passed.
			mTask.RemoveAll(taskName);
		}

		/// <summary>タスクが存在するか.</summary>
		public static bool IsExistTask()
		{
			return mTask.IsExist();
		}
		#endregion
		#endregion
	}

	/// <summary>EventSeq.</summary>
	public class EventSeq
	{
		/// <summary>
		/// The private constructor leaves Create as the only way to get an instance.
		/// </summary>
		EventSeq() {}

		public event Action mEvent;

		/// <summary>呼び出し.</summary>
		public void Call()
		{
			mEvent.Call();
		}

		/// <summary>インスタンスを生成.</summary>
		public static EventSeq Create()
		{
			return new EventSeq();
		}

		/// <summary>登録.</summary>
		public static EventSeq operator +(EventSeq self, Action act)
		{
			// Returns the same instance it changed, so "x += act" assigns x its own object and
			// handlers build up on that one shared EventSeq.
			self.mEvent += act;
			return self;
		}

		/// <summary>登録解除.</summary>
		public static EventSeq operator -(EventSeq self, Action act)
		{
			// Removes one registration of that delegate; removing a delegate that was never added
			// leaves the handlers as they were.
			self.mEvent -= act;
			return self;
		}
	}

	/// <summary>EventSeq.</summary>
	public class EventSeq<T>
	{
		EventSeq() {}

		public event Action<T> mEvent;

		/// <summary>呼び出し.</summary>
		public void Call([Optional]T param)
		{
			// Because param is marked Optional, callers may write Call() and subscribers get
			// default(T).
			mEvent.Call(param);
		}

		/// <summary>インスタンスを生成.</summary>
		public static EventSeq<T> Create()
		{
			return new EventSeq<T>();
		}

		/// <summary>登録.</summary>
		public static EventSeq<T> operator +(EventSeq<T> self, Action<T> act)
		{
			self.mEvent += act;
			return self;
		}

		/// <summary>登録解除.</summary>
		public static EventSeq<T> operator -(EventSeq<T> self, Action<T> act)
		{
			self.mEvent -= act;
			return self;
		}
	}

	/// <summary>EventSeq.</summary>
	public class EventSeq<T1, T2>
	{
		EventSeq() {}

		public event Action<T1, T2> mEvent;

		/// <summary>呼び出し.</summary>
		public void Call([Optional]T1 param1, [Optional]T2 param2)
		{
			// Either argument may be left out; an omitted one arrives as the default of its type.
			mEvent.Call(param1, param2);
		}

		/// <summary>インスタンスを生成.</summary>
		public static EventSeq<T1, T2> Create()
		{
			return new EventSeq<T1, T2>();
		}

		/// <summary>登録.</summary>
		public static EventSeq<T1, T2> operator +(EventSeq<T1, T2> self, Action<T1, T2> act)
		{
			self.mEvent += act;
			return self;
		}

		/// <summary>登録解除.</summary>
		public static EventSeq<T1, T2> operator -(EventSeq<T1, T2> self, Action<T1, T2> act)
		{
			self.mEvent -= act;
			return self;
		}
	}

	/// <summary>
	/// Same pattern for three arguments: a private constructor, Create, Call with optional
	/// parameters, and += and -= that change and return the same instance.
	/// </summary>
	public class EventSeq<T1, T2, T3>
	{
		EventSeq() {}

		public event Action<T1, T2, T3> mEvent;

		/// <summary>呼び出し.</summary>
		public void Call([Optional]T1 param1, [Optional]T2 param2, [Optional]T3 param3)
		{
			mEvent.Call(param1, param2, param3);
		}

		/// <summary>インスタンスを生成.</summary>
		public static EventSeq<T1, T2, T3> Create()
		{
			return new EventSeq<T1, T2, T3>();
		}

		/// <summary>登録.</summary>
		public static EventSeq<T1, T2, T3> operator +(EventSeq<T1, T2, T3> self, Action<T1, T2, T3> act)
		{
			self.mEvent += act;
			return self;
		}

		/// <summary>登録解除.</summary>
		public static EventSeq<T1, T2, T3> operator -(EventSeq<T1, T2, T3> self, Action<T1, T2, T3> act)
		{
			self.mEvent -= act;
			return self;
		}
	}
}
