/*
 * Lists character master entries from ClNewCharacterTable.ItemsWithoutCom, narrowed by five tab
 * filters and the search field, with two buttons per row that send cheat requests. Each filter
 * value lives in a Selectable. Tab presses assign Value, and the mChanged handlers rebuild the
 * list. The all button and DoActive instead reset every filter with SetValueWithoutCallback and
 * then rebuild once explicitly. mIsSend records whether any row button sent a request since
 * activation, so that DoBack knows whether to route completion through MngLoadInfo.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using UnityEngine;
using SydeRel;
using Selsatia.Common;
using Selsatia.Common.Users;
using LordaNia;

namespace Selsatia.Scenes.DebugMenu
{
	/// <summary>
	/// 図鑑メンバーリスト
	/// </summary>
	[Serializable]
	public sealed class DepotMembetListUI : DebugMenuUIBase
	{
		/// <summary>
		/// Reused buffer that ClearAndCreate overwrites from the table before filtering.
		/// </summary>
		private readonly List<ClNewCharacterMst> mCharacterList = new List<ClNewCharacterMst>();
	
		[SerializeField]
		private float mScrollDelta;
		[SerializeField]
		private ScrollUI mScrollUI;
	
		[SerializeField]
		private ScrollButtonUI mScrollButtonUI;
	
		[SerializeField]
		private TabButtonUI mAllButtonUI;
		[SerializeField]
		private PositionTabButtonUIList mPositionTabButtonUIList;
		[SerializeField]
		private RareTabButtonUIList mRareTabButtonUIList;
		[SerializeField]
		private TeamTabButtonUIList mTeamTabButtonUIList;
		[SerializeField]
		private EvolutionTabButtonUIList mEvolutionTabButtonUIList;
		[SerializeField]
		private PitcherTabButtonUIList mPitcherTabButtonUIList;
	
		[SerializeField]
		private SearchFieldUI mSearchFieldUI;
	
		/// <summary>
		/// Set by either row button and cleared in DoActive. DoBack reads it.
		/// </summary>
		private bool mIsSend;
	
		private readonly Selectable<PositionTabType> mSelectedPositionTabType = new Selectable<PositionTabType>();
		private readonly Selectable<RareTabType> mSelectedRareTabType = new Selectable<RareTabType>();
		private readonly Selectable<TeamTabType> mSelectedTeamTabType = new Selectable<TeamTabType>();
		private readonly Selectable<EvolutionTabType> mSelectedEvolutionTabType = new Selectable<EvolutionTabType>();
		private readonly Selectable<PitcherTabType> mSelectedPitcherTabType = new Selectable<PitcherTabType>();
	
	
		public DepotMembetListUI()
		{
		}
	
	
	
		/// <summary>
		/// If nothing was sent since activation, completion runs immediately. Otherwise it is
		/// passed as the callback to MngLoadInfo.SetRecvEventAndSendIfAfterLogin.
		/// </summary>
		protected override void DoBack( Action onCompleted = null )
		{
			if ( !this.mIsSend ) {
				onCompleted?.Call();
				return;
			}
	
			MngLoadInfo.SetRecvEventAndSendIfAfterLogin( () => {
				onCompleted?.Call();
			} );
		}
	
		protected override void DoInit()
		{
			this.mScrollButtonUI.SetReleasedEvent( this.mScrollUI, this.mScrollDelta );
	
			this.mSearchFieldUI.mReleasedSearchButtonUI += this.ClearAndCreate;
	
			this.mSearchFieldUI.mReleasedDeleteButtonUI += () => {
				this.mSearchFieldUI.SetEmpty();
	
				this.ClearAndCreate();
			};

			// Resets all five filters without raising mChanged, so the list is rebuilt once here
			// rather than once per filter.
			this.mAllButtonUI.mReleased += () => {
				this.mSelectedPositionTabType.SetValueWithoutCallback( PositionTabType.NONE );
				this.mSelectedRareTabType.SetValueWithoutCallback( RareTabType.NONE );
				this.mSelectedTeamTabType.SetValueWithoutCallback( TeamTabType.NONE );
				this.mSelectedEvolutionTabType.SetValueWithoutCallback( EvolutionTabType.NONE );
				this.mSelectedPitcherTabType.SetValueWithoutCallback( PitcherTabType.NONE );

				this.ClearAndCreate();
			};
			// Pressing the tab that is already selected sets NONE, so a second press deselects it.
			// Any other tab replaces the selection.
			this.mPositionTabButtonUIList.mReleased += (type) => {
				this.mSelectedPositionTabType.Value = ( this.mSelectedPositionTabType.Value == type ) ? PositionTabType.NONE : (PositionTabType)type;
			};
			this.mRareTabButtonUIList.mReleased += (type) => {
				this.mSelectedRareTabType.Value = ( this.mSelectedRareTabType.Value == type ) ? RareTabType.NONE : (RareTabType)type;
			};
			this.mTeamTabButtonUIList.mReleased += (type) => {
				this.mSelectedTeamTabType.Value = ( this.mSelectedTeamTabType.Value == type ) ? TeamTabType.NONE : (TeamTabType)type;
			};
			this.mEvolutionTabButtonUIList.mReleased += (type) => {
				this.mSelectedEvolutionTabType.Value = ( this.mSelectedEvolutionTabType.Value == type ) ? EvolutionTabType.NONE : (EvolutionTabType)type;
			};
			this.mPitcherTabButtonUIList.mReleased += (type) => {
				this.mSelectedPitcherTabType.Value = ( this.mSelectedPitcherTabType.Value == type ) ? PitcherTabType.NONE : (PitcherTabType)type;
			};
			
			// Any filter change rebuilds the whole list.
			this.mSelectedPositionTabType.mChanged += ( type ) => this.ClearAndCreate();
			this.mSelectedRareTabType.mChanged += ( type ) => this.ClearAndCreate();
			this.mSelectedTeamTabType.mChanged += ( type ) => this.ClearAndCreate();
			this.mSelectedEvolutionTabType.mChanged += ( type ) => this.ClearAndCreate();
			this.mSelectedPitcherTabType.mChanged += ( type ) => this.ClearAndCreate();
		}
	
		protected override void DoActive()
		{
			// The filters are reset with SetValueWithoutCallback, so the single ClearAndCreate
			// below is the only rebuild on activation.
			this.mIsSend = false;
	
			this.mSearchFieldUI.SetEmpty();
	
			this.mSelectedPositionTabType.SetValueWithoutCallback( PositionTabType.NONE );
			this.mSelectedRareTabType.SetValueWithoutCallback( RareTabType.NONE );
			this.mSelectedTeamTabType.SetValueWithoutCallback( TeamTabType.NONE );
			this.mSelectedEvolutionTabType.SetValueWithoutCallback( EvolutionTabType.NONE );
			this.mSelectedPitcherTabType.SetValueWithoutCallback( PitcherTabType.NONE );
	
			this.ClearAndCreate();
		}
	
		protected override void DoDisable()
		{
			this.mScrollUI.Clear();
		}


		private void ClearAndCreate()
		{
			ClNewCharacterMst[] characterMsts = LordaNia.ClNewCharacterTable.ItemsWithoutCom;

			// On a null or empty table this returns before touching the scroll list or the tab
			// highlights, so whatever was shown before stays.
			if ( characterMsts.IsNullOrEmpty() ) return;

			this.mCharacterList.Set( characterMsts );

			var selectedPositionTabType = this.mSelectedPositionTabType.Value;
			var selectedRareTabType = this.mSelectedRareTabType.Value;
			var selectedTeamTabType = this.mSelectedTeamTabType.Value;
			var selectedEvolutionTabType = this.mSelectedEvolutionTabType.Value;
			var selectedPitcherTabType = this.mSelectedPitcherTabType.Value;
			// Only the CAN tab maps to true, so any other non-NONE evolution tab keeps the
			// characters whose CanEvolve is false.
			var canEvolve = ( selectedEvolutionTabType == EvolutionTabType.CAN );
		
			// True only when all five filters are NONE. It drives the all button's highlight.
			var isAllType =
				selectedPositionTabType == PositionTabType.NONE &&
				selectedRareTabType == RareTabType.NONE &&
				selectedTeamTabType == TeamTabType.NONE &&
				selectedEvolutionTabType == EvolutionTabType.NONE &&
				selectedPitcherTabType == PitcherTabType.NONE;

			// A filter set to NONE passes every entry. The team tab's integer value is compared
			// directly with RealTeamId. For example, with only a rarity tab chosen, just the Rare
			// comparison and the search on CardId and FullName narrow the list.
			var characterMstList =
				this.mCharacterList
					.Where( (c) => selectedPositionTabType == PositionTabType.NONE || c.Position == Results.MemberListUIUtils.ToDefPosition( selectedPositionTabType ) )
					.Where( (c) => selectedRareTabType == RareTabType.NONE || c.Rare == Results.MemberListUIUtils.ToRare( selectedRareTabType ) )
					.Where( (c) => selectedTeamTabType == TeamTabType.NONE || c.RealTeamId == (int)selectedTeamTabType )
					.Where( (c) => selectedEvolutionTabType == EvolutionTabType.NONE || c.CanEvolve == canEvolve )
					.Where( (c) => selectedPitcherTabType == PitcherTabType.NONE || c.PitcherProper == Results.MemberListUIUtils.ToPitcherType( selectedPitcherTabType ) )
					.Where( (c) => this.mSearchFieldUI.IsMatch( c.CardId, c.FullName ) )
					.ToArray();




			// Highlights are updated before the empty check, so they match the selection even when
			// nothing matches.
			this.mAllButtonUI.SetIsSelected( isAllType );

			this.mPositionTabButtonUIList.SetType( selectedPositionTabType );
			this.mRareTabButtonUIList.SetType( selectedRareTabType );
			this.mTeamTabButtonUIList.SetType( selectedTeamTabType );
			this.mEvolutionTabButtonUIList.SetType( selectedEvolutionTabType );
			this.mPitcherTabButtonUIList.SetType( selectedPitcherTabType );

			// With no matches the scroll list is cleared and no item callback is installed.
			if ( characterMstList.IsNullOrEmpty() ) {
				this.mScrollUI.Clear();
				return;
			}

			this.mScrollUI.SetLimitSafe( characterMstList.Length );
			this.mScrollUI.mInitializedItem = (n) => {
				var button = n.mValue;
				var index = n.mIndex;

				if ( characterMstList.Length <= index ) {
					return;
				}

				var data = characterMstList[index];
				// Sends a character present for this row's CardId. The button's value goes through
				// ToUIntOrDefault with fallback 1, and (uint)DateManager.GetTomorrow() is passed
				// alongside. The flag is set first so that DoBack follows up.
				button.mReleased1 = (c) => {
					this.mIsSend = true;

					CheatProtocol.SendAddPresent(
						PRESENT_TYPE.CHARA,
						c.ToUIntOrDefault( 1 ),
						"デバッグメニューから付与",
						(uint)DateManager.GetTomorrow(),
						(uint)data.CardId
					);
				};
				// Adds this row's CardId directly as one depot member.
				button.mReleased2 = (c) => {
					this.mIsSend = true;

					CheatProtocol.SendAddDepotMemberOne( data.CardId );
				};
				// The row label reads "CardId:FullName", for example "1234:Name".
				button.SetText("{0}:{1}", data.CardId, data.FullName);
			};
			this.mScrollUI.ClearAndCreate();
		}

		[Serializable]
		public sealed class ScrollUI : MultilineScrollUI<PresentSubmitButtonUI>
		{
			public ScrollUI()
			{
			}
		}
	}
}
