/*
 * Maps each LwfType layer of the draft result screen to a render queue value, with one table for
 * UI panels and one for LWF objects.
 */
using System.Collections.Generic;
namespace Selsatia.Scenes.DraftResult {
	public static class RenderQueueTable {
		public static readonly Dictionary<LwfType, int> UIPanelRenderQueueTable;
		public static readonly Dictionary<LwfType, int> LwfRenderQueueTable;
		static RenderQueueTable() {
			Dictionary<LwfType, int> dictionary = new Dictionary<LwfType, int>();
			// Each panel value is 100 above the LWF value for the same type, for example CHARA at
			// 3500 against 3400.
			dictionary.Add(LwfType.BG_FLOOR, 3100);
			dictionary.Add(LwfType.BG_OTHER, 3300);
			dictionary.Add(LwfType.CHARA, 3500);
			dictionary.Add(LwfType.EFFECT_BOX, 3700);
			dictionary.Add(LwfType.CHARA_INFO, 3900);
			dictionary.Add(LwfType.SCREEN_TAP, 4100);
			RenderQueueTable.UIPanelRenderQueueTable = dictionary;
			Dictionary<LwfType, int> lwfDictionary = new Dictionary<LwfType, int>();
			// SCREEN_TAP has no entry in this table, so reading it here throws
			// KeyNotFoundException.
			lwfDictionary.Add(LwfType.BG_FLOOR, 3000);
			lwfDictionary.Add(LwfType.BG_OTHER, 3200);
			lwfDictionary.Add(LwfType.CHARA, 3400);
			lwfDictionary.Add(LwfType.EFFECT_BOX, 3600);
			lwfDictionary.Add(LwfType.CHARA_INFO, 3800);
			RenderQueueTable.LwfRenderQueueTable = lwfDictionary;
		}
	}
}
