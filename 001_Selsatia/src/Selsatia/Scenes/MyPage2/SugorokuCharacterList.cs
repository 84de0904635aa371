/*
 * Extends the character list with one shadow and one impatient effect per character, held in lists
 * parallel to the base list. Creation queues setup steps on the MYPAGE SyncTask: scale the
 * character, create its effect, create its shadow, then report completion. Moves and frame-ins
 * re-place both at the character's static screen position, with the effect shifted by its
 * configured offset. IsOutOfRange is narrowed to the shadow and effect lists, and this also guards
 * the base methods.
 */
using System.Collections.Generic;
using SydeRel;
using UnityEngine;
using Selsatia.Common.Settings;
using Selsatia.Data;
using Selsatia.Common;

namespace Selsatia.Scenes.MyPage2 {
	public class SugorokuCharacterList : CharacterList {

		private readonly List<ShadowUI> mShadowList = new List<ShadowUI>();
		private readonly List<ImpatientEffect> mImpatientEffectList = new List<ImpatientEffect>();

		public SugorokuCharacterList(TownUIFactory factory) : base(factory) {
		}
		public override void Create(CHARACTER_MODEL_TYPE modelType, CHARACTER_MODEL_COLOR_TYPE colorType, int teamId, System.Action onCreated = null) {
			// index stays 0 until the base creation callback sets it to LastIndex. The queued
			// steps read it afterwards, so they expect that callback to have run first.
			int index = 0;
			base.Create(modelType, colorType, teamId, () => {
				index = LastIndex;
			});
			SyncTask.Add(TaskType.MYPAGE, c => {
				this[index].SetScale(MyPageSettings.Character3D_Scale);
				c.Call();
			});
			SyncTask.Add(TaskType.MYPAGE, c => {
				mFactory.CreateImpatientEffect(ui => {
					this[index].mMove += () => {
						// The handlers look up the effect's current position in its list rather
						// than a captured index, so they stay correct after earlier entries are
						// destroyed.
						Vector2 screenPos = GetScreenPositionToStatic(mImpatientEffectList.IndexOf(ui));
						screenPos.x += MyPageSettings.Character3D_Impatient_OfsPos.x;
						screenPos.y += MyPageSettings.Character3D_Impatient_OfsPos.y;
						ui.SetLocalPosition(screenPos);
					};
					mImpatientEffectList.Add(ui);
					c.Call();
				});
			});
			SyncTask.Add(TaskType.MYPAGE, c => {
				ShadowUI ui = mFactory.CreateShadowUI();
				this[index].mMove += () => {
					Vector2 screenPos = GetScreenPositionToStatic(mShadowList.IndexOf(ui));
					ui.SetActive(true);
					ui.SetGlobalPosition(screenPos);
				};
				mShadowList.Add(ui);
				c.Call();
			});
			SyncTask.Add(TaskType.MYPAGE, c => {
				c.Call();
				onCreated.Call();
			});
			SyncTask.Play(TaskType.MYPAGE);
		}
		public override void StartMove(int index, Vector3 targetPos, System.Action onEnded = null) {
			if(IsOutOfRange(index)) {
				return;
			}

			Vector2 screenPos = GetScreenPositionToStatic(index);
			mShadowList[index].SetActive(true);
			mShadowList[index].SetGlobalPosition(screenPos);

			screenPos.x += MyPageSettings.Character3D_Impatient_OfsPos.x;
			screenPos.y += MyPageSettings.Character3D_Impatient_OfsPos.y;
			mImpatientEffectList[index].SetLocalPosition(screenPos);
			base.StartMove(index, targetPos, onEnded);
		}
		public override void StartFrameIn(int index, Vector3 targetPos, System.Action onEnded = null) {
			if(IsOutOfRange(index)) {
				return;
			}
			// The shadow hides during the frame-in and reappears, with the effect, at the arrival
			// position.
			mShadowList[index].SetActive(false);
			base.StartFrameIn(index, targetPos, () => {
				Vector2 screenPos = GetScreenPositionToStatic(index);
				mShadowList[index].SetActive(true);
				mShadowList[index].SetGlobalPosition(screenPos);

				screenPos.x += MyPageSettings.Character3D_Impatient_OfsPos.x;
				screenPos.y += MyPageSettings.Character3D_Impatient_OfsPos.y;
				mImpatientEffectList[index].SetLocalPosition(screenPos);

				onEnded.Call();
			});
		}
		public void PlayImpatientEffect(int index) {
			if(IsOutOfRange(index)) {
				return;
			}
			mImpatientEffectList[index].Play();
		}
		public void StopImpatientEffect(int index) {
			if(IsOutOfRange(index)) {
				return;
			}
			mImpatientEffectList[index].Stop();
		}
		public override void SetActive(int index, bool isActive) {
			base.SetActive(index, isActive);
			if(IsOutOfRange(index)) {
				return;
			}
			mShadowList[index].SetActive(isActive);
			mImpatientEffectList[index].SetActive(isActive);
		}
		public override void Destroy(int index) {
			// The shadow and effect are removed at the same index as the character, which keeps
			// the three lists aligned.
			base.Destroy(index);
			if(IsOutOfRange(index)) {
				return;
			}
			var shadow = mShadowList[index];
			var mali = mImpatientEffectList[index];
			UnityEngine.Object.Destroy(shadow.GameObject);
			UnityEngine.Object.Destroy(mali.Root);
			mShadowList.RemoveAt(index);
			mImpatientEffectList.RemoveAt(index);
		}
		protected override bool IsOutOfRange(int index) {
			bool isOutOfRange = index < 0 || index >= mShadowList.Count || index >= mImpatientEffectList.Count;
			return isOutOfRange;
		}
	}
}
