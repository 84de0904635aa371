using Selsatia.Common.Settings;
using LordaNia;
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using SydeRel;
using Selsatia.Scenes.Gacha;
//======================================================================
//--------------------------------------------------
// ガチャデータ情報データ
//--------------------------------------------------
namespace Selsatia.Common
{
	/** 
	* @class GachaData
	* @brief ガチャデータ情報クラス
	*/
    public sealed class GachaData
    {
        /// <summary> ガチャオーダーマスタ情報 </summary>
        private readonly ClGachaOrderMst mMst = null;
		/// <summary> ガチャオーダーデータ情報 </summary>
        private readonly GachaOrderData mData = null;
		/// <summary> テクスチャ名のリスト </summary>
		private readonly List<string>	mTextureNameList = new List<string>();
		/// <summary> 終了日時 </summary>
		public readonly DateTime	EndTime = DateTime.MaxValue;
		/// <summary> 終了日時が存在するか </summary>
		public readonly Boolean		ExistEndTime;
		/// <summary> 終了日時フォーマット </summary>
		public readonly String		EndTimeText = string.Empty;
		/// <summary> 単発実行制限数 </summary>
		public readonly Int32		SingleExecLimit;
		/// <summary> 複数実行制限数 </summary>
		public readonly Int32		MultiExecLimit;
		/// <summary> 単発実行制限数テキスト </summary>
		public readonly String		SingleExecLimitText;
		/// <summary> 複数実行制限数テキスト </summary>
		public readonly String		MultiExecLimitText;
		/// <summary> レアカードの当たる確率(%) </summary>
		public readonly Single		RareRate;
		/// <summary> ピッチャーの当たる確率(%) </summary>
		public readonly Single		PitcherRate;

		/** 
		* @brief コンストラクタ
		* @param [in] data ガチャオーダーデータ情報
		*/
		public GachaData(GachaOrderData data)
		{
			// mData must be assigned before the master lookup, because Id reads
			// mData.gacha_order_id.
			mData			= data;
			// マスタデータを探す
			mMst			= ClGachaOrderTable.FindAtGachaOrderId(ClGachaOrderTable.Items , (Int32)Id);
			// 終了日時が存在するか確認
			ExistEndTime	= data.end_date.IsNullOrEmpty() == false;
			// 日時の設定
			EndTime			= ExistEndTime ? DateTime.Parse(data.end_date) : DateTime.MaxValue;
			// 終了日時テキストの設定
			EndTimeText		= ExistEndTime ? SYSTEM_TEXT_ID.Gacha_EndTimeTextFormat.FormatWith(EndTime.Month , EndTime.Day , EndTime.Hour , EndTime.Minute) : SYSTEM_TEXT_ID.Gacha_NoneEndTimeText.ToText();
			// 確率の設定
			RareRate		= data.rare_rate	== 0 ? 0 : (Single)data.rare_rate	/ 100;
			// The cast to Single comes before the division so fractions survive, e.g. a rare_rate
			// of 250 gives 2.5 rather than 2.
			PitcherRate		= data.pitcher_rate == 0 ? 0 : (Single)data.pitcher_rate/ 100;
			// 実行制限数を設定
			SingleExecLimit	= mMst == null ? 0 : mMst.LotteryLimitSingle;
			// With no master entry both limits are 0, which IsSingleLimit and IsMultiLimit treat
			// as no limit.
			MultiExecLimit	= mMst == null ? 0 : mMst.LotteryLimitMulti;
			// メインバナーのテクスチャ名を設定
			String[] array		= mMst == null ? new String[0] : mMst.MainBannerTextureNames.Split('.');
			// Names are split on '.', so "a.b" yields two banners at index 0 and 1, and an empty
			// string yields one empty name.
			mTextureNameList.Set(array);
		}
		/// <summary> ガチャマスター情報 </summary>
		public ClGachaOrderMst Mst
		{
			get { return mMst; }
		}
		/// <summary> ガチャID </summary>
		public UInt32 Id
		{
			get { return mData.gacha_order_id; }
		}
		/// <summary> ガチャカテゴリ </summary>
		public GACHA_CATEGORY Category
		{
			// This and the other master-backed properties dereference mMst, so they throw when no
			// master entry was found; MngGachaInfo drops such entries for that reason.
			get { return mMst.GachaCategory; }
		}
		/// <summary> ガチャラインナップID </summary>
		public Int32 LineupId
		{
			get { return mMst.GachaLineupId; }
		}
		/// <summary> ガチャ名 </summary>
		public String Name
		{
			get { return mMst.Name; }
		}
		/// <summary> ガチャ詳細 </summary>
		public String Description
		{
			get { return mMst.Description; }
		}
		/// <summary> 消費形態 </summary>
		public CONSUMPTION_TYPE ConsumptionType
		{
			get { return mMst.ConsumptionType; }
		}
		/// <summary> アイテムID</summary>
		public UInt32 ItemId
		{
			get { return (UInt32)mMst.ItemId; }
		}
		/// <summary> 単発実行時のコスト </summary>
		public UInt32 SingleCost
		{
			get { return mData.single_cost; }
		}
		/// <summary> 複数実行時のコスト </summary>
		public UInt32 MultiCost
		{
			get { return mData.multi_cost; }
		}
		/// <summary> 単発実行時のガチャ回数 </summary>
		public UInt32 SingleCount
		{
			get { return mData.single_count; }
		}
		/// <summary> 複数実行時のガチャ回数 </summary>
		public UInt32 MultiCount
		{
			get { return mData.multi_count; }
		}
		/// <summary> 単発ボタン実行使用回数 </summary>
		public UInt32 SingleUsedCount
		{
			get { return mData.lottery_count_single; }
		}
		/// <summary> 複数ボタン実行使用回数 </summary>
		public UInt32 MultiUsedCount
		{
			get { return mData.lottery_count_multi; }
		}
		/// <summary> 単発ボタン実行制限に達しているか </summary>
		public Boolean IsSingleLimit
		{
			// A limit of 0 means unlimited; otherwise the limit is reached once used equals limit,
			// e.g. limit 10 and used 10 gives true.
			get { return SingleExecLimit != 0 && (Int64)SingleUsedCount >= SingleExecLimit; }
		}
		/// <summary> 複数ボタン実行制限に達しているか </summary>
		public Boolean IsMultiLimit
		{
			get { return MultiExecLimit != 0 && (Int64)MultiUsedCount >= MultiExecLimit; }
		}
		/// <summary> ソート順ID </summary>
		public UInt32 SortId
		{
			get { return mMst.SortId; }
		}
		/// <summary> テクスチャ名のリスト </summary>
		public ReadOnlyCollection<String> TextureNameList
		{
			get { return mTextureNameList.AsReadOnly(); }
		}
		/** 
		* @brief メインバナーのテクスチャパスに変換
		* @param [in] index インデックス
		* @return メインバナーのテクスチャパス
		*/
		public String ToMainBannerTexturePath(Int32 index)
		{
			String pathFormat	= GachaSettings.MainBannerTexturePathFormat;
			// An index at or past the end formats an empty name instead of throwing.
			String text			= mTextureNameList.Count <= index ? String.Empty : mTextureNameList[index];
			return pathFormat.FormatWith(text);
		}
		/** 
		* @brief プレートバナーのテクスチャパスに変換
		* @return プレートバナーのテクスチャパス
		*/
		public String ToPlateBannerTexturePath()
		{
			String pathFormat   = GachaSettings.PlateBannerTexturePathFormat;
			return  pathFormat.FormatWith(Id);
		}
	}

	/** 
	* @class GachaLotteryData
	* @brief ガチャ抽選データ情報構造体
	*/
	public struct GachaLotteryData
	{
		/// <summary> レアカードか </summary>
		public Boolean	IsRare;
		/// <summary> ピッチャーか </summary>
		public Boolean	IsPitcher;
		/// <summary> ダミーか </summary>
		public Boolean	IsDummy;
		/// <summary> 通常のテクスチャのパス </summary>
		public String	NormalTexturePath;
		/// <summary> レアカードのテクスチャのパス </summary>
		public String	RareTexturePath;
		/// <summary> 変身するガチャか </summary>
		public Boolean	IsChange;
		/// <summary>
		/// Chaining to this() zero-fills every field first, which lets the body read IsPitcher
		/// before all fields are assigned.
		/// </summary>
		public GachaLotteryData(RARE rare , DEF_POSITION defPosition , Boolean isChange , Boolean isDummy) : this()
		{
			IsRare		= rare.IsGoldRare();
			IsPitcher	= defPosition == DEF_POSITION.NO_1_PITCHER;
			IsDummy		= isDummy;
			IsChange	= isChange;
			Int32 length		= GachaSettings.LotteryPitNormalTextureList.Length;
			// One index is drawn against the pitcher normal list's length and reused for all four
			// lists, so the other three must be at least as long, and the normal and rare paths
			// come from the same position.
			Int32 index			= RandomUtils.Range(0 , length);
			String text1		= IsPitcher ? GachaSettings.LotteryPitNormalTextureList[index] : GachaSettings.LotteryBatNormalTextureList[index];
			String text2		= IsPitcher ? GachaSettings.LotteryPitRareTextureList[index] : GachaSettings.LotteryBatRareTextureList[index];
			NormalTexturePath	= GachaScene.GetCharaTexturePathFormat().FormatWith(text1);
			RareTexturePath		= GachaScene.GetCharaTexturePathFormat().FormatWith(text2);
		}
		/** 
		* @brief 変身前のテクスチャパスに変換
		* @return 変身前のテクスチャパス
		*/
		public String ToBeforeTexturePath()
		{
			// Only a transforming draw starts from the normal picture; otherwise before and after
			// are the same path.
			if(IsChange) return NormalTexturePath;
			return ToAfterTexturePath();
		}
		/** 
		* @brief 変身後のテクスチャパスに変換
		* @return 変身後のテクスチャパス
		*/
		public String ToAfterTexturePath()
		{
			return IsRare ? RareTexturePath : NormalTexturePath;
		}
	}
}
