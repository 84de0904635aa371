/*
 * Base for index-addressed lists of town characters built through a TownUIFactory. A character is
 * appended only when the factory's creation callback fires. Most methods guard the index with the
 * virtual IsOutOfRange, so a subclass can widen that check to its own parallel lists. Destroy
 * removes both the GameObject and the entry, while Remove only detaches the entry and hands it
 * back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using SydeRel;
using Selsatia.Common;
using Selsatia.Common.Settings;
using Selsatia.Data;

namespace Selsatia.Scenes.MyPage2 {
	public abstract class CharacterList {
		protected readonly TownUIFactory mFactory;
		protected readonly List<TownCharacterBase> mList = new List<TownCharacterBase>();

		protected CharacterList(TownUIFactory factory) {
			mFactory = factory;
		}
		public TownCharacterBase this[int index] {
			get { return mList[index]; }
		}
		/// <summary>
		/// First and Last throw on an empty list, and LastIndex is then -1.
		/// </summary>
		public TownCharacterBase First {
			get { return mList.First(); }
		}
		public TownCharacterBase Last {
			get { return mList.Last(); }
		}
		public int LastIndex {
			get { return mList.Count - 1; }
		}
		protected virtual void Create(CHARACTER_MODEL_TYPE modelType, CHARACTER_MODEL_COLOR_TYPE colorType, Action onCreated = null) {
			Create(modelType, colorType, 0, onCreated);
		}
		/// <summary>
		/// The character joins mList only inside the factory callback, so index-based calls made
		/// before it fires see one fewer entry; onCreated may be null.
		/// </summary>
		public virtual void Create(CHARACTER_MODEL_TYPE modelType, CHARACTER_MODEL_COLOR_TYPE colorType, int teamId, Action onCreated = null) {
			mFactory.CreateCharacter(modelType, colorType, teamId, chara => {
				mList.Add(chara);
				onCreated.Call();
			});
		}
		public virtual void StartMove(int index, Vector3 targetPos, Action onEnded = null) {
			if(IsOutOfRange(index)) {
				return;
			}
			mList[index].StartMove(targetPos, onEnded);
		}
		public virtual void StartFrameIn(int index, Vector3 targetPos, Action onEnded = null) {
			if(IsOutOfRange(index)) {
				return;
			}
			TownCharacterBase character = mList[index];
			// The character is placed at targetPos shifted by the frame-in offset in x and y, then
			// StartFrameIn carries it back to targetPos itself.
			Vector2 ofsPos = MyPageSettings.Character3D_FrameIn_OfsPos;
			var pos = new Vector3(targetPos.x + ofsPos.x, targetPos.y + ofsPos.y, targetPos.z);
			character.SetWorldPosition(pos);
			character.StartFrameIn(targetPos, onEnded);
		}
		protected Vector2 GetScreenPosition(int index) {
			if(IsOutOfRange(index)) {
				return Vector2.zero;
			}
			return mList[index].GetScreenPosition();
		}
		protected Vector2 GetScreenPositionToStatic(int index) {
			if(IsOutOfRange(index)) {
				return Vector2.zero;
			}
			return mList[index].GetScreenPositionToStatic();
		}
		public virtual void SetGlobalPosition(int index, PlaceUI placeUI) {
			SetGlobalPosition(index, placeUI.GlobalPosition);
		}
		public virtual void SetGlobalPosition(int index, Vector3 globalPosition) {
			if(IsOutOfRange(index)) {
				return;
			}
			mList[index].SetWorldPosition(globalPosition);
		}
		public virtual void SetActive(int index, bool isActive) {
			if(IsOutOfRange(index)) {
				return;
			}
			mList[index].SetActive(isActive);
		}
		public virtual void SetActiveAll(bool isActive) {
			mList.ForEach(c => c.SetActive(isActive));
		}
		public virtual void DestroyAll() {
			// Destroy is virtual, so removing index 0 once per entry also clears any per-index
			// data a subclass keeps in step.
			for(int i = mList.Count; i-->0;) {
				Destroy(0);
			}
		}
		public virtual void Destroy(int index) {
			if(IsOutOfRange(index)) {
				return;
			}
			TownCharacterBase chara = mList[index];
			chara.DestroyGameObject();
			mList.RemoveAt(index);
		}
		/// <summary>
		/// Unlike Destroy, the GameObject stays alive and the caller takes it over; null means the
		/// index was out of range.
		/// </summary>
		protected TownCharacterBase Remove(int index) {
			if(IsOutOfRange(index)) {
				return null;
			}
			TownCharacterBase chara = mList[index];
			mList.RemoveAt(index);
			return chara;
		}
		protected virtual bool IsOutOfRange(int index) {
			bool isOutOfRange = index < 0 || index >= mList.Count;
			return isOutOfRange;
		}
	}
}
