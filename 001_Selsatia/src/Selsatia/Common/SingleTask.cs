using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using SydeRel;

namespace Selsatia.Common
{
	/// <summary>
	/// シングルタスク.
	/// </summary>
	public sealed class SingleTask
	{
		private readonly List<Task> mList = new List<Task>();

		/// <summary>
		/// 再生中かを取得します。
		/// </summary>
		public bool IsPlay { get; private set; }

		/// <summary>
		/// ログを記録するかを設定します。
		/// </summary>
		public bool IsLog
		{
			private get;
			set;
		}

		/// <summary>
		/// リスト
		/// </summary>
		public IList<Task> List
		{
			get { return mList; }
		}

		/// <summary>
		/// タスクを追加します。
		/// </summary>
		public void Add(Action<Action> exec)
		{
			Add(string.Empty, exec);
		}

		/// <summary>
		/// タスクを追加します。
		/// </summary>
		public void Add(string name, Action<Action> exec)
		{
			Add(name, string.Empty, exec);
		}

		/// <summary>
		/// タスクを追加します。
		/// </summary>
		public void Add(string name, string detail, Action<Action> exec)
		{
			mList.Add(new Task(name, detail, exec));
		}

		/// <summary>
		/// 再生を開始します。
		/// </summary>
		/// <param name="onCompleted">再生組み合わせの終了時</param>
		public void Play(Action onCompleted)
		{
			// This final task calls onEnded before onCompleted. The queue therefore empties and
			// IsPlay is false by the time onCompleted runs, and onCompleted fires only after every
			// earlier queued task has ended.
			Add((onEnded) =>
			{
				onEnded.Call();
				onCompleted.Call();
			});

			Play();
		}

		/// <summary>
		/// 再生を開始します。
		/// </summary>
		public void Play()
		{
			// The head task stays in the list while it runs and is removed only when it signals
			// its end. An empty list just clears IsPlay.
			var task = mList.FirstOrDefault();
			if (task == null)
			{
				IsPlay = false;
				return;
			}

			IsPlay = true;
			var name = task.Name;
			
			// A task that never calls its end callback stalls the queue. Calling Play again while
			// the head is running does nothing, because Task.Exec ignores a second call.
			task.Exec(() => PlayNext());
		}

		/// <summary>
		/// 次の再生を行います。
		/// </summary>
		private void PlayNext()
		{
			// Guards RemoveAt(0) against an empty list.
			if (!mList.IsEmpty())
			{
				mList.RemoveAt(0);
			}
			
			Play();
		}

		/// <summary>
		/// リストからすべてのタスクを削除します。
		/// </summary>
		public void RemoveAll()
		{
			// Tasks are only marked disabled, not removed. They stay queued and end at once when
			// reached, so IsExist and IsExist(name) still report them until the queue is played
			// through.
			mList.ForEach((c) => c.Disable());
			IsPlay = false;
		}

		/// <summary>
		/// リストから該当名すべてのタスクを削除します。
		/// </summary>
		public void RemoveAll(string taskName)
		{
			mList.ForEach((c) =>
			{
				if (c.Name == taskName)
				{
					c.Disable();
				}
			});
		}

		/// <summary>
		/// 実行待ちのタスクが存在するかを取得します。
		/// </summary>
		/// <returns>true：存在する、false：存在しない</returns>
		public bool IsExist()
		{
			return mList.Count > 0;
		}

		/// <summary>
		/// 実行待ちのタスクが存在するかを取得します。
		/// </summary>
		/// <returns>true：存在する、false：存在しない</returns>
		public bool IsExist(string name)
		{
			return mList.Any((c) => c.Name == name);
		}

		/// <summary>
		/// クリアします。
		/// </summary>
		public void Clear()
		{
			RemoveAll();
		}

		/// <summary>
		/// Calls to Log are compiled away unless DEBUG_LOG is defined.
		/// </summary>
		[Conditional("DEBUG_LOG")]
		private void Log(string format, params object[] args)
		{
			if (!IsLog)
			{
				return;
			}
		}
	}
}
