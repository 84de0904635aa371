using System;
using SydeRel;

namespace Selsatia.Common
{
	/// <summary>
	/// タスククラス
	/// </summary>
	public sealed class Task
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public Task(Action<Action> exec) : this(string.Empty, string.Empty, exec)
		{
		}

		// タスク名
		private string mName = string.Empty;

		// メタデータ
		private string mDetail = string.Empty;

		// 実行する処理
		private event Action<Action> mExec = (a) => { };

		/// <summary>
		/// Execを追加する
		/// </summary>
		public void AddExec(Action exec)
		{
			// Added handlers never call the end callback. They are also dropped if Exec has
			// already run, because mExec is replaced after running.
			mExec += (act) =>
			{
				exec.Call();
			};
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public Task(string name, string detail, Action<Action> exec)
		{
			mName = name;
			mDetail = detail;
			mExec = exec;
			IsDisable = false;
			IsExec = false;
		}

		/// <summary>
		/// 再生中かを取得します。
		/// </summary>
		public bool IsExec { get; private set; }

		/// <summary>
		/// 無視を行うかを取得します。
		/// </summary>
		public bool IsDisable { get; private set; }

		/// <summary>
		/// 名前を取得します。
		/// </summary>
		public string Name { get { return mName; } }

		/// <summary>
		/// メタデータを取得します。
		/// </summary>
		public string Detail { get { return mDetail; } }

		/// <summary>
		/// 再生を行います。
		/// </summary>
		public void Exec(Action ended)
		{
			// A disabled task ends at once, so the queue moves past it.
			if (IsDisable)
			{
				ended.Call();
				return;
			}

			if (IsExec)
			{
				return;
			}

			IsExec = true;
			mExec.Call(ended);
			// IsExec is never reset, so a task runs at most once.
			mExec = (a) => { };
		}

		/// <summary>
		/// 無視を行います。
		/// </summary>
		public void Disable()
		{
			IsDisable = true;
		}
	}
}
