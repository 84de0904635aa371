/*
 * Shows the selected draft member as a 2D image with a rarity frame, and plays a pair of bet
 * animations over it. Awake hides everything and wires the looping animation's sound and end
 * events; its end event returns the view to the resting state, with only the bet icon shown. SetUi
 * refreshes the view from member data, and LoadLwf loads both animations through one MultiTask.
 * PlayBetLwf plays them with first-bet or rebid labels.
 */
namespace Selsatia.Scenes.DraftList {
	using UnityEngine;
	using Selsatia.Common;


	/// <summary>
	/// ドラフト一覧の中央２Dモデル
	/// 拡大 と 持続
	/// </summary>
	public class DraftListMemberImageUi : MonoBehaviour {

		[SerializeField]
		private NewMemberImageUI mImageUi;

		[SerializeField]
		private SpriteUI mRarityFrame;

		/// <summary>
		/// 拡大UI (静止中はこれを表示)
		/// </summary>
		[SerializeField]
		private UIBase mBetIcon;

		/// <summary>
		/// 持続演出
		/// </summary>
		[SerializeField]
		private Draft_Bet mBetLwf;

		/// <summary>
		/// 拡大演出
		/// </summary>
		[SerializeField]
		private Draft_Bet_add mBetAddLwf;

		[SerializeField]
		private UIBase mLwfFade;

		private DraftListMemberData mMemberData;

		private void Awake() {

			mLwfFade.SetActive(false);
			// Starts hidden; the first non-null SetUi call makes it visible.
			gameObject.SetActive(false);

			mBetLwf.mSoundEvent += () => {
				SoundManager.PlaySe(SE_TYPE.COMMON_COIN);
			};

			// 終了時に表示物を戻す
			mBetLwf.mEndEvent += () => {
				mLwfFade.SetActive(false);
				mBetLwf.SetActive(false);
				mBetAddLwf.SetActive(false);
				mBetIcon.SetActive(true);
			};

		}

		public void SetUi( DraftListMemberData memberData ) {

			gameObject.SetActive(true);
			// Null data hides the whole model, so an empty selection shows nothing.
			if ( memberData == null ) {
				gameObject.SetActive(false);
				return;
			}

			// The image is reloaded only when the character id differs, so re-showing the same
			// member after a list refresh keeps the loaded image; the rarity frame and bet icon
			// are refreshed every call.
			var isChanged = mMemberData == null || memberData.CharaMst.CharaId != mMemberData.CharaMst.CharaId;

			mMemberData = memberData;
			if ( isChanged ) {
				mImageUi.SetMemberData(memberData.CharaMst);
			}

			mRarityFrame.SetSpriteName(AtlasConst.AdditiveUI.get_rarity_frame( (int)memberData.CharaMst.Rare ));
			// Example: point 0 or a first bet hides the icon; point 50 on a rebid shows it.
			mBetIcon.SetActive(( 0 < memberData.MyBetData.point ) && ( !memberData.IsFirstBet ));

		}

		public void LoadLwf( System.Action onCompleted ) {

			var lMultiTask = new MultiTask();
			// Each load receives the completion callback that its MultiTask entry supplies.
			lMultiTask.Add(( System.Action onEnded ) => {
				mBetLwf.Load(onEnded);
			});
			lMultiTask.Add(( System.Action onEnded ) => {
				mBetAddLwf.Load(onEnded);
			});

			lMultiTask.Play(onCompleted);

		}

		/// <summary>
		/// isFirstで再生演出を切り替え
		/// </summary>
		/// <param name="isFirst"></param>
		public void PlayBetLwf( bool isFirst ) {

			mLwfFade.SetActive(true);
			mBetLwf.SetActive(true);
			mBetAddLwf.SetActive(true);

			mBetLwf.Play(isFirst ? Draft_Bet.LABEL_FIRST_BET : Draft_Bet.LABEL_REBIDDING);
			mBetAddLwf.Play(isFirst ? Draft_Bet_add.LABEL_FIRST_BET : Draft_Bet_add.LABEL_REBIDDING);

			// The data is copied to a local so the member shown when playing gets EndLwfEven, even
			// if SetUi replaces mMemberData before the animation ends.
			if ( isFirst && mMemberData != null ) {
				var lMemberData = mMemberData;
				mBetLwf.mEndEventOnce += () => {
					lMemberData.EndLwfEven();
				};
			}

		}

	}
}
