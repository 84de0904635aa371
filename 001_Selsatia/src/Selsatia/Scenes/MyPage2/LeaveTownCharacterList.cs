/*
 * Plays the leave animation for characters looked up by unique id. Each character is destroyed and
 * dropped from the table once its own animation ends. A null or empty data list calls onEnded at
 * once.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using SydeRel;
using Selsatia.Common;
using Selsatia.Data;

namespace Selsatia.Scenes.MyPage2 {
	public class LeaveTownCharacterList {

		private readonly Dictionary<ulong, TownCharacterBase> mTable = new Dictionary<ulong, TownCharacterBase>();

		public void Add(ulong uniqueId, TownCharacterBase townCharacterBase) {
			mTable.Add(uniqueId, townCharacterBase);
		}
		public void StartMove(ReadOnlyCollection<TownCharacterBaseData> townCharacterDatas, Action onEnded = null) {
			if(townCharacterDatas == null || townCharacterDatas.Count == 0) {
				onEnded.Call();
				return;
			}
			// Only the callback for the entry at index Count-1 forwards onEnded, and an id missing
			// from the table calls back at once.
			townCharacterDatas.ForEach((c, index) => {
				StartMove(c.UniqueId, () => {
					if(index == townCharacterDatas.Count-1) {
						onEnded.Call();
					}
				});
			});
		}
		private void StartMove(ulong uniqueId, Action onEnded = null) {
			if(!mTable.ContainsKey(uniqueId)) {
				onEnded.Call();
				return;
			}
			mTable[uniqueId].StartLeave(() => {
				Destroy(uniqueId);
				onEnded.Call();
			});
		}
		public void SetActiveAll(bool isActive) {
			mTable.ForEach(c => c.Value.SetActive(isActive));
		}
		private void Destroy(ulong uniqueId) {
			if(!mTable.ContainsKey(uniqueId)) {
				return;
			}

			TownCharacterBase townCharacterBase = mTable[uniqueId];
			townCharacterBase.DestroyGameObject();
			mTable.Remove(uniqueId);
		}
	}
}
