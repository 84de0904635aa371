/*
 * A shadow that caches the gap between its global and local positions, then uses that gap to place
 * itself by global coordinates through its local ones.
 */
using UnityEngine;
using SydeRel;

namespace Selsatia.Scenes.MyPage2 {
	public sealed class ShadowUI : TownBaseUI {

		private Vector2 mCacheGlobalPosition;

		public override void SetGlobalPosition(Vector3 pos) {
			base.SetGlobalPosition(pos);

			// base.SetGlobalPositionしてからじゃないと
			// GlobalPosition == localPositionとなってしまうようだ. 理由は分からない. よってぶっこむ.
			mCacheGlobalPosition = GlobalPosition;
			mCacheGlobalPosition.x -= GameObject.GetLocalPositionX();
			mCacheGlobalPosition.y -= GameObject.GetLocalPositionY();
		}

		public void SetCachedGlobalPosition(Vector2 globalPos) {
			// A cached gap of (80,40) turns global (130,60) into local (50,20).
			float x = globalPos.x - mCacheGlobalPosition.x;
			float y = globalPos.y - mCacheGlobalPosition.y;
			GameObject.SetLocalPositionX(x);
			GameObject.SetLocalPositionY(y);
		}
	}
}
