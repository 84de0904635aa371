/*
 * Shows a ticker made of a face sprite and a label whose text slides in and may contain
 * placeholders. The text is split on %, and each segment naming a batter, pitcher, inning, score
 * or team value is replaced with that value. The values come from the inning and digest data
 * stored by UpdateUI or Play. InitializeUI must run first, because it records the label's starting
 * X that every slide-in returns to.
 */
namespace Selsatia.Scenes.Digest
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using UnityEngine;
	using Selsatia.Common;
	using SydeRel;

	[Serializable]
	public sealed class TickerManager
	{
		private const string SPLIT_CHAR = "%";

		[SerializeField] private SpriteUI mLiveFaceUI;
		[SerializeField] private SpriteUI mTickerSpriteUI;
		[SerializeField] private LabelUI mTickerLabel;
		[SerializeField] private UISlideMove mUISlideMove;
		private DigestDataWithMst mDigestData;
		private InningData mInningData;
		private float mDefaultLocalPositioinX;
		/// <summary>
		/// This default does nothing, so until Play supplies a scheduler the completion callback
		/// given to _Play is not reached.
		/// </summary>
		private Action<float, Action> mSceneCoroutine = (a, b) => {};

		private enum ReplaceType
		{
			None,
			Batter_FullName,
			Batter_FirstName,
			Batter_LastName,
			Pitcher_FullName,
			Pitcher_FirstName,
			Pitcher_LastName,
			BatterNumber,
			Inning,
			Score_Top,
			Score_Bottom,
			Team_Top,
			Team_Bottom,
		}

		private const int FIRST = 1;
		private const int SECOND = 2;
		private const int THERD = 3;

		public void InitializeUI()
		{
			mDefaultLocalPositioinX = mTickerLabel.LocalPosition.x;
			Disable();
		}

		public void UpdateUI(DigestDataWithMst digestData, InningData inningData, DigestSceneData digestSceneData)
		{
			mDigestData = digestData;
			mInningData = inningData;
			EnableDelay();
			// With no ticker text, or an empty first entry, the UI is still enabled but nothing
			// plays.
			if(digestSceneData.TickerTextList.Count <= 0 || digestSceneData.TickerTextList[0].IsNullOrEmpty())
			{
				return;
			}
			_Play(digestSceneData.TickerTextList[0]);
		}

		public void Ready()
		{
			Enable();
			mUISlideMove.Ready();
		}

		public void _Play(string tickerText, Action onComplated = null)
		{
			// The label is reset before tweening, so a replay again slides from the recorded start
			// X to 0 over 0.5 s with ease-out.
			mTickerLabel.SetLocalPositionX(mDefaultLocalPositioinX);
			mTickerLabel.GameObject.iTweenValueTo(
				from: mDefaultLocalPositioinX,
				to: 0.0f,
				time: 0.5f,
				easeType: iTween.EaseType.easeOutCubic,
				loopType: iTween.LoopType.none,
				onUpdate: value =>
			{
				mTickerLabel.SetLocalPositionX(value);
			},
				onComplete: () =>
			{
				// After the slide, waits DigestSettings.VsTicker_Delay through the scene's
				// scheduler before calling onComplated.
				mSceneCoroutine.Call(Common.Settings.DigestSettings.VsTicker_Delay, () =>
				{
					onComplated.Call();
				});
			});
			mTickerLabel.SetText(Replace(tickerText));
		}

		public void Play(DigestDataWithMst digestData, InningData inningData, Action<float, Action> sceneCoroutine, string message, Action onComplated = null)
		{
			mDigestData = digestData;
			mInningData = inningData;
			mSceneCoroutine = sceneCoroutine;
			// The message is slid in from the callback given to the slide move.
			mUISlideMove.Play(() => _Play(message, onComplated));
		}

		private void Enable()
		{
			SetActive(true);
		}

		private void EnableDelay()
		{
			CoroutineUtils.CallWaitForSecondFrame(() =>
			{
				SetActive(true);
			});
		}

		public void Disable()
		{
			mTickerLabel.SetText(string.Empty);
			SetActive(false);
		}

		private void SetActive(bool isActive)
		{
			// If any of the three UI parts is null, none of them is changed, so they are toggled
			// together.
			if(mLiveFaceUI.IsNull || mTickerSpriteUI.IsNull || mTickerLabel.IsNull)
			{
				return;
			}
			mLiveFaceUI.Active = isActive;
			mTickerSpriteUI.Active = isActive;
			mTickerLabel.Active = isActive;
		}

		public string Replace(string tickerText)
		{
			// "%batter_full% scores" splits into "", "batter_full" and " scores", and the result
			// is the batter's full name followed by " scores". A segment equal to a key is
			// replaced wherever it falls, and a lone % simply disappears.
			return string.Concat(tickerText.Split(SPLIT_CHAR).Select(c => GetReplaceText(c)).ToArray());
		}

		private string GetReplaceText(string target)
		{
			switch(target)
			{
				case "batter_full":
					return mInningData.BatterMst.FullName;
				case "batter_first":
					return mInningData.BatterMst.FirstName;
				case "batter_last":
					return mInningData.BatterMst.LastName;
				case "pitcher_full":
					return mInningData.PitcherMst.FullName;
				case "pitcher_first":
					return mInningData.PitcherMst.FirstName;
				case "pitcher_last":
					return mInningData.PitcherMst.LastName;
				case "batter_number":
					return GetBatterNumber();
				case "inning":
					return GetInning();
				case "score_top":
					return GetCurrentScore(mDigestData.MyInningScoreList, mInningData.Inning).ToString();
				case "score_bottom":
					return GetCurrentScore(mDigestData.OtherInningScoreList, mInningData.Inning).ToString();
				case "team_top":
					return mDigestData.MyTeamName;
				case "team_bottom":
					return mDigestData.OtherTeamName;
				case "homerun_num":
					return GetHomerunText();
				case "add_score":
					// Gives the runs added in this inning; a before-score of 2 and an after-score
					// of 5 gives 3.
					return (mInningData.AfterScore - mInningData.BeforeScore).ToString();
				case "atk_team":
					return mInningData.IsTop ? mDigestData.TopTeamName : mDigestData.BottomTeamName;
			default:
				// Unknown segments, including plain text between placeholders, pass through
				// unchanged.
				return target;
			}
		}

		private int GetCurrentScore(List<ushort> inningScoreList, int inning)
		{
			// Sums the first inning entries, so [1, 0, 2, 3] with inning 3 gives 3; an inning past
			// the list length sums the whole list.
			return inningScoreList.Take(inning).Sum(c => c);
		}

		private string GetBatterNumber()
		{
		    return SYSTEM_TEXT_ID.Digest_BatterNumber.FormatWith(mInningData.BatterOrder);
		}

		private string GetInning()
		{
			var type = SYSTEM_TEXT_ID.Digest_InningBottom;
			if(mInningData.IsTop)
			{
				type = SYSTEM_TEXT_ID.Digest_InningTop;
			}
			return SYSTEM_TEXT_ID.Digest_InningFormat.FormatWith(mInningData.Inning.ToString(), type.ToText());
		}

		private string GetHomerunText()
		{
			// RunnerCount 1, 2 and 3 select the Homerun2, Homerun3 and Homerun4 texts; any other
			// count yields an empty string, so the placeholder vanishes.
			switch(mInningData.RunnerCount)
			{
				case FIRST:
					return SYSTEM_TEXT_ID.Digest_Homerun2.ToText();
				case SECOND:
					return SYSTEM_TEXT_ID.Digest_Homerun3.ToText();
				case THERD:
					return SYSTEM_TEXT_ID.Digest_Homerun4.ToText();
			default:
				return string.Empty;
			}
		}
	}
}
