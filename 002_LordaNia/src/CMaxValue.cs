using UnityEngine;

/// <summary>
/// 最大値定義
/// DefaultMasterTableを参考にすること
/// </summary>
public class CMaxValue
{
	/// <summary> 通信シーケンスID </summary>
	public const int PROTOCOL_SEQ_ID = 1000;
	/// <summary> チームの最大数 </summary>
	public const int TEAM_MAX = 6;
	/// <summary> キャラクター経験値の上限 </summary>
	public const int CHARACTER_PARAM_EXP_LIMIT = 100;
	/// <summary> キャラクターレア度の最小値 </summary>
	public const int CHARACTER_RARITY_MIN = 1;
	/// <summary> キャラクターレア度の最大値 </summary>
	public const int CHARACTER_RARITY_MAX = 5;
	/// <summary> スカウトできるアウラのランク数 </summary>
	public const int SCOUT_AURA_RANK_MAX = 2;

	/// <summary> フレンドの上限数 </summary>	
	public const int FRIEND_MAX = 20;
	/// <summary> フレンド検索リスト取得数 </summary>	
	public const int FRIEND_SEARCH_NUM = 20;
	/// <summary> フレンド申請リスト取得数 </summary>	
	public const int FRIEND_REQUESTED_NUM = 20;
	/// <summary> フレンド申請のコメントのマックス文字数 </summary>	
	public const int FRIEND_SEND_COMMENT = 45;
	/// <summary> フレンドアピールとフレンドCOMメッセージの文字数 </summary>	
	public const int FRIEND_COMMENT_BOX = 100;

	/// <summary> アイテムの数の最大値 </summary>
	public const int ITEM_COUNT = 9999;
	/// <summary> ゲーム内通貨(得点) </summary>
	public const int GAME_MONEY = 99999;
	/// <summary> 課金通貨 </summary>
	public const int BILLING_POINT = 999999;
	/// <summary> ドラフト特典(ポイント) </summary>
	public const int DRAFT_POINT = 999999999;
	/// <summary> プレゼントの所持数 </summary>
	public const int PRESENT_MAX = 200;

	/// <summary> ドラフトで使用するキャラクターの数 </summary>
	public const int DRAFT_CHARA_MAX = 6;
	/// <summary> ドラフトでBET可能なBET券の数 </summary>
	public const int BET_DRAFT_POINT = 1000;
	/// <summary> ドラフトで選択するキャラクター毎のBET数 </summary>
	public const int UNIT_BET_DRAFT_POINT = 100;

	/// <summary> 編成で使用する全メンバーの数 </summary>
	public const int ALL_MEMBER_MAX = 35;
	/// <summary> 投手メンバーの数 </summary>
	public const int PITCHER_MEMBER_MAX = 18;
	/// <summary> 野手メンバーの数 </summary>
	public const int FIELDER_MEMBER_MAX = 17;
	/// <summary> 使用できる先発投手の数 </summary>
	public const int PITCHER_STARTER_MEMBER_MAX = 6;
	/// <summary> 使用できるリリーフ投手の数 </summary>
	public const int PITCHER_RELIEF_MEMBER_MAX = 15;
	/// <summary> 使用できるセットアッパー投手 </summary>
	public const int PITCHER_SETUPPER_MEMBER_MAX = 2;
	/// <summary> 使用できるクローザー投手 </summary>
	public const int PITCHER_CLOSER_MEMBER_MAX = 1;
	/// <summary> スタメンに入る事ができる選手の数 </summary>
	public const int STARTING_MEMBER = 9;
	/// <summary> リアルのベンチ入りメンバーの数 </summary>
	public const int BENCH_MEMBER = 22;
	/// <summary> リアルの故障者同行メンバー(2軍合流待機)の数 </summary>
	public const int TRAINING_MEMBER = 4;
	/// <summary> ドラフトに登場する選手の数 </summary>
	public const int DRAFT_MEMBER = 20;
	/// <summary> ドラフトの結果一覧表示で登場する選手の数 </summary>
	public const int SUMMARY_DRAFT_MEMBER = 20;
	/// <summary> ドラフトのUPDATEで得られる選手の数 </summary>
	public const int DRAFT_UPDATE_INFO = 50;
	/// <summary> ドラフト限界値 </summary>
	public const int GAME_EVENT_POINT = 99999;

}
