/*
 * Plays digest scenes either from one typed id or from an id range, with pitcher, catcher and
 * batter handedness each toggled between RIGHT and LEFT by its button. Both paths end in
 * PlayDigest(params ushort[]). That method does nothing in the Title, FirstStarting or PlayOpening
 * scenes, drops zero ids, and passes the rest with the three hand types to
 * DebugDigestCommand.PlayDigestAtIds.
 */
using System;
using System.Linq;
using UnityEngine;
using SydeRel;
using Selsatia.Common;
using LordaNia;

namespace Selsatia.Scenes.DebugMenu
{
	/// <summary>
	/// ダイジェスト情報UI
	/// </summary>
	[Serializable]
	public sealed class DigestInfoUI : DebugMenuUIBase
	{
		/// <summary>
		/// Each starts at RIGHT, but DoInit calls the matching Next method once, so the panel opens
		/// at LEFT with its labels filled.
		/// </summary>
		private USE_HAND_TYPE mPitUseHandType = USE_HAND_TYPE.RIGHT;
		private USE_HAND_TYPE mCatcherUseHandType = USE_HAND_TYPE.RIGHT;
		private USE_HAND_TYPE mBatterUseHandType = USE_HAND_TYPE.RIGHT;
	
		[SerializeField]
		private LabelUI mPitcherLabel;
		[SerializeField]
		private LabelUI mCatcherLabel;
		[SerializeField]
		private LabelUI mBatterLabel;
	
		[SerializeField]
		private ButtonUI mPitcherButton;
		[SerializeField]
		private ButtonUI mCatcherButton;
		[SerializeField]
		private ButtonUI mBatterButton;
		[SerializeField]
		private InputUI mInputUI;
		[SerializeField]
		private ButtonUI mInputStartButton;
		[SerializeField]
		private InputUI mFromInputUI;
		[SerializeField]
		private InputUI mToInputUI;
		[SerializeField]
		private ButtonUI mDistanceStartButton;


		public DigestInfoUI()
		{
		}



		protected override void DoInit()
		{
			this.mInputUI.SetIsEnableNewLine( false );
			this.mFromInputUI.SetIsEnableNewLine( false );
			this.mToInputUI.SetIsEnableNewLine( false );

			this.mInputUI.SetStartingValue( string.Empty );
			this.mFromInputUI.SetStartingValue( string.Empty );
			this.mToInputUI.SetStartingValue( string.Empty );

			// Text is later parsed with ToUShortOrDefault(0). Anything that doesn't become a
			// ushort turns into 0, which the play paths discard.
			this.mInputUI.SetCharacterLimit( 10 );
			this.mFromInputUI.SetCharacterLimit( 10 );
			this.mToInputUI.SetCharacterLimit( 10 );

			this.mInputStartButton.mReleased += () => {
				this.PlayDigest(
					this.mInputUI.Value.ToString().RemoveNewLine().ToUShortOrDefault( 0 )
				);
			};

			this.mDistanceStartButton.mReleased += () => {
				this.PlayDigest();
			};

			this.mPitcherButton.mReleased += this.NextPitcherHandType;
			this.mCatcherButton.mReleased += this.NextCatcherHandType;
			this.mBatterButton.mReleased += this.NextBatterHandType;

			// Flips the initial RIGHT values to LEFT and writes the three labels for the first
			// time.
			this.NextPitcherHandType();
			this.NextCatcherHandType();
			this.NextBatterHandType();
		}

		protected override void DoActive()
		{
		}



		/// <summary>
		/// The single-id button arrives here as a one-element array. If only zeros remain after
		/// filtering, nothing is played.
		/// </summary>
		private void PlayDigest(params ushort[] digestIds)
		{
			if ( LoadSceneManager.CurrentSceneName.ContainsAny( SceneName.Title, SceneName.FirstStarting, SceneName.PlayOpening ) ) {
				return;
			}

			digestIds = digestIds.Where( id => id != 0 ).ToArray();
			if ( digestIds.Length == 0 ) {
				return;
			}

			DebugDigestCommand.PlayDigestAtIds(digestIds,
				this.mPitUseHandType, this.mCatcherUseHandType, this.mBatterUseHandType);
		}

		private void PlayDigest()
		{
			if ( LoadSceneManager.CurrentSceneName.ContainsAny( SceneName.Title, SceneName.FirstStarting, SceneName.PlayOpening ) ) {
				return;
			}

			var from = this.mFromInputUI.Value.ToString().RemoveNewLine().ToUShortOrDefault( 0 );
			var to = this.mToInputUI.Value.ToString().RemoveNewLine().ToUShortOrDefault( 0 );

			// Both bounds empty or zero means nothing to do. If only to is 0, for example from 5
			// and to 0, the to >= Id test leaves no positive ids and nothing plays.
			if ( from == 0 && to == 0 ) {
				return;
			}

			var msts = LordaNia.ClDigestSceneTable.Items;

			// Keeps ids in the inclusive range [from, to], then drops any scene that some entry
			// names as its NextScene, so only chain starts are played. For example, if scene 3 has
			// NextScene 4, the range 3..4 yields only 3.
			var digestIds =
				msts.Where( mst => to >= mst.Id )
					.Where( mst => from <= mst.Id )
					.Where( mst => msts.Any( c => mst.Id == c.NextScene ) == false )
					.Select( mst => (ushort)mst.Id ).ToArray();

			this.PlayDigest( digestIds );
		}

		private void NextPitcherHandType()
		{
			this.mPitUseHandType = this.GetNextUseHandType(this.mPitUseHandType);
			this.mPitcherLabel.SetText("投手：" + CEnumUseHandType.toComment(this.mPitUseHandType));
		}

		private void NextCatcherHandType()
		{
			this.mCatcherUseHandType = this.GetNextUseHandType(this.mCatcherUseHandType);
			this.mCatcherLabel.SetText("捕手：" + CEnumUseHandType.toComment(this.mCatcherUseHandType));
		}

		private void NextBatterHandType()
		{
			this.mBatterUseHandType = this.GetNextUseHandType(this.mBatterUseHandType);
			this.mBatterLabel.SetText("打者：" + CEnumUseHandType.toComment(this.mBatterUseHandType));
		}

		/// <summary>
		/// Returns LEFT for RIGHT and RIGHT for every other value.
		/// </summary>
		private USE_HAND_TYPE GetNextUseHandType(USE_HAND_TYPE now)
		{
			return now == USE_HAND_TYPE.RIGHT ? USE_HAND_TYPE.LEFT : USE_HAND_TYPE.RIGHT;
		}
	}
}
