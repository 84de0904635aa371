/*
 * UI pieces for the previous-draft screen. An on/off indicator shows one of two elements. A card
 * shows a member image with a rarity frame whose alpha is tweened using DraftSettings values. A
 * nomination row shows one team's pick, or a placeholder when the team has none. The row reads a
 * parameter object built from member data, reports releases with its master and rarity to a
 * callback, and highlights itself when SetSelected matches its card id.
 */
namespace Selsatia.Scenes.PrevDraft {
	using System;
	using UnityEngine;
	using Selsatia.Common;
	using Selsatia.Common.Settings;
	using SydeRel;


	/// <summary>
	/// 過去ドラフトのON/OFF表記Ui
	/// </summary>
	public class PrevDraftIndexer : MonoBehaviour {

		[SerializeField]
		private UIBase mOnUi;

		[SerializeField]
		private UIBase mOffUi;

		public void On() {
			SwitchOnOff(true);
		}

		public void Off() {
			SwitchOnOff(false);
		}

		public void SwitchOnOff( bool setOn ) {
			// Exactly one of the two elements is active at a time.
			mOnUi.Active = setOn;
			mOffUi.Active = !setOn;
		}

	}

	/// <summary>
	/// 演出で使用する、ドラフト投資対象のカード表示Ui
	/// </summary>
	public class PrevDraftMemeberCardUi : MonoBehaviour {

		[SerializeField]
		private NewMemberImageUI mMemberImage;

		[SerializeField]
		private SpriteUI mRarityFrame;

		void Start() {

			// Tweens the frame's alpha between the DraftSettings values, using their time, delay,
			// easing and loop type.
			mRarityFrame.GameObject.iTweenValueTo(DraftSettings.RarityFrameFrom, DraftSettings.RarityFrameTo, DraftSettings.RarityFrameMoveTime, DraftSettings.RarityFrameDelayTime, DraftSettings.RarityFrameEaseType, DraftSettings.RarityFrameLoopType, ( float value ) => {

				mRarityFrame.Alpha = value;
			}, null);
		}


		/// <summary>
		/// 単体SetUI
		/// </summary>
		public void SetUi( LordaNia.ClNewCharacterMst mst, RARE rare ) {
			// A null master leaves whatever the card showed before.
			if ( mst == null ) {
				return;
			}

			mMemberImage.SetCharacterMst(mst);
			// The frame sprite is chosen from the master's own Rare value.
			mRarityFrame.SetSpriteName(AtlasConst.AdditiveUI.get_rarity_frame((int)mst.Rare));
		}

	}

	/// <summary>
	/// 過去ドラフトで演出する、選手一人分のUI
	/// </summary>
	public class PrevDraftNominationInfoUi : MonoBehaviour {

		/// <summary>
		/// 本体背景
		/// </summary>
		[SerializeField]
		private SpriteUI mBaseFrame;

		/// <summary>
		/// 球団名UI
		/// </summary>
		[SerializeField]
		private LabelUI mTeamName;

		/// <summary>
		/// プレイヤー名UI
		/// </summary>
		[SerializeField]
		private LabelUI mPlayerName;

		/// <summary>
		/// 球団名は横線モードと、球団名がある際の横線の長さ変化する都合
		/// </summary>
		[SerializeField]
		private SpriteUI mTeamNameUnderUi;

		/// <summary>
		/// レアリティ
		/// </summary>
		[SerializeField]
		private SpriteUI mRarity;

		/// <summary>
		/// ポジション
		/// </summary>
		[SerializeField]
		private SpriteUI mPosition;

		/// <summary>
		/// シーケンスが終了してtrueである場合選択肢から削除
		/// </summary>
		[SerializeField]
		private UIBase mSelectExit;

		[SerializeField]
		private ButtonUI mButton;

		/// <summary>
		/// 選択しているか否かのフレーム
		/// </summary>
		[SerializeField]
		private SpriteUI mSelectedFrame;

		private LordaNia.ClNewCharacterMst mMst;
		private RARE mRare;
		/// <summary>
		/// Starts as an empty delegate so the release handler has a target before SetUi assigns
		/// one.
		/// </summary>
		private Action<LordaNia.ClNewCharacterMst, RARE> mSelected = ( a, b ) => { };


		void Start() {

			mButton.mReleased += () => {
				mSelected.Call(mMst, mRare);
			};
			// Release is refused while no master is set, for example on a placeholder row built
			// from null data.
			mButton.mCanRelease += () => {

				return mMst != null;
			};
		}

		public void SetUi( PrevDraftNominationInfoUiParameter param, Action<LordaNia.ClNewCharacterMst, RARE> playerSelected ) {

			mMst = param.Mst;
			mRare = param.Rare;

			mBaseFrame.SetSpriteName(AtlasConst.CommonUI.get_draft_list_prev_base((int)param.Rare));
			mTeamName.SetText(param.TeamName);
			mPlayerName.SetText(param.PlayerName);
			mRarity.SetSpriteName(param.RaritySpriteName);
			mPosition.SetSpriteName(param.Position);

			mSelected = playerSelected;

			// Placeholder rows use the plain line sprite, hide the name, rarity and position, and
			// show the exit mark instead.
			mTeamNameUnderUi.SetSpriteName(param.IsSelectExit ? AtlasConst.CommonUI.draft_list_prev_line_none : AtlasConst.CommonUI.draft_list_prev_line);

			mPlayerName.Active = !param.IsSelectExit;
			mRarity.Active = !param.IsSelectExit;
			mPosition.Active = !param.IsSelectExit;
			mSelectExit.Active = param.IsSelectExit;

			// SetUi always clears the highlight, so the caller must call SetSelected again after
			// refreshing a row.
			mSelectedFrame.Active = false;
		}

		public void SetSelected( LordaNia.ClNewCharacterMst mst ) {
			// Matches on CardId; a null on either side turns the highlight off.
			mSelectedFrame.Active = ( mst != null ) && ( mMst != null ) && ( mMst.CardId == mst.CardId );
		}
	}

	public class PrevDraftNominationInfoUiParameter {

		public PrevDraftNominationInfoUiParameter( Common.Users.PrevDraftMemberData memberData, string teamName ) {

			TeamName = teamName;
			// With no member only TeamName is set and IsSelectExit becomes true, so the other
			// properties keep their defaults and Mst stays null.
			if ( memberData == null ) {
				IsSelectExit = true;
				return;
			}

			IsSelectExit = false;
			PlayerName = memberData.MemberName;
			RaritySpriteName = memberData.RaritySpriteName;
			Position = memberData.Mst.Position.ToLargeSpriteName();
			Mst = memberData.Mst;
			Rare = memberData.Rare;
		}

		public string TeamName {
			get;
			private set;
		}

		public bool IsSelectExit {
			get;
			private set;
		}

		public string PlayerName {
			get;
			private set;
		}

		public string RaritySpriteName {
			get;
			private set;
		}

		public string Position {
			get;
			private set;
		}

		public LordaNia.ClNewCharacterMst Mst {
			get;
			private set;
		}

		public RARE Rare {
			get;
			private set;
		}
	}
}
