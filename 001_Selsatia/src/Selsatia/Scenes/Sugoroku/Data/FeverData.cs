using UnityEngine;

namespace Selsatia.Scenes.Sugoroku.Data
{
	/// <summary>
	/// フィーバーデータ
	/// </summary>
	public class FeverData
	{
		/// <summary>
		/// フィーバーステート
		/// </summary>
		private FEVER_STATE mState;

		/// <summary>
		/// フィーバーカウント
		/// </summary>
		private int mFeverCount;

		public FeverData()
		{
			mState = FEVER_STATE.NONE;
		}

		/// <summary>
		/// フィーバーかどうか返します
		/// </summary>
		/// <value><c>true</c>フィーバー中です。<c>false</c>フィーバーから復帰中です。</value>
		public bool IsStart { get { return mState == FEVER_STATE.START; } }

		/// <summary>
		/// フィーバープレイ中かどうか返します
		/// </summary>
		/// <value><c>true</c>フィーバー中です。<c>false</c>フィーバー中ではありません。</value>
		public bool IsPlay { get { return mState == FEVER_STATE.PLAY; } }

		/// <summary>
		/// フィーバーステートを設定します
		/// </summary>
		/// <param name="state">フィーバーステート</param>
		private void SetState(FEVER_STATE state)
		{
			mState = state;
		}

		/// <summary>
		/// フィーバーセルからの復帰値を設定します
		/// </summary>
		/// <param name="count">カウント</param>
		public void SetCount(int count)
		{
			mFeverCount = count;
		}

		/// <summary>
		/// フィーバーセルからの復帰値を１加算します
		/// </summary>
		public void AddCount()
		{
			// No upper bound here; RemainingFinishCount reaches 0 once the count hits 5.
			SetCount (mFeverCount + 1);
		}

		/// <summary>
		/// フィーバーを開始する
		/// </summary>
		public void Start()
		{
			// Start and Play change only the state; the counter is untouched.
			this.SetState (FEVER_STATE.START);
		}

		/// <summary>
		/// フィーバーをプレイ中にする
		/// </summary>
		public void Play()
		{
			this.SetState (FEVER_STATE.PLAY);	
		}
		
		/// <summary>
		/// フィーバーを終了する
		/// </summary>
		public void Finish()
		{
			this.SetState (FEVER_STATE.NONE);
			// Finish also zeroes the counter, so the next fever counts from 0.
			this.SetCount (0);
		}
		
		/// <summary>
		/// フィーバータイム中のカウントを更新する
		/// </summary>
		public void Update()
		{
			this.AddCount ();
		}

		public int RemainingComboCount(int comboCount)
		{
			// Counts down from 5: a combo of 3 leaves 2, anything above 5 gives 0, and a negative
			// value caps at 5.
			return Mathf.Clamp (5 - comboCount, 0, 5);
		}

		public int RemainingFinishCount()
		{
			return Mathf.Clamp(5 - mFeverCount, 0, 5);
		}

		/// <summary>
		/// クリアを行います
		/// </summary>			
		public void Clear()
		{
			mState = FEVER_STATE.NONE;
			mFeverCount = 0;
		}
		
		/// <summary>
		/// フィーバー状態
		/// </summary>
		private enum FEVER_STATE
		{
			NONE,
			START,
			PLAY,
		}
	}
}
