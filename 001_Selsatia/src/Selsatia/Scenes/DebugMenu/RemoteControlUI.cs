/*
 * Small overlay that controls Time.timeScale. It steps through a fixed speed table, toggles pause,
 * applies a temporary fast or slow speed while a button is held, and opens or closes its panel.
 * Three Selectable values hold the open state, speed index and pause flag, and their change events
 * apply the state to timeScale and the UI. Start picks the table index that matches the current
 * timeScale, falling back to index 3 (1x), and stores it without firing callbacks. It then calls
 * all three handlers once so the UI and timeScale match. While paused, timeScale stays 0 except
 * while a hold button is down.
 */
using System.Linq;
using UnityEngine;
using SydeRel;
using Selsatia.Common;


namespace Selsatia.Scenes.DebugMenu
{
	/// <summary>
	/// RemoteControlUI
	/// </summary>
	public sealed class RemoteControlUI : CachableMonoBehaviour
	{
		/// <summary>
		/// Speed steps indexed by mSelectedSpeedIndex; index 3 is 1x, the index Start falls back
		/// to.
		/// </summary>
		private static readonly float[] SPEED_LIST =
		{
			0f ,
			0.25f ,
			0.5f ,
			1f ,
			2f ,
			4f ,
			8f ,
		};


		/// <summary>
		/// CloseBaseUI
		/// </summary>
		[SerializeField]
		private GameObject mCloseBaseUI;

		/// <summary>
		/// OpenBaseUI
		/// </summary>
		[SerializeField]
		private GameObject mOpenBaseUI;

		/// <summary>
		/// OpenButtonUI
		/// </summary>
		[SerializeField]
		private LabelButtonUI mOpenButtonUI;

		/// <summary>
		/// SpeedDownButtonUI
		/// </summary>
		[SerializeField]
		private ButtonUI mSpeedDownButtonUI;

		/// <summary>
		/// PauseButtonUI
		/// </summary>
		[SerializeField]
		private ButtonUI mPauseButtonUI;

		/// <summary>
		/// SpeedUpButtonUI
		/// </summary>
		[SerializeField]
		private ButtonUI mSpeedUpButtonUI;

		/// <summary>
		/// FastForwardButtonUI
		/// </summary>
		[SerializeField]
		private ButtonUI mFastForwardButtonUI;

		/// <summary>
		/// SlowlyButtonUI
		/// </summary>
		[SerializeField]
		private ButtonUI mSlowlyButtonUI;


		/// <summary>
		/// Starts true, so the open panel shows first.
		/// </summary>
		private readonly Selectable< bool > mSelectedIsOpen = new Selectable< bool >( true );

		private readonly Selectable< int > mSelectedSpeedIndex = new Selectable< int >();

		private readonly Selectable< bool > mSelectedIsPause = new Selectable< bool >();


		/// <summary>
		/// Selected table speed, ignoring pause.
		/// </summary>
		private float SelectedSpeed	{ get { return SPEED_LIST[ mSelectedSpeedIndex.Value ]; } }


		private void Start()
		{
			mOpenButtonUI.mReleased   += () =>
			{
				mSelectedIsOpen.SetValueIfNotEqual( !mSelectedIsOpen.Value );
			};
			mSpeedDownButtonUI.mReleased += () =>
			{
				// Clamped at index 0; pressing at the slowest step leaves the value unchanged and
				// fires no change event.
				mSelectedSpeedIndex.SetValueIfNotEqual( Mathf.Max( 0 , mSelectedSpeedIndex.Value - 1 ) );
			};
			mPauseButtonUI.mReleased   += () =>
			{
				mSelectedIsPause.SetValueIfNotEqual( !mSelectedIsPause.Value );
			};
			mSpeedUpButtonUI.mReleased += () =>
			{
				// Clamped at the last index (8x), the same way the down button is clamped at 0.
				mSelectedSpeedIndex.SetValueIfNotEqual( Mathf.Min( SPEED_LIST.Length - 1 , mSelectedSpeedIndex.Value + 1 ) );
			};
			// While held, timeScale is 4 even when paused; on release it returns to the selected
			// speed, or to 0 if paused.
			mFastForwardButtonUI.mPressed += isPress => OnPressHoldSpeed( isPress , 4f );
			mSlowlyButtonUI.mPressed      += isPress => OnPressHoldSpeed( isPress , 0.25f );

			mSelectedIsOpen.mChanged       += OnChangeSelectedIsOpen;
			mSelectedSpeedIndex.mChanged   += OnChangeSelectedSpeedIndex;
			mSelectedIsPause.mChanged += OnChangeSelectedIsPause;

			// Matches within 0.001, e.g. a timeScale of 0.5 maps to index 2, while 1.5 matches no
			// entry.
			var index = SPEED_LIST.FindIndex( c => c.SafeEquals( Time.timeScale , 0.001f ) );
			index = ( index != -1 )
					? index
					: 3;	// 等倍スピード
			// Stored without callbacks, because the handlers are called explicitly just below.
			mSelectedSpeedIndex.SetValueWithoutCallback( index );

			OnChangeSelectedIsOpen( mSelectedIsOpen.Value );
			OnChangeSelectedSpeedIndex( mSelectedSpeedIndex.Value );
			OnChangeSelectedIsPause( mSelectedIsPause.Value );
		}

		/// <summary>
		/// スピード変更時の設定
		/// </summary>
		private void OnChangeSelectedSpeedIndex( int index )
		{
			Time.timeScale = mSelectedIsPause.Value
					? 0f
					: SelectedSpeed;

			// The open button shows the selected speed even while paused; "0.0#" renders 0.25 as
			// "0.25" and 2 as "2.0".
			var speed = SelectedSpeed.ToString( "0.0#" );
			mOpenButtonUI.SetText( speed );
		}

		/// <summary>
		/// ポーズ押下状態の設定
		/// </summary>
		private void OnChangeSelectedIsPause( bool isPause )
		{
			mPauseButtonUI.Color = ( isPause == true )
					? Color.yellow
					: Color.white;
			// Unpausing restores the selected table speed.
			Time.timeScale = mSelectedIsPause.Value
					? 0f
					: SelectedSpeed;
		}

		/// <summary>
		/// オープン押下状態の設定
		/// </summary>
		private void OnChangeSelectedIsOpen( bool isOpen )
		{
			mCloseBaseUI.SetActive( !isOpen );
			mOpenBaseUI.SetActive( isOpen );
		}

		/// <summary>
		/// スピード押下状態の設定
		/// </summary>
		private void OnPressHoldSpeed( bool isPress , float speed  )
		{
			// While the button is down, the hold speed wins; on release the selected speed
			// returns, or 0 while paused.
			var current = isPress
					? speed
					: ( mSelectedIsPause.Value ? 0f : SelectedSpeed );

			Time.timeScale = current;
		}
	}
}
