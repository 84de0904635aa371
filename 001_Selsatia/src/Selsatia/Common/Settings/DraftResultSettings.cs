/*
 * Exposes draft-result display values from the asset named "DraftResultSettings", which the static
 * constructor loads once on first access. These are the texture path format, character image
 * folder, team panel colors and lottery texture list.
 */
using UnityEngine;

/// <summary>
/// ドラフト結果で使われるプロパティのインスタンスを取得するクラス
/// </summary>
namespace Selsatia.Common.Settings
{
	public static class DraftResultSettings 
	{
		static readonly _DraftResultSettings _instance; 		/// プロパティのを保持するScriptableObjectのインスタンス

		/// -- コンストラクタ --
		static DraftResultSettings()
		{
			_instance = Resources.Load<_DraftResultSettings>("DraftResultSettings");
		}
			
		/// 共通
		public static bool TITLE_COMMON{ get{ return _instance.TITLE_COMMON; } }		/// 文言
		/// <summary>
		/// Returned unformatted; this class fills in no placeholders.
		/// </summary>
		public static string TexturePathFormat{ get{ return _instance.TexturePathFormat; } } 	/// 画像のパスフォーマット 
		public static string CharaImgFolderName{ get{ return _instance.CharaImgFolderName; } } 	/// キャラ画像があるフォルダ名
		public static Color MyTeamPanelColor{ get{ return _instance.MyTeamPanelColor; } } /// 自分のチームのカードの背景色
		public static Color OtherTeamPanelColor{ get{ return _instance.OtherTeamPanelColor; } } /// 敵のチームのカードの背景色 

        /// 抽選
        public static bool TITLE_LOTTERY { get{ return _instance.TITLE_LOTTERY; } } /// 文言.
        public static string[] LotteryCharaTextureList { get{ return _instance.LotteryCharaTextureList; } } /// 抽選中のキャラクターテクスチャパスリスト
        /// <summary>
        /// Nothing here ties this count to the length of LotteryCharaTextureList; both come from
        /// the asset as stored.
        /// </summary>
        public static int LotteryCharaNum { get{ return _instance.LotteryCharaNum; } } /// 抽選中に切り替えを行うキャラクター数
	}
}
