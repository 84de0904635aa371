// Stand-in for Unity's engine (UnityEngine): what a coroutine may yield.
using System.Collections;

namespace UnityEngine
{
	public class YieldInstruction { }

	public sealed class Coroutine : YieldInstruction
	{
		internal IEnumerator mRoutine;
		internal MonoBehaviour mOwner;
		internal bool mDone;
		internal Coroutine mWaitingOn;
		internal float mWakeTime;
		internal bool mEndOfFrame;
		/// <summary>The frame it was started in: started in a frame's Update, it goes on in the next frame, as in Unity.</summary>
		internal int mStartFrame;
	}

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal readonly float mSeconds;
		public WaitForSeconds(float seconds) { mSeconds = seconds; }
	}

	public sealed class WaitForEndOfFrame : YieldInstruction { }

	public sealed class WaitForFixedUpdate : YieldInstruction { }

	public abstract class CustomYieldInstruction : IEnumerator
	{
		public abstract bool keepWaiting { get; }
		public object Current { get { return null; } }
		public bool MoveNext() { return keepWaiting; }
		public virtual void Reset() { }
	}

	public sealed class WaitUntil : CustomYieldInstruction
	{
		private readonly System.Func<bool> mPredicate;
		public WaitUntil(System.Func<bool> predicate) { mPredicate = predicate; }
		public override bool keepWaiting { get { return !mPredicate(); } }
	}

	public sealed class WaitWhile : CustomYieldInstruction
	{
		private readonly System.Func<bool> mPredicate;
		public WaitWhile(System.Func<bool> predicate) { mPredicate = predicate; }
		public override bool keepWaiting { get { return mPredicate(); } }
	}

	/// <summary>A load or request that finishes later; a coroutine that yields it waits for isDone.</summary>
	public class AsyncOperation : YieldInstruction
	{
		public virtual bool isDone { get; protected internal set; }
		public virtual float progress { get { return isDone ? 1f : 0f; } }
		public int priority { get; set; }
		public bool allowSceneActivation { get; set; } = true;
	}
}
