using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using SydeRel;
using LordaNia;
using Selsatia.Data;
using Selsatia.Manager;
using System.Linq;

namespace Selsatia.Common
{
	/// <summary>
	/// Static helpers that map town character data to name and telop texture paths and to master
	/// records looked up by character id or model type.
	/// </summary>
	public static class TownCharacterBaseDataExtensions
	{
		
		#region 定数
		
		//新加入テキスト
		private const string NEWCOMER_TOWNCHARA_NAME_TEXTURE_PATH_FORMAT = "Textures/Town/TownCharaName/NewComer/{0}";
		
		//退団テキスト
		private const string LEAVE_TOWNCHARA_NAME_TEXTURE_PATH_FORMAT = "Textures/Town/TownCharaName/Leave/{0}";
		
		//退団テキスト（複数契約）
		private const string LEAVE_MULTI_TOWNCHARA_NAME_TEXTURE_PATH = "Textures/Town/TownCharaName/Leave/multi";
		
		//進化テキスト
		private const string EVOLVE_TOWNCHARA_NAME_TEXTURE_PATH_FORMAT = "Textures/Town/TownCharaName/NewComer/{0}";
		
		//退化テキスト
		private const string REGRESS_TOWNCHARA_NAME_TEXTURE_PATH_FORMAT = "Textures/Town/TownCharaName/Leave/{0}";
	
		//テレップの宣伝パーツ
		private const string NEWCOMER_EX_TEXTURE_PATH_FORMAT = "Textures/Town/TownCharaTelop/NewComer/{0}";
		/// <summary>
		/// Only the folder depends on the change type; the file name comes from the lookup tables
		/// below, keyed by name color type.
		/// </summary>
		private const string EVOLVE_EX_TEXTURE_PATH_FORMAT = "Textures/Town/TownCharaTelop/Evolve/{0}";
		private const string REGRESS_EX_TEXTURE_PATH_FORMAT = "Textures/Town/TownCharaTelop/Regress/{0}";
		/// <summary>
		/// Fixed file, used for every leaving character regardless of color type.
		/// </summary>
		private const string LEAVE_EX_TEXTURE_PATH = "Textures/Town/TownCharaTelop/Leave/leave";

		#endregion
		
		#region メソッド
		
		//新加入
		readonly static Dictionary<TOWN_CHARA_NAME_COLOR_TYPE, string> mNewComerTexNamePathTable = new Dictionary<TOWN_CHARA_NAME_COLOR_TYPE, string> {
			{ TOWN_CHARA_NAME_COLOR_TYPE.GOLD, "welcome_gold" },
			{ TOWN_CHARA_NAME_COLOR_TYPE.SILVER, "welcome_silver" },
			{ TOWN_CHARA_NAME_COLOR_TYPE.BRONZE, "welcome_bronze" },
			{ TOWN_CHARA_NAME_COLOR_TYPE.NONE, "welcome_bronze"}
		};
		
		//進化
		readonly static Dictionary<TOWN_CHARA_NAME_COLOR_TYPE, string> mEvolveTexNamePathTable = new Dictionary<TOWN_CHARA_NAME_COLOR_TYPE, string> {
			{ TOWN_CHARA_NAME_COLOR_TYPE.GOLD, "evolve_gold" },
			{ TOWN_CHARA_NAME_COLOR_TYPE.SILVER, "evolve_silver" },
			{ TOWN_CHARA_NAME_COLOR_TYPE.BRONZE, "evolve_bronze" },
			{ TOWN_CHARA_NAME_COLOR_TYPE.NONE, "evolve_bronze"},
		};
		
		//退化
		readonly static Dictionary<TOWN_CHARA_NAME_COLOR_TYPE, string> mRegressTexNamePathTable = new Dictionary<TOWN_CHARA_NAME_COLOR_TYPE, string> {
			{ TOWN_CHARA_NAME_COLOR_TYPE.GOLD, "regress" },
			{ TOWN_CHARA_NAME_COLOR_TYPE.SILVER, "regress" },
			{ TOWN_CHARA_NAME_COLOR_TYPE.BRONZE, "regress" },
			{ TOWN_CHARA_NAME_COLOR_TYPE.NONE, "regress"},
		};
		
		/// <summary>
		/// 社長かどうか
		/// </summary>
		public static bool IsPresident(this TownCharacterBaseData townCharaData)
		{
			// Both the effect type and the statue model are required; either one alone returns
			// false.
			return townCharaData.CharaEffectType == TOWN_CHARA_EFFECT_TYPE.PRESIDENT && townCharaData.ModelType == CHARACTER_MODEL_TYPE.COMPANY_PRESIDENT_STATUE;
		}
		
		/// <summary>
		/// スプライトの名前に変更
		/// </summary>
		/// <returns>The character sprite name.</returns>
		/// <param name="townCharaData">Town chara data.</param>
		public static string ToIconSpriteName(this TownCharacterBaseData townCharaData)
		{
			// Concatenating with string.Empty turns a null sprite name into "", so callers never
			// receive null.
			return string.Empty + townCharaData.Mst.IconSpriteName;
		}
		
		/// <summary>
		/// 街キャラ名のテキストのパスに変換
		/// </summary>
		/// <param name="townCharaData">Town chara data.</param>
		public static string ToNewComerTownCharaNameTexturePath(this TownCharacterBaseData townCharaData)
		{
			// Any change type not listed falls through to NORMAL. EVOLVE reuses the newcomer name
			// texture, and REGRESS uses the leave one.
			switch (townCharaData.ChangeType)
			{
			default: 
			case TOWN_CHARA_CHANGE_TYPE.NONE: 
				return GetNewComerTownCharaNameTexturePath(townCharaData);
			
			case TOWN_CHARA_CHANGE_TYPE.EVOLVE: 
				// 進化
				return GetNewComerTownCharaNameTexturePath(townCharaData);
			
			case TOWN_CHARA_CHANGE_TYPE.REGRESS: 
				//退化
				return ToLeaveTownCharaNameTexturePath(townCharaData);
			}
		}

		/// <summary>
		/// 新加入の街キャラ名のテキストのパスに変換
		/// </summary>
		/// <returns>The new comer town chara name texture path.</returns>
		/// <param name="townCharaData">Town chara data.</param>
		private static string GetNewComerTownCharaNameTexturePath(this TownCharacterBaseData townCharaData)
		{
			// For example, a TownCharaNameTexture of "abc" gives
			// "Textures/Town/TownCharaName/NewComer/abc".
			return NEWCOMER_TOWNCHARA_NAME_TEXTURE_PATH_FORMAT.FormatWith(townCharaData.Mst.TownCharaNameTexture);
		}
		
		/// <summary>
		/// 退団の街キャラ名のテキストのパスに変換
		/// </summary>
		/// <param name="townCharaData">Town chara data.</param>
		public static string ToLeaveTownCharaNameTexturePath(this TownCharacterBaseData townCharaData)
		{
			return LEAVE_TOWNCHARA_NAME_TEXTURE_PATH_FORMAT.FormatWith(townCharaData.Mst.TownCharaNameTexture);
		}

		/// <summary>
		/// 退団の街キャラ名(複数契約)のテキストパスに変換
		/// </summary>
		/// <param name="townCharaData">Town chara data.</param>
		public static string ToLeaveMultiTownCharaNameTexturePath(this TownCharacterBaseData townCharaData)
		{
			// Fixed file under Leave/, the same for every character.
			return LEAVE_MULTI_TOWNCHARA_NAME_TEXTURE_PATH;
		}
		
		/// <summary>
		/// 街キャラ名のテキスト宣伝パーツのパスに変換
		/// </summary>
		/// <param name="townCharaData">Town chara data.</param>
		public static string ToNewComerTownCharaNameExTexturePath(this TownCharacterBaseData townCharaData)
		{
			// The table lookups throw KeyNotFoundException for a color type missing from the
			// tables. NONE is listed and maps to the bronze art.
			switch (townCharaData.ChangeType)
			{
			default: 
			case TOWN_CHARA_CHANGE_TYPE.NONE: 
				return NEWCOMER_EX_TEXTURE_PATH_FORMAT.FormatWith(mNewComerTexNamePathTable[townCharaData.CharaNameColorType]);
			
			case TOWN_CHARA_CHANGE_TYPE.EVOLVE: 
				//進化
				return EVOLVE_EX_TEXTURE_PATH_FORMAT.FormatWith(mEvolveTexNamePathTable[townCharaData.CharaNameColorType]);
			
			case TOWN_CHARA_CHANGE_TYPE.REGRESS: 
				//退化
				return REGRESS_EX_TEXTURE_PATH_FORMAT.FormatWith(mRegressTexNamePathTable[townCharaData.CharaNameColorType]);
			}
		}
		
		/// <summary>
		/// 退団の街キャラ名のテキストのパスに変換
		/// </summary>
		/// <param name="townCharaData">Town chara data.</param>
		public static string ToLeaveTownCharaNameExTexturePath(this TownCharacterBaseData townCharaData)
		{
			// Same path for every character; the argument is not read.
			return LEAVE_EX_TEXTURE_PATH;
		}

		/// <summary>
		/// 指定したキャラクターが含まれるか
		/// </summary>
		/// <param name="self"></param>
		/// <param name="townCharaId"></param>
		/// <returns></returns>
		public static bool Exists(this IList<TownCharacterBaseData> self, uint townCharaId)
		{
			// Returns false for an empty list.
			return self.Any(c => c.CharaId == townCharaId);
		}
		
		/// <summary>
		/// チームロゴのスプライト名に変換
		/// </summary>
		/// <param name="self"></param>
		/// <returns></returns>
		public static string ToTeamLogoSpriteName(this TownCharacterBaseData self)
		{
			return self.ModelColorType.ToTeamLogoSpriteName();
		}

		/// <summary>
		/// OrderCategoryのスプライト名に変換
		/// </summary>
		/// <param name="self"></param>
		/// <returns></returns>
		public static string ToOrderCategorySpriteName(this TownCharacterBaseData self)
		{
			return self.Mst.ToOrderCategorySpriteName();
		}

		/// <summary>
		/// ClTownCharaBaseを検索する
		/// </summary>
		/// <returns>The clubhouse town character base mst.</returns>
		/// <param name="self">Self.</param>
		public static ClTownCharaBaseMst FindClTownCharaBaseMst(this TownCharacterBaseData self)
		{
			return ClTownCharaBaseTable.FindAtTownCharaId(ClTownCharaBaseTable.Items, self.CharaId);
		}

		/// <summary>
		/// 新加入のClTownCharaMessageMstを取得する
		/// </summary>
		/// <param name="self">Self.</param>
		public static ClTownCharaMessageMst FindNewComerClTownCharaMessageMst(this TownCharacterBaseData self)
		{
			// With no NEWCOMER message for this character, this falls back to the row with town
			// chara id 0, whatever that row's message type is.
			return ClTownCharaMessageTable.Items.Find(c => c.TownCharaId == self.CharaId && c.TownCharaMessageType == TOWN_CHARA_MESSAGE_TYPE.NEWCOMER) ??
				ClTownCharaMessageTable.FindAtTownCharaId(ClTownCharaMessageTable.Items, 0u);
		}

		/// <summary>
		/// 退団のClTownCharaMessageMstを取得する
		/// </summary>
		/// <param name="self">Self.</param>
		public static ClTownCharaMessageMst FindLeaveClTownCharaMessageMst(this TownCharacterBaseData self)
		{
			// With no LEAVE message for this character, this falls back to the row with town chara
			// id 0.
			return ClTownCharaMessageTable.Items.Find(c => c.TownCharaId == self.CharaId && c.TownCharaMessageType == TOWN_CHARA_MESSAGE_TYPE.LEAVE) ??
				ClTownCharaMessageTable.FindAtTownCharaId(ClTownCharaMessageTable.Items, 0u);
		}

		/// <summary>
		/// ClTownCharaMessageを検索する
		/// </summary>
		/// <returns>The cl town chara message mst.</returns>
		/// <param name="self">Self.</param>
		public static ClTownCharaMessageMst[] FindTalkClTownCharaMessageMst(this TownCharacterBaseData self)
		{
			// Only TALK messages of this character count; with none, every NONE-type message is
			// returned instead.
			var findMessages = ClTownCharaMessageTable.Items.FindAll(c => c.TownCharaId == self.CharaId && c.TownCharaMessageType == TOWN_CHARA_MESSAGE_TYPE.TALK);
			if (findMessages.Length > 0) {
				return findMessages;
			}
			return ClTownCharaMessageTable.FindAllAtTownCharaMessageType(ClTownCharaMessageTable.Items, TOWN_CHARA_MESSAGE_TYPE.NONE);
		}

		/// <summary>
		/// ClTownCharaDraftBetUpMstを検索する
		/// </summary>
		/// <returns>The clubhouse town character base mst.</returns>
		/// <param name="self">Self.</param>
		public static ClTownCharaDraftBetUpMst FindClTownCharaDraftBetUpMst(this TownCharacterBaseData self)
		{
			return ClTownCharaDraftBetUpTable.FindAtTownCharaId(ClTownCharaDraftBetUpTable.Items, self.CharaId);
		}

		/// <summary>
		/// ClTownCharaSugorokuAddItemMstを検索する
		/// </summary>
		/// <returns>The clubhouse town character base mst.</returns>
		/// <param name="self">Self.</param>
		public static ClTownCharaSugorokuAddItemMst FindClTownCharaSugorokuAddItemMst(this TownCharacterBaseData self)
		{
			return ClTownCharaSugorokuAddItemTable.FindAtTownCharaId(ClTownCharaSugorokuAddItemTable.Items, self.CharaId);
		}

		/// <summary>
		/// ClTownCharaSugorokuParamUpMstを検索する
		/// </summary>
		/// <returns>The clubhouse town character base mst.</returns>
		/// <param name="self">Self.</param>
		public static ClTownCharaSugorokuParamUpMst FindClTownCharaSugorokuParamUpMst(this TownCharacterBaseData self)
		{
			return ClTownCharaSugorokuParamUpTable.FindAtTownCharaId(ClTownCharaSugorokuParamUpTable.Items, self.CharaId);
		}

		/// <summary>
		/// ClTownCharaSugorokuUpdateStatusMstを検索する
		/// </summary>
		/// <returns>The clubhouse town character base mst.</returns>
		/// <param name="self">Self.</param>
		public static ClTownCharaSugorokuUpdateStatusMst FindClTownCharaSugorokuUpdateStatusMst(this TownCharacterBaseData self)
		{
			return ClTownCharaSugorokuUpdateStatusTable.FindAtTownCharaId(ClTownCharaSugorokuUpdateStatusTable.Items, self.CharaId);
		}

		/// <summary>
		/// ClTownCharaTownBuildingSaleMstを検索する
		/// </summary>
		/// <returns>The clubhouse town character base mst.</returns>
		/// <param name="self">Self.</param>
		public static ClTownCharaTownBuildingSaleMst FindClTownCharaTownBuildingSaleMst(this TownCharacterBaseData self)
		{
			return ClTownCharaTownBuildingSaleTable.FindAtTownCharaId(ClTownCharaTownBuildingSaleTable.Items, self.CharaId);
		}

		/// <summary>
		/// ClTownCharaMotionMstを検索する
		/// </summary>
		/// <returns>The clubhouse town character base mst.</returns>
		/// <param name="self">Self.</param>
		public static ClTownCharaMotionMst FindClTownCharaMotionMst(this TownCharacterBaseData self)
		{
			// Keyed by model type, so characters sharing a model share one motion row.
			return ClTownCharaMotionTable.FindAtModelType(ClTownCharaMotionTable.Items, self.ModelType);
		}
		
		#endregion
	}
}
