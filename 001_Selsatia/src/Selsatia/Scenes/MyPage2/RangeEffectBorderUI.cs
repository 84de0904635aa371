/*
 * Shows one orange range border named from the lowercased ground type, resetting its position
 * before adding the orange offset so offsets never accumulate.
 */
using UnityEngine;
using Selsatia.Common;
using Selsatia.Common.Settings;

namespace Selsatia.Scenes.MyPage2 {
	public sealed class RangeEffectBorderUI : CachableMonoBehaviour {
		[SerializeField]
		private SpriteUI mBorderUI;

		public void SetActive(bool isActive) {
			gameObject.SetActive(isActive);
		}

		public void SetType(RangeEffectGroundType type) {
			mBorderUI.SetSpriteName("range_effect_orange_" + type.ToString().ToLower());
			mBorderUI.SetLocalPosition(Vector2.zero);
			mBorderUI.AddLocalPosition(RangeEffectSettings.GetOrangeOffset(type));
		}
	}
}
