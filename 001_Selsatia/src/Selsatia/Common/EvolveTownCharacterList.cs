/*
 * Tracks town characters by unique id so callers can show, start a front view for, read the
 * position of, or destroy one character without knowing its index. Every lookup checks the key
 * first, so an unknown id is ignored or yields Vector3.zero. Add throws on a duplicate id because
 * it uses Dictionary.Add.
 */
using System.Collections.Generic;
using SydeRel;
using UnityEngine;

namespace Selsatia.Common {
	public class EvolveTownCharacterList {

		private readonly Dictionary<ulong, TownCharacterBase> mTable = new Dictionary<ulong, TownCharacterBase>();

		public void Add(ulong uniqueId, TownCharacterBase townCharacterBase) {
			mTable.Add(uniqueId, townCharacterBase);
		}

		public void StartFrontView(ulong uniqueId, Vector3 pos) {
			if(!mTable.ContainsKey(uniqueId)) {
				return;
			}
			mTable[uniqueId].SetActive(true);
			mTable[uniqueId].StartFrontView(pos);
		}

		public void SetActiveAll(bool isActive) {
			mTable.ForEach(c => c.Value.SetActive(isActive));
		}

		public void Destroy(ulong uniqueId) {
			if(!mTable.ContainsKey(uniqueId)) {
				return;
			}

			TownCharacterBase townCharacterBase = mTable[uniqueId];
			townCharacterBase.DestroyGameObject();
			mTable.Remove(uniqueId);
		}

		public Vector3 GetLocalPosition(ulong uniqueId) {
			if(!mTable.ContainsKey(uniqueId)) {
				return Vector3.zero;
			}
			return mTable[uniqueId].GetLocalPosition();
		}
	}
}
