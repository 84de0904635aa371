/*
 * Wraps SoundManager calls for the sugoroku scene, with each method picking a sound from
 * SugorokuSoundSettings or a shared type. The one piece of state is mAddParam. It flags the
 * parameter types whose raise sound is in progress, so that overlapping raises share a single
 * ParamUpSE. ParamUp starts the sound only when no type is flagged, and StopParam stops it only
 * when the last flagged type is cleared. StopAllParamUp runs StopParam over every type in
 * CEnumParamType.List.
 */
namespace Selsatia.Scenes.Sugoroku.Manager
{
	using Selsatia.Common;
	using Selsatia.Common.Settings;
	using SydeRel;
	using System;
	using System.Collections.Generic;
	using System.Linq;

	public class SugorokuSoundPlayer
	{
		/// <summary>
		/// Holds true while a parameter's raise counts as playing ParamUpSE; entries are never
		/// removed once added.
		/// </summary>
		private Dictionary<PARAM_TYPE, Boolean> mAddParam = new Dictionary<PARAM_TYPE, Boolean>();

		/// <summary>
		/// StopAll leaves the mAddParam flags untouched, so a later ParamUp stays silent while any
		/// type is still flagged.
		/// </summary>
		public void Stop()
		{
			SoundManager.StopAll();
		}

		public void Walk()
		{
			SoundManager.PlaySe(SugorokuSoundSettings.WalkSE);
		}

		public void SelectSE()
		{
		}

		public void OnPanel()
		{
			SoundManager.PlaySe(SugorokuSoundSettings.PanelSE);
		}

		public void OnNonePanel()
		{
			SoundManager.PlaySe(SugorokuSoundSettings.NonePanelSE);
		}

		public void ParamUp(PARAM_TYPE paramType)
		{
			this.mAddParam.SafeAdd(paramType, false);
			// Example: ParamUp(A) plays the sound and flags A. ParamUp(B) then finds A flagged and
			// only flags B.
			if (this.mAddParam.All((KeyValuePair<PARAM_TYPE, Boolean> c) => !c.Value))
			{
				SoundManager.PlaySe(SugorokuSoundSettings.ParamUpSE);
			}
			this.mAddParam[paramType] = true;
		}

		public void StopParam(PARAM_TYPE paramType)
		{
			this.mAddParam.SafeAdd(paramType, false);
			// If nothing is flagged, no raise sound is running, so there is nothing to stop.
			if (this.mAddParam.All((KeyValuePair<PARAM_TYPE, Boolean> c) => !c.Value))
			{
				return;
			}
			this.mAddParam[paramType] = false;
			// Continuing the example, StopParam(A) leaves B flagged and the sound keeps playing.
			// StopParam(B) clears the last flag and stops it.
			Boolean flag = this.mAddParam.All((KeyValuePair<PARAM_TYPE, Boolean> c) => !c.Value);
			if (flag)
			{
				SoundManager.StopSe(SugorokuSoundSettings.ParamUpSE);
			}
		}

		public void StopAllParamUp()
		{
			CEnumParamType.List.ForEach(delegate(PARAM_TYPE paramType)
			{
				this.StopParam(paramType);
			});
		}

		public void Shine()
		{
			SoundManager.PlaySe(SugorokuSoundSettings.ShineSE);
		}

		public void Flash()
		{
			SoundManager.PlaySe(SugorokuSoundSettings.FlashSE);
		}

		public void EventStart()
		{
			SoundManager.PlaySe(SugorokuSoundSettings.EventStartSE);
		}

		public void ExchangeUp()
		{
			SoundManager.PlaySe(SugorokuSoundSettings.MapExchangeUp);
		}

		public void ExchangeDown()
		{
			SoundManager.PlaySe(SugorokuSoundSettings.MapExchangeDown);
		}

		public void Damage()
		{
			SoundManager.PlaySe(SugorokuSoundSettings.DamageSE);
		}

		public void Throw()
		{
			SoundManager.PlaySe(SugorokuSoundSettings.ThrowSE);
		}

		public void PanelEffect()
		{
			SoundManager.PlaySe(SugorokuSoundSettings.PanelEffectSE);
		}

		public void PanelEffectUp()
		{
			SoundManager.PlaySe(SugorokuSoundSettings.PanelEffectUpSE);
		}

		public void FadeLine()
		{
			SoundManager.PlaySe(SugorokuSoundSettings.RoadFade);
		}

		public void AddGauge()
		{
			SoundManager.PlaySe(SugorokuSoundSettings.AddFeverSE);
		}

		public void ResetGauge()
		{
			SoundManager.PlaySe(SugorokuSoundSettings.ResetFever);
		}

		public void LevelUp()
		{
			SoundManager.PlaySe(SugorokuSoundSettings.LevelUpSE);
		}

		public void RankUp()
		{
			SoundManager.PlaySe(SugorokuSoundSettings.RankUpSE);
		}

		public void ParamMax()
		{
			SoundManager.PlaySe(SugorokuSoundSettings.ParamMaxSE);
		}

		public void GameStart()
		{
			SoundManager.PlaySe(SugorokuSoundSettings.GameStartSE);
		}

		private void ResultFailed()
		{
			SoundManager.PlaySe(SugorokuSoundSettings.ResultFailed);
		}

		private void ResultSuccess()
		{
			SoundManager.PlaySe(SugorokuSoundSettings.ResultSuccessSE);
		}

		private void ResultGood()
		{
			SoundManager.PlaySe(SugorokuSoundSettings.ResultGoodSE);
		}

		private void ResultGreat()
		{
			SoundManager.PlaySe(SugorokuSoundSettings.ResultGreatSE);
		}

		/// <summary>
		/// Chooses between the success and failed result sounds.
		/// </summary>
		public void Finish(Boolean isClear)
		{
			if (isClear)
			{
				this.ResultSuccess();
			}
			else
			{
				this.ResultFailed();
			}
		}

		/// <summary>
		/// Only GOOD plays ResultGoodSE and VERY_GOOD plays ResultGreatSE; every other rank plays
		/// nothing.
		/// </summary>
		public void Clear(SUGOROKU_CLEAR_RANK rank)
		{
			SUGOROKU_CLEAR_RANK sugoroku_CLEAR_RANK = rank;
			if (sugoroku_CLEAR_RANK != SUGOROKU_CLEAR_RANK.GOOD)
			{
				if (sugoroku_CLEAR_RANK == SUGOROKU_CLEAR_RANK.VERY_GOOD)
				{
					this.ResultGreat();
				}
			}
			else
			{
				this.ResultGood();
			}
		}

		public void Fever()
		{
			SoundManager.PlaySe(SugorokuSoundSettings.FeverSE);
		}

		/// <summary>
		/// Plays through the evaluation type's own PlaySe rather than a sugoroku setting.
		/// </summary>
		public void Bad()
		{
			EVALUATION_TYPE.BAD.PlaySe();
		}

		public void Good()
		{
			EVALUATION_TYPE.GOOD.PlaySe();
		}

		public void UseItem()
		{
			SoundManager.PlaySe(SugorokuSoundSettings.UseItemSE);
		}

		public void DefaultBgm()
		{
			SoundManager.PlayBgm(SugorokuSoundSettings.DefaultBGM);
		}

		public void FeverBgm()
		{
			SoundManager.PlayBgm(SugorokuSoundSettings.FeverBGM);
		}

		/// <summary>
		/// Uses the shared COMMON BGM type instead of a SugorokuSoundSettings entry.
		/// </summary>
		public void TownBgm()
		{
			SoundManager.PlayBgm(BGM_TYPE.COMMON);
		}
	}
}
