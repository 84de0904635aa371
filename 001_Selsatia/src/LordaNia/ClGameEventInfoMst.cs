/*
 * Holds one row of the game event info table as six private fields, which are set only by the full
 * constructor and are read-only from code through getters. SerializeField on the fields and
 * Serializable on the class let Unity serialize them even though they are private. ToString goes
 * through SelsatiaUtils.ToLogString, and ClGameEventInfoTable.ToString joins those strings.
 */
using UnityEngine;
using Selsatia.Common;

namespace LordaNia {
	/// <summary>
	/// cl_game_event_info(イベント情報) テーブルレコード操作クラス.
	/// </summary>
	[System.Serializable]
	public sealed class ClGameEventInfoMst
	{

		[SerializeField]
		uint _gameEventId;
		[SerializeField]
		GAME_EVENT_CATEGORY _gameEventCategory;
		[SerializeField]
		string _name;
		[SerializeField]
		uint _townCharaId;
		[SerializeField]
		string _bannerTextureName;
		[SerializeField]
		string _htmlFileName;

		/// <summary>
		/// デフォルトコンストラクタ.
		/// </summary>
		public ClGameEventInfoMst() {}

		/// <summary>
		/// 全てのフィールド値をパラメータとするコンストラクタ.
		/// </summary>
		public ClGameEventInfoMst(uint game_event_id, GAME_EVENT_CATEGORY game_event_category, string name, uint town_chara_id, string banner_texture_name, string html_file_name)
		{
			// Values are stored as given; LoadFromCsv passes null for text columns missing from a
			// row, so Name, BannerTextureName and HtmlFileName can be null.
			_gameEventId = game_event_id;
			_gameEventCategory = game_event_category;
			_name = name;
			_townCharaId = town_chara_id;
			_bannerTextureName = banner_texture_name;
			_htmlFileName = html_file_name;
		}

		/// <summary>
		/// 各カラムに対応するプロパティ群.
		/// </summary>
		public uint GameEventId { get { return _gameEventId; } }
		public GAME_EVENT_CATEGORY GameEventCategory { get { return _gameEventCategory; } }
		public string Name { get { return _name; } }
		public uint TownCharaId { get { return _townCharaId; } }
		public string BannerTextureName { get { return _bannerTextureName; } }
		public string HtmlFileName { get { return _htmlFileName; } }

		public override string ToString()
		{
			return SelsatiaUtils.ToLogString(this);
		}

	}
}
