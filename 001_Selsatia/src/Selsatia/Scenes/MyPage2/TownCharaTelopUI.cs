/*
 * Shows the town character name telop. Create loads mLwf, registers mLwfInstance under four
 * instance names, and hooks the end event. Each play first sets the icon and team logo, then loads
 * the name and suffix textures in parallel. Once both loads end, it lays out the row and starts
 * the mLwf label picked by the change type or by leaving.
 */
using Selsatia.Common;
using Selsatia.Data;
using Selsatia.Manager;
using SydeRel;
using System;
using System.Collections.ObjectModel;

using UnityEngine;

namespace Selsatia.Scenes.MyPage2
{
	[DisallowMultipleComponent]
	public sealed class TownCharaTelopUI : CachableMonoBehaviour
	{
		[SerializeField]
		private TownCharaNameTelop mLwf = null;

		[SerializeField]
		private UIBase mLwfInstance = null;

		[SerializeField]
		private TextureUI mTownCharaName = null;


		[SerializeField]
		private TextureUI mTownCharaEx = null;	//晩成型

		[SerializeField]
		private SpriteUI mRealTeamLogoFrame = null;

		[SerializeField]
		private SpriteUI mRealTeamLogoUI = null;


		[SerializeField]
		private SpriteUI mDesPosIconUI = null;

		/// <summary>
		/// One-shot end callback. PlayLeaveStart replaces it, and the end event resets it after
		/// calling it.
		/// </summary>
		private event Action mEnded = () => { };

		public void Create(Action onCreated = null)
		{
			mLwf.Load(() =>
			{
				// The same mLwfInstance backs all four instance names.
				mLwf.SetProgramObjectConstructor(TownCharaNameTelop.INSTANCE_NAME_INSTANCE_CHARACTERWELCOME, mLwfInstance);
				mLwf.SetProgramObjectConstructor(TownCharaNameTelop.INSTANCE_NAME_INSTANCE_CHARACTERGOODBYE, mLwfInstance);
				mLwf.SetProgramObjectConstructor(TownCharaNameTelop.INSTANCE_NAME_INSTANCE_CHARACTERGOODBYE_MULTI, mLwfInstance);
				mLwf.SetProgramObjectConstructor(TownCharaNameTelop.INSTANCE_NAME_INSTANCE_CHARACTERCHANGE, mLwfInstance);
				mLwf.SetActive(false);

				mLwf.mEndEvent += () =>
				{
					mLwf.SetActive(false);
					mEnded.Call();
					mEnded = () => { };
				};

				onCreated.Call();
			});
		}

		public void PlayNewComerStart(TownCharacterBaseData townCharaData, Action onStart)
		{
			string townCharaNamePath = townCharaData.ToNewComerTownCharaNameTexturePath();
			string townCharaNameExPath = townCharaData.ToNewComerTownCharaNameExTexturePath();
			SetTownCharaIcon(townCharaData);

			SetTownCharaNameTexture(townCharaNamePath, townCharaNameExPath, () =>
			{
				mLwf.SetActive(true);

				// The change type picks the label, and unknown values fall back to the welcome
				// label.
				switch (townCharaData.ChangeType)
				{
					case TOWN_CHARA_CHANGE_TYPE.NONE:
						mLwf.LabelWelcomeStart();
						break;
					case TOWN_CHARA_CHANGE_TYPE.EVOLVE:
						mLwf.LabelChangeStart();
						break;
					case TOWN_CHARA_CHANGE_TYPE.REGRESS:
						mLwf.LabelRegressStart();
						break;
					default:
						mLwf.LabelWelcomeStart();
						break;
				}

				onStart.Call();
			});
		}

		public void PlayNewComerEnd(TownCharacterBaseData townCharaData)
		{
			// Reuses the textures and layout set by PlayNewComerStart and only starts the matching
			// end label.
			mLwf.SetActive(true);

			switch (townCharaData.ChangeType)
			{
				case TOWN_CHARA_CHANGE_TYPE.NONE:
					mLwf.LabelWelcomeEnd();
					break;
				case TOWN_CHARA_CHANGE_TYPE.EVOLVE:
					mLwf.LabelChangeEnd();
					break;
				case TOWN_CHARA_CHANGE_TYPE.REGRESS:
					mLwf.LabelRegressEnd();
					break;
				default:
					mLwf.LabelWelcomeEnd();
					break;
			}
		}

		public void PlayLeaveStart(ReadOnlyCollection<TownCharacterBaseData> townCharaDataList, Action onEnded = null)
		{
			// Assignment replaces any earlier subscriber rather than adding to it.
			mEnded = onEnded;
			// Only the first entry supplies the texture paths. An empty list throws at the [0]
			// index.
			bool isMulti = townCharaDataList.Count > 1;
			TownCharacterBaseData townCharaData = townCharaDataList[0];

			string townCharaNamePath = isMulti
				? townCharaData.ToLeaveMultiTownCharaNameTexturePath()
				: townCharaData.ToLeaveTownCharaNameTexturePath();
			string townCharaNameExPath = townCharaData.ToLeaveTownCharaNameExTexturePath();


			// Passing null hides the position icon and logo frame for multi-character departures.
			SetTownCharaIcon(isMulti ? null : townCharaData);

			SetTownCharaNameTexture(townCharaNamePath, townCharaNameExPath, () =>
			{
				mLwf.SetActive(true);
				mLwf.LabelGoodbyeStart();
			});
		}

		private void SetTownCharaNameTexture(string townCharaNamePath, string exPath, Action onCompleted = null)
		{
			// Both labels stay hidden until their texture arrives, so a failed load leaves that
			// label hidden.
			mTownCharaName.Active = false;
			mTownCharaEx.Active = false;
			var task = new MultiTask();
			task.Add((OnEnded) =>
			{
				TextureManager.LoadSafe(townCharaNamePath, (texture) =>
				{
					// Unity's destroyed-object check. On this path the load's end callback is not
					// called.
					if (this == null)
					{
						return;
					}
					mTownCharaName.Active = true;
					mTownCharaName.SetTexture(texture);
					mTownCharaName.MakePixelPerfect();
					OnEnded.Call();
				},
				() =>
				{
					OnEnded.Call();
				});
			});

			task.Add((OnEnded) =>
			{
				TextureManager.LoadSafe(exPath, (texture) =>
				{
					if (this == null)
					{
						return;
					}
					mTownCharaEx.Active = true;
					mTownCharaEx.SetTexture(texture);
					mTownCharaEx.MakePixelPerfect();
					OnEnded.Call();
				},
				() =>
				{
					OnEnded.Call();
				});
			});

			// Runs after both load tasks report their end, whether they succeeded or failed.
			task.Play(() =>
			{
				ResetPosition();
				onCompleted.Call();
			});
		}

		/// <summary>
		/// タウンキャラのアイコンをセットします
		/// </summary>
		/// <param name="townCharaData"></param>
		private void SetTownCharaIcon(TownCharacterBaseData townCharaData)
		{
			if (townCharaData == null)
			{
				// Hides both parts when there is no single character to show.
				mDesPosIconUI.SetActiveIfNotNull(false);
				mRealTeamLogoFrame.SetActiveIfNotNull(false);
				return;
			}

			//ポジションアイコン
			bool showDesPosIconFlag = !townCharaData.Mst.OrderCategorizeNone;
			//リアルチームロゴ
			bool showRealTeamLogoFlag = townCharaData.Mst.IsRealTeamChara;

			// Hides the icon when the character's order category is none, and shows the frame only
			// for real-team characters.
			mDesPosIconUI.SetActive(showDesPosIconFlag);
			mRealTeamLogoFrame.SetActive(showRealTeamLogoFlag);

			if (showDesPosIconFlag)
			{
				mDesPosIconUI.SetSpriteName(townCharaData.ToOrderCategorySpriteName());
			}

			if (showRealTeamLogoFlag)
			{
				mRealTeamLogoUI.SetSpriteName(townCharaData.ToTeamLogoSpriteName());
			}
		}

		private void ResetPosition()
		{
			/*
			 * アイコン + リアルチームロゴ + キャラクター名 + キャラクター名修飾
			 */
			int desPosIconUIWidth = mDesPosIconUI.Active ? mDesPosIconUI.Width : 0;
			// Lays the parts out left to right from -distance. Example: icon 40, frame 60, name
			// 200, suffix 100 give distance 20 + 30 + 150 = 200, placing the icon at -200, frame
			// at -160, name at -100 and suffix at 100.
			int desPosIconUIWidthCenter = mDesPosIconUI.Active ? desPosIconUIWidth / 2 : 0;

			int realTeamLogoFrameWidth = mRealTeamLogoFrame.Active ? mRealTeamLogoFrame.Width : 0;
			int realTeamLogoFrameCenter = mRealTeamLogoFrame.Active ? realTeamLogoFrameWidth / 2 : 0;

			// The name widths are counted without checking Active.
			int labelSumWidth = (mTownCharaName.Width + mTownCharaEx.Width) / 2;

			int distance = desPosIconUIWidthCenter + realTeamLogoFrameCenter + labelSumWidth;
			int offset = -distance;

			mDesPosIconUI.SetLocalPositionX(offset);
			offset += desPosIconUIWidth;

			mRealTeamLogoFrame.SetLocalPositionX(offset);
			offset += realTeamLogoFrameWidth;

			mTownCharaName.SetLocalPositionX(offset);
			offset += mTownCharaName.Width;

			mTownCharaEx.SetLocalPositionX(offset);
		}

		private void OnDestroy()
		{
			// Releases the loaded telop when this component is destroyed.
			mLwf.Dispose();
			mLwf = null;
		}
	}
}
