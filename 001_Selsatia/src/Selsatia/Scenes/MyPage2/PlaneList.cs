/*
 * An ordered list of 3D planes addressed by index, where placement and movement add an extra x/y
 * offset to the target. No method checks the index, so a bad one throws from the List indexer.
 */
using System.Linq;
using System;
using System.Collections.Generic;
using SydeRel;
using UnityEngine;

namespace Selsatia.Scenes.MyPage2 {
	public sealed class PlaneList {
		private readonly List<_3D.PlaneBase> mList = new List<_3D.PlaneBase>();
		public _3D.PlaneBase this[int index] {
			get { return mList[index]; }
		}
		public _3D.PlaneBase First {
			get { return mList.First(); }
		}
		public _3D.PlaneBase Last {
			get { return mList.Last(); }
		}
		public int LastIndex {
			get { return mList.Count - 1; }
		}
		public void Add(_3D.PlaneBase planeBase) {
			mList.Add(planeBase);
		}

		public void SetPosition(int index, Vector3 targetPos, Vector2 ofsPos) {
			targetPos.x += ofsPos.x;
			targetPos.y += ofsPos.y;
			mList[index].SetWorldPosition(targetPos);
		}
		public void StartMove(int index, Vector3 targetPos, Vector2 ofsPos, float time, iTween.EaseType easeType, Action onEnded = null) {
			targetPos.x += ofsPos.x;
			targetPos.y += ofsPos.y;
			mList[index].StartMove(targetPos, time, easeType, onEnded);
		}
		/// <summary>
		/// The plane jumps to target plus frameInOfsPos, then moves to target plus defaultOfsPos.
		/// With target (10,0,5), frame-in (0,-3) and default (1,0), it starts at (10,-3,5) and ends
		/// at (11,0,5).
		/// </summary>
		public void StartFrameIn(int index, Vector3 targetPos, Vector2 frameInOfsPos, Vector2 defaultOfsPos, float time, iTween.EaseType easeType, Action onEnded = null) {
			_3D.PlaneBase plane = mList[index];
			Vector2 ofsPos = frameInOfsPos;
			var pos = new Vector3(targetPos.x + ofsPos.x, targetPos.y + ofsPos.y, targetPos.z);
			plane.SetWorldPosition(pos);

			targetPos.x += defaultOfsPos.x;
			targetPos.y += defaultOfsPos.y;
			plane.StartFrameIn(targetPos, time, easeType, () => onEnded.Call());
		}

		public void SetSprite(int index, UIAtlas uiAtlas, string spriteName) {
			mList[index].SetSprite(uiAtlas, spriteName);
		}
		public void DestroyAll() {
			// Removing index 0 once per original entry empties the list front to back.
			for(int i = mList.Count; i-->0;) {
				Destroy(0);
			}
		}
		public void Destroy(int index) {
			_3D.PlaneBase planeBase = mList[index];
			planeBase.DestroyGameObject();
			mList.RemoveAt(index);
		}
	}
}
