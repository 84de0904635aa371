/*
 * Produces a value that speeds up over repeated Update calls. After Init and Start, Update first
 * counts down a delay, then adds a growing acceleration to the value and clamps it between 0 and a
 * cap.
 */
using UnityEngine;

namespace Selsatia.Common
{
	public class Accel
	{
		
		#region static fields

		private const float ACCEL_START = 0.0005f;

		private const float ACCEL_MAX = 10.0f;
		private const float POW = 1000;

		#endregion

		
		#region fields

		private float mAccelAdd;

		private float mAccelMax;

		private float mAccel;

		private float mValue;

		private int mDelay;

		private int mTime;

		#endregion

		
		#region

		public bool IsStop {
			get;
			private set;
		}

		public float GetValue { get{ return this.mValue; } }

		public bool IsDelay { get{ return this.mTime < this.mDelay; } }

		#endregion

		#region constructor
		
		public Accel ()
		{
			Init (POW, 0);
		}
		#endregion

		public void Init(float pow, int delay = 15){
			// Step and cap scale with pow over 1000. For example, pow 2000 gives a step of 0.001
			// and a cap of 20.
			this.mAccelAdd = ACCEL_START * (pow/POW);
			this.mAccelMax = ACCEL_MAX * (pow/POW);
			this.mAccel = 0;
			this.mValue = 0;
			this.mTime = 0;
			this.mDelay = delay;
			// Init leaves the object stopped, so Update does nothing until Start is called.
			this.IsStop = true;
		}

		public void Start()
		{
			this.IsStop = false;
		}

		public void Update()
		{
			if (this.IsStop) 
				return;
			
			// With delay 15, calls 1 to 14 only count. The 15th call reaches mTime 15 and also
			// moves the value.
			if (IsDelay) {
				this.mTime++;

				if(IsDelay)
					return;
			}

			this.mAccel += this.mAccelAdd;

			this.mValue += this.mAccel;

			this.mValue = Mathf.Clamp ( this.mValue, 0, this.mAccelMax );
		}
	}
}
