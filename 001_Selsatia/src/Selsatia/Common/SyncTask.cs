/*
 * Keeps one SingleTask queue for each TaskType value, all created up front in the static
 * constructor, so tasks added under a type run one after another when that type is played.
 */
using System;
using System.Collections.Generic;

using SydeRel;

namespace Selsatia.Common
{
	/// <summary>
	/// 同期処理
	/// </summary>
	public static class SyncTask
	{
		/// <summary>
		/// 処理を格納したタスクテーブル
		/// </summary>
		private static readonly Dictionary<TaskType, SingleTask> mTable;

		static SyncTask()
		{
			mTable = new Dictionary<TaskType, SingleTask>();

			foreach (TaskType type in Enum.GetValues(typeof(TaskType)))
			{
				mTable.Add(type, new SingleTask());
			}
		}

		/// <summary>
		/// タスクを追加します。
		/// </summary>
		/// <param name="type">再生する型を指定します。</param>
		/// <param name="execs">タスクを指定します。</param>
		public static void Add(TaskType type, params Action<Action>[] execs)
		{
			execs.ForEach((exec) =>
			{
				mTable[type].Add(exec);
			});
		}

		/// <summary>
		/// タスクを追加します。
		/// </summary>
		/// <param name="type">再生する型を指定します。</param>
		/// <param name="exec">タスクを指定します。</param>
		public static void Add(TaskType type, string message, Action<Action> exec)
		{
			// The stopwatch stops when exec calls its completion callback, just before the queue
			// moves on.
			Add(type, (onEnded) =>
			{
				DebugStopWatch.Start(message);
				exec.Call(() =>
				{
					DebugStopWatch.Stop();
					onEnded.Call();
				});
			});
		}


		public static void Play(TaskType type)
		{
			mTable[type].Play();
		}

		/// <summary>
		/// Tasks are only disabled, not removed, so IsExist stays true until Play runs through
		/// them, each one ending at once.
		/// </summary>
		public static void RemoveAll(TaskType type)
		{
			mTable[type].RemoveAll();
		}

		public static bool IsExist(TaskType type)
		{
			return mTable[type].IsExist();
		}

		public static void Clear()
		{
			mTable.ForEach((task) => task.Value.Clear());
		}
	}
}
