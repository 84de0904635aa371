//*** Do not edit. This is automatically generated file.

public enum TUTORIAL_ID
{
	NONE, //なし
	PROLOGUE, // チュートリアル提供開始日 ～
	DESIGNATED_DRAFT_1, // RE指名ドラフトによる選手貰い受け/学童チーム排出/ドラ2(若手枠)出現(1回目)
	LOTTERY_DRAFT_1, // クジドラによる選手貰い受け_投_中_左(1回目)
	SEASON_START, //RE5月突入/【基礎】PERT内目標と月目標の関係
	PLAY_SUGOROKU_1, // PERT内目標(成長スゴロク1回目挑戦/DP残高確認)/【武器】特訓アイテム
	GAME_RESULT_MAY, // RE5月目標達成確認
	SET_BUILDING_1, // PERT内目標(建設/所持建物数確認)/【基礎】効果発動まで
	PLAY_SUGOROKU_2, // PERT内目標(成長スゴロク2回目挑戦)
	GAME_RESULT_JUNE, // RE6月目標達成確認
	DESIGNATED_DRAFT_2,
	LOTTERY_DRAFT_2, // クジドラによる選手貰い受け_捕_二_右(2回目)
	GAME_RESULT_JULY, // RE7月目標達成確認
	PLAY_SUGOROKU_3, //RE成長スゴロク3回目挑戦
	GAME_RESULT_AUGUST, // RE8月目標達成確認
	GAME_RESULT_SEPTEMBER, // RE9月目標達成確認
	DESIGNATED_DRAFT_3,
	LOTTERY_DRAFT_3, // クジドラによる選手貰い受け_捕_三_左／一_中_左(3回目)
	LAST, // 最終回フラグ
	MAX, // チュートリアル終端ステップのIDを定義
}
