using System.Collections.Generic;

namespace SydeRel
{
	/// <summary>
	/// 状態遷移管理: holds one IState per number and runs the current one for its owner.
	/// </summary>
	public class CStateManager<T> where T : class
	{
		private readonly T mOwner;
		private readonly IState<T>[] mStates;
		private int mState = -1;

		public CStateManager(T owner, int size)
		{
			mOwner = owner;
			mStates = new IState<T>[size];
		}

		public void add(int state, IState<T> value)
		{
			mStates[state] = value;
		}

		public int getState()
		{
			return mState;
		}

		/// <summary>Ends the current state, then begins the new one.</summary>
		public void setState(int state)
		{
			if (mState >= 0 && mStates[mState] != null)
			{
				mStates[mState].end(mOwner);
			}
			mState = state;
			if (mStates[state] != null)
			{
				mStates[state].begin(mOwner);
			}
		}

		public void update()
		{
			if (mState >= 0 && mStates[mState] != null)
			{
				mStates[mState].update(mOwner);
			}
		}
	}
}
