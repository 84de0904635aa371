using System;
using UnityEngine;

namespace Selsatia.Common.Time {

	/// <summary>
	/// 制限付きタイマー.
	/// </summary>
	public sealed class Timer : IDisposable {
		#region Event
		/// <summary>
		/// Starts as a no-op so End can raise it with no subscribers attached. Dispose puts the
		/// no-op back.
		/// </summary>
		public event Action mEnded = () => { };
		#endregion

		Timer() {
		}

		#region Properties
		/// <summary>
		/// カウント中の時間を取得.
		/// </summary>
		public float Time { get; set; }

		/// <summary>
		/// 制限時間を取得.
		/// </summary>
		public float Duration { get; set; }

		/// <summary>
		/// 最大値をなっているかを取得.
		/// </summary>
		public bool IsEnd {
			// A Duration of 0 or less counts as ended at once. Update then returns early and never
			// raises mEnded.
			get { return Duration <= Time; }
		}

		/// <summary>
		/// 現在の進行度合.
		/// </summary>
		public float Amount {
			// InverseLerp clamps the result to 0..1, and it gives 0 when Duration is 0.
			get { return Mathf.InverseLerp( 0, Duration, Time ); }
		}

		public float InverseAmount {
			get { return 1f - Amount; }
		}

		/// <summary>
		/// フレーム単位カウンターであるか.
		/// </summary>
		public bool IsFrameCount { get; set; }
		#endregion

		#region NonStatic Methods

		/// <summary>
		/// 初期化.
		/// </summary>
		public void Init() {
			Time = 0;
		}

		public void InverseTime() {
			// Mirrors the progress. For example, with Duration 10 and Time 3, Time becomes 7.
			Time = Duration * InverseAmount;
		}

		public void SetDuraion( float duration ) {
			var tempDuration = Duration;
			Duration = duration;
			// Keeps the progress fraction. For example, with Time 5 of 10, SetDuraion(20) gives
			// Time 10. If the old Duration was 0, Time is reset to 0.
			Time *= tempDuration != 0 ? Duration / tempDuration : 0;
		}

		/// <summary>
		/// 更新.
		/// </summary>
		public void Update() {
			if( IsEnd ) { return; }
			// In frame mode each call adds 1/60, so a Duration of 1 ends after 60 calls.
			Time += IsFrameCount ? ( 1f / 60f ) : UnityEngine.Time.deltaTime;

			// Checking again after the step means mEnded fires only on the call that reaches
			// Duration. End then sets Time back to exactly Duration.
			if( IsEnd ) {
				End();
				return;
			}
		}

		/// <summary>
		/// 終了へ飛ばす.
		/// </summary>
		public void End() {
			Time = Duration;
			mEnded();
		}

		public void Dispose() {
			mEnded = () => { };
		}
		#endregion

		#region Static Methods
		/// <summary>
		/// インスタンス生成.
		/// </summary>
		public static Timer Create() { return new Timer(); }

		/// <summary>
		/// インスタンス生成.インスタンス生成時に制限時間を指定できます.
		/// </summary>
		/// <param name="duration"> 制限時間 </param>
		public static Timer CreateAtDuration( float duration ) { return new Timer { Duration = duration }; }

		/// <summary>
		/// インスタンス生成.インスタンス生成時に制限時間を指定できます.
		/// </summary>
		/// <param name="duration"> フレーム数で制限時間を指定できます. </param>
		public static Timer CreateAtFrameCount( float duration ) { return new Timer { Duration = duration, IsFrameCount = true }; }
		#endregion
	} // class Timer
} // namespace Selsatia
