/*
 * Debug panel that lists scene names filtered by the search field. Pressing a name starts a
 * coroutine that alternates between that scene and MyPage, and then closes the panel. The
 * coroutine fades to the chosen scene, waits, fades back to MyPage, waits, and repeats; the wait
 * comes from the duration field. Activation clears the search and rebuilds the list, and
 * deactivation clears the scroll items.
 */
using System;
using System.Linq;
using System.Collections;
using UnityEngine;
using SydeRel;
using Selsatia.Common;


namespace Selsatia.Scenes.DebugMenu
{
	/// <summary>
	/// RandomTransitionUI
	/// </summary>
	[Serializable]
	public sealed class RandomTransitionUI : DebugMenuUIBase
	{
		/// <summary>
		/// Item用
		/// </summary>
		[Serializable]
		public sealed class ScrollUI : MultilineScrollUI< SimpleButtonUI >
		{
		}


		[SerializeField]
		private float mScrollDelta;

		[SerializeField]
		private ScrollUI mScrollUI;

		[SerializeField]
		private ScrollButtonUI mScrollButtonUI;

		[SerializeField]
		private SearchFieldUI mSearchFieldUI;

		[SerializeField]
		private InputUI mDurationFieldUI;


		/// <summary>
		/// 初期化
		/// </summary>
		protected override void DoInit()
		{
			mScrollButtonUI.SetReleasedEvent( mScrollUI , mScrollDelta );

			mSearchFieldUI.mReleasedSearchButtonUI += ClearAndCreate;
			mSearchFieldUI.mReleasedDeleteButtonUI += () =>
			{
				mSearchFieldUI.SetEmpty();
				ClearAndCreate();
			};
		}

		/// <summary>
		/// 有效
		/// </summary>
		protected override void DoActive()
		{
			mSearchFieldUI.SetEmpty();
			ClearAndCreate();
		}

		/// <summary>
		/// 无效
		/// </summary>
		protected override void DoDisable()
		{
			mScrollUI.Clear();
		}

		/// <summary>
		/// 清除并创建
		/// </summary>
		private void ClearAndCreate()
		{
			var list = SceneName.NameList
					.Where( c => mSearchFieldUI.IsMatch( c ) )
					.ToArray();

			mScrollUI.SetLimitSafe( list.Length );
			mScrollUI.mInitializedItem += n =>
			{
				var value = n.mValue;
				var index = n.mIndex;
				// Skips scroll slots past the end of the filtered array.
				if( list.Length <= index )
				{
					return;
				}

				// The name is captured per item, so each button starts the loop for its own scene.
				var name = list[ index ];
				value.mReleased = () =>
				{
					CoroutineUtils.StartCoroutine( Transition( name ) );
					this.Close();
				};

				value.SetText( name );
			};

			mScrollUI.ClearAndCreate();
		}


		private IEnumerator Transition( string sceneName )
		{
			// Seconds per leg; text that does not parse gives 1 second. One full cycle takes twice
			// this, e.g. 3 gives 6 seconds.
			var seconds = mDurationFieldUI.Value.ToFloatOrDefault( 1f );
			// No exit condition: the two fades repeat until the coroutine is stopped.
			while( true )
			{
				LoadingManager.StartFadeOutTransition( sceneName );
				yield return new WaitForSeconds( seconds );
				LoadingManager.StartFadeOutTransition( SceneName.MyPage );
				yield return new WaitForSeconds( seconds );
			}
		}
	}
}
