/*
 * Runs the inning introduction shown between plays. OnBegin shows the team name, logo, member
 * plate and score widgets, prepares the skill bands, and loads the loading texture, background
 * effect, transition UI and inning LWF together; onCompleted runs once all four finish. OnBeginEnd
 * then fills the widgets from the scene's current DigestData and InningData, binds them into the
 * LWF and plays it. LWF events play sounds, start the name tweens and slide in the skill bands.
 * The LWF's end event fades out into OnPlayLwfEnd, which hides everything and moves the scene to
 * PLAY.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using UnityEngine;
using Selsatia;
using Selsatia.Systems;
using Selsatia.Common;
using SydeRel;
using Selsatia.Utility;
using Selsatia.Common.Settings;
using LordaNia;

namespace Selsatia.Scenes.Digest
{
	/// <summary>
	/// イニング演出の状態
	/// </summary>
	[Serializable]
	public sealed class InningState : BaseState<DigestScene>
	{
		[SerializeField]
		private LabelUI mInning;
		[SerializeField]
		private NumberSpriteUI mTopScoreUI;	
		[SerializeField]
		private NumberSpriteUI mBottomScoreUI;
		[SerializeField]
		private SpriteUI mSpecer;

		[SerializeField]
		private GameObject mTopNameRoot;
		[SerializeField]
		private LabelUI mTopTeamName;
		[SerializeField]
		private TeamLogoUI mTopTeamLogoUI;
		[SerializeField]
		private MemberPlateUI mTopMemberPlateUI;
		[SerializeField]
		private NewMemberImageUI mTopTeamCharaImg;

		[SerializeField]
		private GameObject mBottomNameRoot;
		[SerializeField]
		private LabelUI mBottomTeamName;
		[SerializeField]
		private TeamLogoUI mBottomTeamLogoUI;
		[SerializeField]
		private MemberPlateUI mBottomMemberPlateUI;
		[SerializeField]
		private NewMemberImageUI mBottomTeamCharaImg;
		[SerializeField]
		private Common_Game_Info mInningLwf;
		[SerializeField]
		private DigestBackGroundEffect mDigestBackGroundEffect;
		[SerializeField]
		private List<SkillBandUI> mTopSkillUIList;
		[SerializeField]
		private List<SkillBandUI> mBottomSkillUIList;
		[SerializeField]
		private UITweenList mUITweenList;
		
		/// <summary>
		/// Cached after the first fetch so later innings reuse it.
		/// </summary>
		private Texture mLoadingImg;
		/// <summary>
		/// Set once the LWF has loaded and its event handlers are attached. Without it, each new
		/// inning would add another set of handlers, and OnPlayLwfEnd would run once for each set.
		/// </summary>
		private bool mIsLoaded = false;

		protected override void OnBegin(Action onCompleted)
		{
			// 背景とロゴのアルファ減算
			That.CommonSceneChangeUI.BackgroundFadeOn();

			// 動きパタパタを停止
			That.TickerManager.Disable();

			//先行させたい情報の表示
			mTopTeamName.SetActive(true);
			mTopTeamLogoUI.SetActive(true);
			mTopMemberPlateUI.SetActive(true);

			mBottomTeamName.SetActive(true);
			mBottomTeamLogoUI.SetActive(true);
			mBottomMemberPlateUI.SetActive(true);

			mTopScoreUI.SetActive(true);
			mBottomScoreUI.SetActive(true);

			mSpecer.SetActive(true);
			mUITweenList.Ready();

			mDigestBackGroundEffect.Init();

			mTopSkillUIList.ForEach(c => {
				c.Init(That);
			});
			mBottomSkillUIList.ForEach(c => {
				c.Init(That);
			});
			
			// The four loads run as one MultiTask. Both cached loaders still call their callback
			// at once when already done, so the group can complete.
			var mt = new MultiTask();
			mt.Add(CreateLoadingImgTexture);
			mt.Add(mDigestBackGroundEffect.Load);
			mt.Add(That.CommonSceneChangeUI.Load);
			mt.Add(LoadLwf);
			mt.Play(onCompleted);
		}

		protected override void OnBeginEnd()
		{
			UpdateUI();

			PlayLwf();

			// 背景とオーラのアルファ加算＆イニング情報のLWFの表示
			That.CommonSceneChangeUI.LwfFadeIn(() => {});
		}

		/// <summary>
		/// Fetches the texture only on the first call; after that it reports completion
		/// immediately.
		/// </summary>
		private void CreateLoadingImgTexture(System.Action onEnded)
		{
			if (mLoadingImg != null)
			{
				onEnded.Call();
				return;
			}

			Selsatia.Utility.CharacterInfoUtility.GetLoadingImgTexture
			(
				(texture) =>
				{
					mLoadingImg = texture;
					onEnded.Call();
				}
			);
		}

		private void LoadLwf(Action onLoaded)
		{
			if (mIsLoaded)
			{
				onLoaded.Call();
				return;
			}

			mInningLwf.Load
			(
				() =>
				{
					// Attached only once because of mIsLoaded, so this single handler serves every
					// inning.
					mInningLwf.mEndEvent += () =>
					{
						That.CommonSceneChangeUI.LwfFadeOut(() =>
						{
							OnPlayLwfEnd();
						});
					};

					// なぜかイベントがバグるので、ここでInspector上のイベントを強制登録
					mInningLwf.mSound1Event += () => SoundManager.PlaySe(SE_TYPE.COMMON_CARD_FIX);
					mInningLwf.mSound2Event += () => SoundManager.PlaySe(SE_TYPE.COMMON_CARD_FIX);

					// なぜかイベントがバグるので、ここでInspector上のイベントを強制登録
					mInningLwf.mNameEvent += () => mUITweenList.Play();

					// Reads That.InningData when the event fires, not when the handler was
					// attached, so it follows the current inning.
					mInningLwf.mSkillEvent += () => SlideInSkill(That.InningData.IsTop);

					mIsLoaded = true;
					onLoaded.Call();
				}
			);			
		}

		/// <summary>
		/// The top side always shows the top team: its batter in a top half and its pitcher in a
		/// bottom half. The bottom side is the reverse.
		/// </summary>
		private void UpdateUI()
		{
			var digestData = That.DigestData;
			var inningData = That.InningData;

			var isTop = inningData.IsTop;
			ClNewCharacterMst batter = isTop ? inningData.BatterMst : inningData.PitcherMst;
			ClNewCharacterMst pitcher = !isTop ? inningData.BatterMst : inningData.PitcherMst;

			var inning = SYSTEM_TEXT_ID.Digest_InningFormat
				.FormatWith(
					That.InningData.Inning,
					isTop ? SYSTEM_TEXT_ID.Digest_InningTop.ToText() : SYSTEM_TEXT_ID.Digest_InningBottom.ToText()
				);

			mInning.SetText(inning);

			mTopTeamName.SetText(That.DigestData.TopTeamName);
			mTopTeamLogoUI.SetSpriteAtTeamData(That.DigestData.TopTeamData);
			mTopMemberPlateUI.SetDisp(batter);

			mTopTeamCharaImg.SetTexture(mLoadingImg);
			mTopTeamCharaImg.SetCharacterMst(batter, null);

			mBottomTeamName.SetText(That.DigestData.BottomTeamName);
			mBottomTeamLogoUI.SetSpriteAtTeamData(That.DigestData.BottomTeamData);
			mBottomMemberPlateUI.SetDisp(pitcher);

			mBottomTeamCharaImg.SetTexture(mLoadingImg);
			mBottomTeamCharaImg.SetCharacterMst(pitcher, null);

			var topScore = 0;
			var bottomScore = 0;

			// Sums score-list entries 0 to Inning-1 for both teams. In a bottom half the top
			// team's entry at index Inning is added too, so that list needs more than Inning
			// entries. Example: Inning 2, bottom half, top list 1,0,3 gives 1+0, then +3, for 4.
			// The team at bat shows InningData.BeforeScore instead of its sum.
			for (var i = 0; i < inningData.Inning; i++)
			{
				topScore += digestData.TopInningScoreList[i];
				bottomScore += digestData.BottomInningScoreList[i];
			}

			// 裏イニングの場合はその分の点数を足す
			topScore = isTop ? topScore : topScore + digestData.TopInningScoreList[inningData.Inning];
			mTopScoreUI.SetText(isTop ? inningData.BeforeScore : topScore);
			mBottomScoreUI.SetText(!isTop ? inningData.BeforeScore : bottomScore);

			UpdateSkillUI(isTop);
		}

		public void UpdateSkillUI(bool isTop)
		{
			// Batter skills go to the side given by isTop and pitcher skills to the other side,
			// matching the player placement in UpdateUI.
			That.InningData.BatterSkillList.ForEach( (c, i) => {
				UpdateSkillUIImpl(isTop, c, i);
			});

			That.InningData.PitcherSkillList.ForEach( (c, i) => {
				UpdateSkillUIImpl(!isTop, c, i);
			});
		}

		private void UpdateSkillUIImpl(bool isTop, SkillDataWithMst skillData, int i)
		{
			// Skills beyond the number of bands on a side are not shown.
			if (isTop)
			{
				if (mTopSkillUIList.Count <= i)
				{
					return;
				}

				mTopSkillUIList[i].UpdateUI(skillData);
			}
			else
			{
				if (mBottomSkillUIList.Count <= i)
				{
					return;
				}

				mBottomSkillUIList[i].UpdateUI(skillData);
			}
		}

		public void SlideInSkill(bool isTop)
		{
			// Plays every band on both sides.
			mTopSkillUIList.ForEach(c =>
			{
				c.Play();
			});
			mBottomSkillUIList.ForEach(c =>
			{
				c.Play();
			});
		}

		private void PlayLwf()
		{
			// Binds each widget to its named LWF instance so the animation drives it. The team
			// name and logo bind through their parent objects.
			mInningLwf.SetProgramObjectConstructor(Common_Game_Info.INSTANCE_NAME_INSTANCE_INFO, mInning);
			mInningLwf.SetProgramObjectConstructor(Common_Game_Info.INSTANCE_NAME_INSTANCE_NAME1, mTopNameRoot);
			mInningLwf.SetProgramObjectConstructor(Common_Game_Info.INSTANCE_NAME_INSTANCE_TEAMNAME1, mTopTeamName.GameObject.GetParent().gameObject);
			mInningLwf.SetProgramObjectConstructor(Common_Game_Info.INSTANCE_NAME_INSTANCE_TEAMLOGO1, this.mTopTeamLogoUI.gameObject.GetParent().gameObject);
			mInningLwf.SetProgramObjectConstructor(Common_Game_Info.INSTANCE_NAME_INSTANCE_MEMBERCARD, mTopTeamCharaImg);

			mInningLwf.SetProgramObjectConstructor(Common_Game_Info.INSTANCE_NAME_INSTANCE_NAME2, mBottomNameRoot);
			mInningLwf.SetProgramObjectConstructor(Common_Game_Info.INSTANCE_NAME_INSTANCE_TEAMNAME2, mBottomTeamName.GameObject.GetParent().gameObject);
			mInningLwf.SetProgramObjectConstructor(Common_Game_Info.INSTANCE_NAME_INSTANCE_TEAMLOGO2, this.mBottomTeamLogoUI.gameObject.GetParent().gameObject);
			mInningLwf.SetProgramObjectConstructor(Common_Game_Info.INSTANCE_NAME_INSTANCE_MEMBERCARD2, mBottomTeamCharaImg );

			// ラベル背景先出し
			mInningLwf.LabelPc2Start();

			// プロパティ情報が更新されなかったので処理をずらす
			That.CallWaitForSecondFrame(() => {
				mInningLwf.SetAlpha(1);
			});

			// DigestBackGroundを再生
			mDigestBackGroundEffect.Play(That, () => {
				SoundManager.PlaySe(SE_TYPE.COMMON_ELECTRIC);
			});
		}

		private void OnPlayLwfEnd()
		{
			// 背景とオーラのアルファ＆イニング情報のLWFの表示
			That.CommonSceneChangeUI.BackgroundFadeOff();
			// Alpha 0 hides the LWF. It stays loaded, with mIsLoaded still true, for the next
			// inning.
			mInningLwf.SetAlpha(0);
			mDigestBackGroundEffect.Stop();

			// 静止UIを非表示。配下にコンポーネントアッチしてるので直接
			mTopSkillUIList.ForEach(c => {
				c.SetActive(false);
			});
			mBottomSkillUIList.ForEach(c => {
				c.SetActive(false);
			});

			mTopTeamName.SetActive(false);
			mTopTeamLogoUI.SetActive(false);
			mTopMemberPlateUI.SetActive(false);

			mBottomTeamName.SetActive(false);
			mBottomTeamLogoUI.SetActive(false);
			mBottomMemberPlateUI.SetActive(false);

			mTopScoreUI.SetActive(false);
			mBottomScoreUI.SetActive(false);

			mSpecer.SetActive(false);

			// フェードが必要な場合は次ステートに入る前にフェードイン
			if (That.SceneData.IsFade)
			{
				That.CommonSceneChangeUI.FadeIn(That, null);
			}

			That.SetState(DigestState.PLAY);
		}

		protected override void OnDestroy()
		{
			// なぜかInspector上に登録されているメソッドが残るのでここで外す
			mInningLwf.Dispose();
			mDigestBackGroundEffect.Dispose();
			// Both fields are nulled after Dispose so nothing touches the released objects.
			mInningLwf = null;
			mDigestBackGroundEffect = null;
		}
	}
}
