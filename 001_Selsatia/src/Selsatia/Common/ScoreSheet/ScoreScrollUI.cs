/*
 * Shows a horizontal sheet of match cards and reveals their results one after another. CreateUI
 * stores the match data, loads the three LWF animations once, and creates one scroll item per
 * match. OnCreate binds each created item to its data in creation order. Play queues a delayed
 * reveal for each card, and cards with pickup data trigger a cut-in chain: load the texts and
 * images, play the emphasis effect, then play the card cut-in. A final summary of win, draw and
 * lose counts follows. The end callbacks of the two LWF animations are subscribed once, and they
 * forward to fields that are reassigned for each cut-in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selsatia.Common.Settings;
using Selsatia.Common.Users;
using Selsatia.Manager;
using SydeRel;
using UnityEngine;


namespace Selsatia.Common.ScoreSheet
{
	public partial class ScoreScrollUI : CachableMonoBehaviour
	{
		const string CUT_IN_TEXTURE_PATH = "Textures/CutEvent/Digest/{0}";

		[Label("スクロールUI")]
		[SerializeField]
		ScrollUI mScrollUI;

		[Label("カットインLwf")]
		[SerializeField]
		CutEventDigest mCutEventDigest;

		[SerializeField]
		[Label("試合強調演出Lwf")]
		CutEventDigestEffect mCutEventDigestEffect;

		[SerializeField]
		NewMemberImageUI mMemberImageUI;

		[SerializeField]
		[Label("カットインイラスト")]
		TextureUI mCutEventTexture;

		[SerializeField]
		[Label("カットインテキスト")]
		LabelUI mCutEventLabel;

		[Label("Lwf再生時のフェード")]
		[SerializeField]
		TextureUI mFade;

		[SerializeField]
		[Label("試合結果")]
		DigestGameResultUI mDigestGameResultUI;

		[Label("帯")]
		[SerializeField]
		GameObject mTitle;






		List<OpponentOneMatchData> mList = new List<OpponentOneMatchData>();
		List<ScoreScrollItemUI> mUIList = new List<ScoreScrollItemUI>();

		/// <summary>
		/// These are the current targets of the LWF end events. PlayCutInEvent replaces them for
		/// each cut-in, so the one-time subscriptions made at load time always reach the latest
		/// callbacks.
		/// </summary>
		Action mOnEndCutEventDigest = () => { };
		Action mOnEndCutEventDigestEffect = () => { };
		
		bool mIsLoadedLwf;

		void Awake()
		{
			mScrollUI.mOnCreatedScrollItemEvent += OnCreate;
		}


		void OnDestory()
		{
			mList.Clear();
			mUIList.Clear();

			mScrollUI.Clear();
			mMemberImageUI = null;
			mCutEventTexture = null;
			mCutEventLabel = null;
			mCutEventDigest.Dispose();
			mCutEventDigestEffect.Dispose();
		}

		void LoadLwf(Action onComplated = null)
		{
			// Once all three loads have finished, later calls complete immediately without loading
			// again.
			if (mIsLoadedLwf)
			{
				onComplated.Call();
				return;
			}

			var multiTask = new MultiTask();

			multiTask.Add((onEnded) => LoadCutEventDigest(onEnded));
			multiTask.Add((onEnded) => LoadCutEventDigestEffect(onEnded));
			multiTask.Add((onEnded) => mDigestGameResultUI.Load(onEnded));

			// The flag is set only after every task in the MultiTask has reported completion.
			multiTask.Play(() =>
			{
				mIsLoadedLwf = true;
				onComplated.Call();
			});
		}

		void LoadCutEventDigest(Action onEnded = null)
		{
			mCutEventDigest.Load(() =>
			{
				// This subscription is made once per load and calls whatever mOnEndCutEventDigest
				// holds when the animation ends.
				mCutEventDigest.mEndEvent += () => mOnEndCutEventDigest.Call();
				onEnded.Call();
			});
		}

		void LoadCutEventDigestEffect(Action onEnded = null)
		{
			mCutEventDigestEffect.Load(() =>
			{
				mCutEventDigestEffect.mEndEvent += () => mOnEndCutEventDigestEffect.Call();
				onEnded.Call();
			});
		}

		public void CreateUI(List<OpponentOneMatchData> list, Action onLoaded)
		{
			gameObject.SetLocalPositionX(0);
			mDigestGameResultUI.SetLocalPositionX(0);

			// Item views are rebuilt from scratch; OnCreate refills this list as the scroll UI
			// creates items.
			mUIList.Clear();
			mList.Set(list);
			LoadLwf(() =>
			{
				// Items are created only after the LWF load finishes, one per match in mList.
				mScrollUI.Create(mList.Count);
				mScrollUI.SetGrid(UIGrid.Arrangement.Horizontal, 8);
				onLoaded.Call();
			});
		}


		void OnCreate(GameObject gameObject, int index)
		{
			// The index comes from the scroll UI and maps directly into mList. Each created item
			// is appended, so mUIList follows creation order.
			var data = mList[index];
			var item = gameObject.GetComponent<ScoreScrollItemUI>();

			mUIList.Add(item);
			item.UpdateUI(index, data);
		}

		public void LateUpdateUI()
		{
			mUIList.ForEach((c) => c.LateUpdateUI());
		}

		public void Clear()
		{
			mDigestGameResultUI.Disable();
			mScrollUI.Clear();
		}

		public void SetActive(bool isActive)
		{
			gameObject.SetActive(isActive);
			mDigestGameResultUI.Disable();
			mDigestGameResultUI.SetActive(isActive);
		}

		public void Play(Action onComplated = null)
		{
			// Scrolling is disabled for the whole sequence, and this method does not enable it
			// again.
			mScrollUI.ScrollEnable = false;

			var singleTask = new SingleTask();

			mUIList.ForEach((c) =>
			{
				// Each card step waits ScoreSheetSettings.Result_Dilay seconds before revealing
				// that card.
				singleTask.Add((onEnded) => CoroutineUtils.CallWaitForSeconds(ScoreSheetSettings.Result_Dilay, () => _Play(c, onEnded)));
			});

			singleTask.Add((onEnded) =>
			{
				// Totals are taken from the stored data, not the views. For example, WIN, WIN,
				// LOSE gives win 2, draw 0, lose 1.
				var list = mList.Select(x => x.mMatchResult);
				var win = list.Count(c => c == MATCH_RESULT.WIN);
				var draw = list.Count(c => c == MATCH_RESULT.DRAW);
				var lose = list.Count(c => c == MATCH_RESULT.LOSE);

				this.mDigestGameResultUI.Play(win, draw, lose, () => onEnded.Call());
			});

			singleTask.Play(onComplated);
		}

		/// <summary>
		/// Reveals one card. A card with pickup data plays the cut-in before its result shows; the
		/// digest's own pickup match shows its result at once.
		/// </summary>
		void _Play(ScoreScrollItemUI scoreScrollItemUI, Action onEnded)
		{
			scoreScrollItemUI.Play(
				(scheduleId, onPlayEnd) => onPlayEnd.Call(),
				(scheduleId, onCutInEnd) => PlayCutInEvent(scheduleId, scoreScrollItemUI, onCutInEnd),
				onEnded);
		}

		void PlayCutInEvent(uint scheduleId, ScoreScrollItemUI scoreScrollItemUI, Action onEnded = null)
		{
			SoundManager.PlaySe(LOCAL_SE_TYPE.COMMON_DIALOG_CLOSE);

			// The emphasis effect is placed over the card that triggered it.
			mCutEventDigestEffect.SetLocalPosition(scoreScrollItemUI.GetPosition());

			// The chain is: pickup data loaded, then the effect plays, then the effect's end
			// starts the digest cut-in, and the digest's end calls onEnded.
			mOnEndCutEventDigest = () => onEnded.Call();
			mOnEndCutEventDigestEffect = () =>
			{
				mCutEventDigest.mCardEventOnce += () =>
				{
					SoundManager.PlaySe(SE_TYPE.COMMON_CARD_FIX);
				};

				SoundManager.PlaySe(SE_TYPE.COMMON_SLIDE);
				mCutEventDigest.Play();
			};

			// Binds the member image, illustration, text and title objects to the named instances
			// inside the cut-in animation before it plays.
			mCutEventDigest.SetProgramObjectConstructor(CutEventDigest.INSTANCE_NAME_CARD, mMemberImageUI);
			mCutEventDigest.SetProgramObjectConstructor(CutEventDigest.INSTANCE_NAME_ILLUST, mCutEventTexture);
			mCutEventDigest.SetProgramObjectConstructor(CutEventDigest.INSTANCE_NAME_TEXT, mCutEventLabel);
			mCutEventDigest.SetProgramObjectConstructor(CutEventDigest.INSTANCE_NAME_TITLE_WINDOW, mTitle);

			//カットイン演出の内容をセット
			SetPickupCutInData(scheduleId, () => mCutEventDigestEffect.Play());
		}

		void SetPickupCutInData(uint scheduleId, Action onComplated = null)
		{
			var data = MngDigestInfo.FindPickupData(scheduleId);

			//表示内容を取得
			data.GetCutEventText(mList, (cardId, str, textureName) =>
			{
				mCutEventLabel.SetText(str);

				// A card id of 0 is replaced with a random regular member. Next's upper bound is
				// exclusive, so a count of 5 picks index 0 to 4.
				if (cardId == 0)
				{
					var count = MngAllMemberInfoList.Regular.Count;
					System.Random rnd = new System.Random();
					cardId = MngAllMemberInfoList.Regular[rnd.Next(0, count)].CardId;
				}

				// The card image and the illustration load in parallel, and onComplated runs once
				// both are done.
				var multiTask = new MultiTask();
				multiTask.Add(onEnded => mMemberImageUI.SetCardId(cardId, onEnded));
				multiTask.Add(onEnded => SetCutEventTexture(textureName, onEnded));
				multiTask.Play(() => onComplated.Call());
			});
		}

		void SetCutEventTexture(string textureName, Action onEnded)
		{
			GetTexture(textureName, (texture) =>
			{
				mCutEventTexture.SetTexture(texture);
				onEnded.Call();
			});
		}

		void GetTexture(string textureName, Action<Texture> onEnded)
		{
			// A texture name such as "abc" resolves to "Textures/CutEvent/Digest/abc".
			var path = CUT_IN_TEXTURE_PATH.FormatWith(textureName);

			TextureManager.Load(path, texture => onEnded.Call(texture));
		}




		/// <summary>
		/// Slides this sheet and the result UI out along x with the iTweenSlideOut settings.
		/// </summary>
		public void Move()
		{
			gameObject.iTweenValueTo(ScoreSheetSettings.iTweenSlideOut, (value) =>
			{
				gameObject.SetLocalPositionX(value);
				mDigestGameResultUI.SetLocalPositionX(value);
			});
		}

		public void MoveImmediate()
		{
			// Unlike Move, this jumps straight to the tween's end value and also resets the scroll
			// position.
			gameObject.SetLocalPositionX(ScoreSheetSettings.iTweenSlideOut.To);
			mDigestGameResultUI.SetLocalPositionX(ScoreSheetSettings.iTweenSlideOut.To);
			mScrollUI.ResetPosition();
		}
	}
}
