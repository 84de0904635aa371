/*
 * Holds MyPage scene tuning values: effect count caps, z offsets, the building alpha range, render
 * queues and the draft news category sprite table. All of them are assigned once in the static
 * constructor.
 */
using System.Collections.Generic;
namespace Selsatia.Scenes.MyPage2 {
	public static class MyPageConst {
		/// <summary>
		/// The effect and mark caps are bytes, so none of them can exceed 255 without a type
		/// change.
		/// </summary>
		public static readonly byte SHINE_EFFECT_MAX;
		public static readonly byte TAP_EFFECT_MAX;
		public static readonly byte LANDING_EFFECT_MAX;
		public static readonly byte EXCLAMATION_MARK_MAX;
		public static readonly byte LABEL_EFFECT_MAX;
		public static readonly float OFFSET_ZPOS_POW;
		public static readonly float BUILDING_TARGET_ZPOS;
		public static readonly float OFFSET_HEIGHT_ICON;
		public static readonly int RENDERQUEUE_IMPATIENT_LWF;
		public static readonly float NUMBER_EFFECT_ALPHA_POW;
		/// <summary>
		/// Building alpha runs from ALPHA_BUILDING_MIN 0 to ALPHA_BUILDING_MAX 1, the full range
		/// from transparent to opaque.
		/// </summary>
		public static readonly float ALPHA_BUILDING_MAX;
		public static readonly float ALPHA_BUILDING_MIN;
		public static readonly int TEAM_CHARA_ID;
		public static readonly Dictionary<DRAFT_UPDATE_TYPE,string> DRAFT_NEWS_CATEGORY_SPRITE_TABLE;
		public static readonly int Balloon_Start_RenderQueue;
		static MyPageConst() {
			MyPageConst.SHINE_EFFECT_MAX = 10;
			MyPageConst.TAP_EFFECT_MAX = 10;
			MyPageConst.LANDING_EFFECT_MAX = 4;
			MyPageConst.EXCLAMATION_MARK_MAX = 2;
			MyPageConst.LABEL_EFFECT_MAX = 8;
			MyPageConst.OFFSET_ZPOS_POW = 0.1f;
			MyPageConst.BUILDING_TARGET_ZPOS = -600f;
			MyPageConst.OFFSET_HEIGHT_ICON = 0.25f;
			MyPageConst.RENDERQUEUE_IMPATIENT_LWF = 1000;
			MyPageConst.NUMBER_EFFECT_ALPHA_POW = 0.6f;
			MyPageConst.ALPHA_BUILDING_MAX = 1f;
			MyPageConst.ALPHA_BUILDING_MIN = 0f;
			MyPageConst.TEAM_CHARA_ID = 1;
			// Only APPEND, JOIN and CHANGE get a sprite from AtlasConst.FrontUI, and an indexer
			// read with any other key throws KeyNotFoundException.
			Dictionary<DRAFT_UPDATE_TYPE, string> dictionary = new Dictionary<DRAFT_UPDATE_TYPE, string>();
			dictionary.Add(DRAFT_UPDATE_TYPE.APPEND, AtlasConst.FrontUI.top_draftnews_icon_add);
			dictionary.Add(DRAFT_UPDATE_TYPE.JOIN, AtlasConst.FrontUI.top_draftnews_icon_join);
			dictionary.Add(DRAFT_UPDATE_TYPE.CHANGE, AtlasConst.FrontUI.top_draftnews_icon_change);
			MyPageConst.DRAFT_NEWS_CATEGORY_SPRITE_TABLE = dictionary;
			// Balloons start at queue 3000, well above RENDERQUEUE_IMPATIENT_LWF at 1000.
			MyPageConst.Balloon_Start_RenderQueue = 3000;
		}
	}
}
