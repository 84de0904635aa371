/*
 * Holds the tunable values for the my-page town view as a Unity ScriptableObject asset: scales,
 * positions, timings, colors, atlas and sprite names, and iTween easing types, grouped into titled
 * inspector sections. There are no methods, so nothing here runs. Each field initializer only
 * seeds a newly created asset, and after that the serialized value in the asset is what any reader
 * gets. Each section opens with a bool that carries the heading attribute, and the Label
 * attributes give each field its inspector caption.
 */
using UnityEngine;
using SydeRel;

namespace Selsatia.Common.Settings {
/// <summary>
/// マイページ系の詳細な設定
/// </summary>
public sealed class _MyPageSettings : ScriptableObject {
	/// <summary>
	/// Each section-heading bool in this class defaults to false and holds the TitleAttribute; the
	/// shown code gives these bools no other role.
	/// </summary>
	[SydeRel.TitleAttribute("■基本設定")]
	public bool TITLE_BASE = false;
	/// <summary>
	/// A DefaultScale of 0.825 against a SugorokuTownScale of 1.0 makes the default town 82.5% of
	/// its sugoroku-time size.
	/// </summary>
	[LabelAttribute(" -街のデフォルトサイズ")]public float DefaultScale = 0.825f;
	[LabelAttribute(" -すごろく時の街のサイズ")]public float SugorokuTownScale = 1.0f;
	/// <summary>
	/// DefaultPos and CenteringPos share Y = -42, so they differ only along X: 92.44 - (-8) =
	/// 100.44 units. CenteringTime defaults to 1.5.
	/// </summary>
	[LabelAttribute(" -街のデフォルト位置")]public Vector2 DefaultPos = new Vector2(-8f , -42f);
	[LabelAttribute(" -街のセンタリング位置")]public Vector2 CenteringPos = new Vector2(92.44f , -42f);
	[LabelAttribute(" -街のセンタリング時間")]public float CenteringTime = 1.5f;

	[SydeRel.TitleAttribute("■生産アイコン関連の設定")]
	public bool TITLE_PRODUCT_ICON = false;
	[LabelAttribute(" -オフセット座標:読み込み表示")]public Vector2 Product_Icon_Loading_OfsPos = new Vector2(25.53f , -22.2f);

	[SydeRel.TitleAttribute("■ダイアログの共通設定")]
	public bool TITLE_DIALOG = false;
	/// <summary>
	/// There are two dialog scales, 0.7 for the smaller building sizes and 0.5 for the larger ones.
	/// The size value tied to the large group is 3, stored as a byte, so it can only hold 0 to 255.
	/// </summary>
	[LabelAttribute(" -施設のサイズ(1x1～2x2)")]public float BuildingScaleOfDialog = 0.7f;
	[LabelAttribute(" -施設のサイズ(3x～4x4)")]public float BuildingScaleOfDialog_Large = 0.5f;
	[LabelAttribute(" -施設のサイズ(3x～4x4)対象")]public byte BuildingScaleOfDialog_Large_Target = 3;
	/// <summary>
	/// The default color is opaque white, with every channel at 1. The silhouette color is black
	/// with alpha 1, so a silhouette keeps full opacity.
	/// </summary>
	[LabelAttribute(" -施設の通常時の色")]public Color Building_Default_Color = new Color(1f , 1f , 1f , 1f);
	[LabelAttribute(" -施設のシルエット時の色")]public Color Building_Silhouette_Color = new Color(0f , 0f , 0f , 1f);
	[LabelAttribute(" -ページ番号用スプライトの間隔")]public float PageCount_Interval = 10f;

	[SydeRel.TitleAttribute("■タウン効果関連の設定")]
	public bool TOWN_EFFECT = false;
	/// <summary>
	/// The top and bottom margins are ints, 10 and 4, so they cannot hold fractional values, while
	/// the speed of 37.2 is a float.
	/// </summary>
	[LabelAttribute(" -開閉速度")]public float TownEffectUI_Speed = 37.2f;
	[LabelAttribute(" -上側の余白")]public int TownEffectUI_EmptySpace_Top = 10;
	[LabelAttribute(" -下側の余白")]public int TownEffectUI_EmptySpace_Bottom = 4;
	[LabelAttribute(" -ヘルプ表示までの時間")]public float TownEffectUI_Help_Time = 0.5f;

	[SydeRel.TitleAttribute("■タウン効果演出の設定")]
	public bool TOWN_STATUS_EFFECT = false;
	/// <summary>
	/// IntervalPos has a Y of 0, so the spacing between effects is purely along X, 50 per step,
	/// while the start sits at Y 107.6.
	/// </summary>
	[LabelAttribute(" -演出の開始位置")]public Vector2 TownStatusEffect_StartPos = new Vector2(0 , 107.6f);
	[LabelAttribute(" -演出の表示間隔")]public Vector2 TownStatusEffect_IntervalPos = new Vector2(50 , 0);
	[LabelAttribute(" -演出を再生する間隔(秒)")]public float TownStatusEffect_Interval_Sec = 0.5f;



	[SydeRel.TitleAttribute("■歓声演出の設定")]
	public bool TOWN_SHOUT_EFFECT = false;
	/// <summary>
	/// The shout and TV offsets share the same default, (13.6, 30.4), but they are separate fields,
	/// and changing one leaves the other alone.
	/// </summary>
	[LabelAttribute(" -オフセット座標")]public Vector2 TownShoutEffect_OfsPos = new Vector2(13.6f , 30.4f);

	[SydeRel.TitleAttribute("■TV局の演出の設定")]
	public bool TOWN_TV_EFFECT = false;
	[LabelAttribute(" -オフセット座標")]public Vector2 TownTVEffect_OfsPos = new Vector2(13.6f, 30.4f);

	[SydeRel.TitleAttribute("■タップ演出の設定")]
	public bool TOWN_TAP_EFFECT = false;
	[LabelAttribute(" -オフセット座標 (アイコンタップ時)")]public Vector2 TapEffect_Icon_OfsPos = new Vector2(0.0f , 53.0f);

	[SydeRel.TitleAttribute("■コンボ、パラメ変動、体力変動演出関連の設定")]
	public bool COMBO_EFFECT = false;
	/// <summary>
	/// The combo effect spawns at a Y offset of 120 and the other kinds at 80, which is 40 lower.
	/// MoveOffset (0, 10) is purely vertical.
	/// </summary>
	[LabelAttribute(" -発生位置(コンボ)")]public float ComboEffect_OffsetY = 120f;
	[LabelAttribute(" -発生位置(コンボ以外)")]public float ComboEffect_Other_OffsetY = 80f;
	/// <summary>
	/// The name IntervelX is kept as it stands. Its default of 0.0 adds no extra spacing between
	/// characters unless the asset sets one.
	/// </summary>
	[LabelAttribute(" -文字間隔(コンボ以外)")]public float ComboEffect_Other_IntervelX = 0.0f;
	[LabelAttribute(" -移動量")]public Vector2 ComboEffect_MoveOffset = new Vector2(0 , 10f);
	[LabelAttribute(" -移動時間")]public float ComboEffect_Time = 1.0f;
	/// <summary>
	/// iTween.EaseType selects the easing curve that iTween applies. easeInOutCubic starts and ends
	/// slowly.
	/// </summary>
	[LabelAttribute(" -動きの種類")]public iTween.EaseType ComboEffect_EaseType = iTween.EaseType.easeInOutCubic;
	
	[SydeRel.TitleAttribute("■パラメータランクアップ演出関連の設定")]
	public bool PARAM_RANK_UP_EFFECT = false;
	[LabelAttribute(" -発生位置")]public float ParamRankUpEffect_OffsetY = 120f;
	
	[SydeRel.TitleAttribute("■文字演出の設定")]
	public bool LABEL_EFFECT = false;
	/// <summary>
	/// The label effect starts 20 up and rises by a height of 30 over a time of 2.5, with
	/// easeOutSine slowing toward the end.
	/// </summary>
	[LabelAttribute(" -発生位置の調整(Y座標)")]public float LabelEffect_OffsetY = 20.0f;
	[LabelAttribute(" -上昇量(高さ)")]public float LabelEffect_Height = 30.0f;
	[LabelAttribute(" -移動時間")]public float LabelEffect_Time = 2.5f;
	[LabelAttribute(" -動きの種類")]public iTween.EaseType LabelEffect_EaseType = iTween.EaseType.easeOutSine;

	[SydeRel.TitleAttribute("■光演出の設定")]
	public bool SHINE_EFFECT = false;
	/// <summary>
	/// easeInBack first pulls slightly backward and then accelerates. The draft-point and
	/// sugoroku-point targets below share X 486.3 and differ in Y by 222.85 - 156.2 = 66.65. The
	/// present-box target sits on the opposite side, at a negative X.
	/// </summary>
	[LabelAttribute(" -移動時間")]public float ShineEffect_Time = 1.5f;
	[LabelAttribute(" -動きの種類")]public iTween.EaseType ShineEffect_EaseType = iTween.EaseType.easeInBack;
	/// <summary>
	/// 目標：ドラフトポイントの後ろ
	/// </summary>
	[LabelAttribute(" -目標位置：ドラフトポイント")]
	public Vector2 ShineEffect_DraftPointPos = new Vector2(486.3f, 222.85f);

	/// <summary>
	/// 目標：すごろくポイントの後ろ
	/// </summary>
	[LabelAttribute(" -目標位置：すごろくポイント")]
	public Vector2 ShineEffect_SugorokuPointPos = new Vector2(486.3f, 156.2f);

	/// <summary>
	/// 目標：プレゼントボックス
	/// </summary>
	[LabelAttribute(" -目標位置：プレゼントボックス")]
	public Vector2 ShineEffect_PresentBoxPos = new Vector2(-487.6f, 250.3f);

	[SydeRel.TitleAttribute("■！マーク演出の設定")]
	public bool EXCLAMATION_MARK = false;
	[LabelAttribute(" -オフセット座標")]public Vector2 ExclamationMark_Ofs = new Vector2(-10.0f , 20.0f);

	[SydeRel.TitleAttribute("■施設関連の設定")]
	public bool BUILDING_UPDATE = false;
	/// <summary>
	/// The label gives the update interval in seconds. The enable and disable colors below both
	/// default to Color.white, so the two states look the same until the asset gives them distinct
	/// colors.
	/// </summary>
	[LabelAttribute(" -施設更新間隔(秒)")]public float Building_Update_IntervalTime = 0.5f;
	/// <summary>
	/// 設置出来る場合
	/// </summary>
	[LabelAttribute(" -施設が設置出来る時の色")]
	public Color Building_Color_Build_Enable = Color.white;

	/// <summary>
	/// 設置出来ない場合
	/// </summary>
	[LabelAttribute(" -施設が設置出来ない時の色")]
	public Color Building_Color_Build_Disable = Color.white;
	/// <summary>
	/// The initial row and column are bytes defaulting to 5, so they can range from 0 to 255. The
	/// area id is a full int.
	/// </summary>
	[LabelAttribute(" -施設設置対象となるエリアID")]public int Building_Build_AreaId = 1;
	[LabelAttribute(" -施設設置時の初期行")]public byte Building_Build_Row = 5;
	[LabelAttribute(" -施設設置時の初期列")]public byte Building_Build_Column = 5;

	[SydeRel.TitleAttribute("■ドラッグアイコン関連の設定")]
	public bool DRAG_ICON = false;
	/// <summary>
	/// Per the labels, these are the alpha bounds, 0.7 to 1.0, so the icon never drops below 70%
	/// alpha. The animation takes a time of 1.0 with easeInOutQuad.
	/// </summary>
	[LabelAttribute(" -最小アルファ")]public float DragIcon_From = 0.7f;
	[LabelAttribute(" -最大アルファ値")]public float DragIcon_To = 1.0f;
	[LabelAttribute(" -アニメーション時間")]public float DragIcon_Time = 1.0f;
	[LabelAttribute(" -アニメーションの動き")]public iTween.EaseType DragIcon_EaseType = iTween.EaseType.easeInOutQuad;

	[SydeRel.TitleAttribute("■3D空間関連")]
	public bool TITLE_DIM_3D = false;
	/// <summary>
	/// The center depth is 400. Per its label, the 0.1 coefficient multiplies the value that moves
	/// toward that center depth.
	/// </summary>
	[LabelAttribute(" -3D空間の中心深度値")]public float Dim3D_Depth_Center = 400.0f;
	[LabelAttribute(" -3D空間の中心深度へ向かう値に掛ける係数")]public float Dim3D_Depth_CenterPow = 0.1f;

	[SydeRel.TitleAttribute("■3Dキャラクター関連の設定")]
	public bool TITLE_CHARACTER_3D = false;
	[LabelAttribute(" -スケール")]public float Character3D_Scale = 1f;
	[LabelAttribute(" -オフセット座標")]public Vector2 Character3D_OfsPos = new Vector2(0f , 0f);
	[LabelAttribute(" -移動時間")]public float Character3D_Time_Move = 0.5f;
	[LabelAttribute(" -移動時の動きの種類")]public iTween.EaseType Character3D_EaseType_Move = iTween.EaseType.linear;
	/// <summary>
	/// The character frame-in uses an offset of (0, 900) over 0.6. The obstacle frame-in below uses
	/// the same offset over 3.0.
	/// </summary>
	[LabelAttribute(" -フレームイン時間")]public float Character3D_Time_FrameIn = 0.6f;
	[LabelAttribute(" -フレームイン時の動きの種類")]public iTween.EaseType Character3D_EaseType_FrameIn = iTween.EaseType.easeOutQuad;
	[LabelAttribute(" -フレームイン時のオフセット座標")]public Vector2 Character3D_FrameIn_OfsPos = new Vector2(0f , 900f);
	/// <summary>
	/// This is a correction multiplier of 1.2 for rotation toward the interior angle. A value of 1
	/// would leave that rotation unscaled.
	/// </summary>
	[LabelAttribute(" -内角に向けた回転量の補正倍率")]public float Character3D_InteriorAngle_Pow = 1.2f;
	/// <summary>
	/// The impatient effect and its balloon both default to an offset of (0, 100), but they are
	/// independent fields.
	/// </summary>
	[LabelAttribute(" -焦り演出のオフセット座標")]public Vector2 Character3D_Impatient_OfsPos = new Vector2(0f , 100f);
	[LabelAttribute(" -吹き出しのオフセット座標")]public Vector2 Character3D_Impatient_Balloon_OfsPos = new Vector2(0f , 100f);

	[SydeRel.TitleAttribute("■施設のスケール関連の設定")]
	public bool TITLE_BUILDING_SCALE = false;
	/// <summary>
	/// The building scale of 0.035 is far below the 1.5 used by the item, goal, event character and
	/// obstacle sections that follow.
	/// </summary>
	[LabelAttribute(" -スケール")]public float Building_Scale = 0.035f;

	[SydeRel.TitleAttribute("■アイテム関連の設定")]
	public bool TITLE_ITEM_3D = false;
	[LabelAttribute(" -スケール")]public float Item3D_Scale = 1.5f;
	[LabelAttribute(" -オフセット座標")]public Vector2 Item3D_OfsPos = new Vector2(0f , 0f);
	/// <summary>
	/// The item, goal and obstacle sections all name the atlas "ObjectTexture" and differ only in
	/// their sprite names.
	/// </summary>
	[LabelAttribute(" -アトラス名")]public string Item3D_UIAtlasName = "ObjectTexture";
	[LabelAttribute(" -スプライト名")]public string Item3D_SpriteName = "object_texture_itembox";

	[SydeRel.TitleAttribute("■ゴール関連の設定")]
	public bool TITLE_GOAL_3D = false;
	[LabelAttribute(" -スケール")]public float Goal3D_Scale = 1.5f;
	[LabelAttribute(" -オフセット座標")]public Vector2 Goal3D_OfsPos = new Vector2(0f , 0f);
	[LabelAttribute(" -アトラス名")]public string Goal3D_UIAtlasName = "ObjectTexture";
	[LabelAttribute(" -スプライト名")]public string Goal3D_SpriteName = "object_texture_goal";

	[SydeRel.TitleAttribute("■松井イベントキャラ関連の設定")]
	public bool TITLE_EVENT_CHARA_3D = false;
	/// <summary>
	/// The two event character sections carry identical defaults, a scale of 1.5 and a zero offset,
	/// as separate fields.
	/// </summary>
	[LabelAttribute(" -スケール")]public float Event_Chara3D_Scale = 1.5f;
	[LabelAttribute(" -オフセット座標")]public Vector2 Event_Chara3D_OfsPos = new Vector2(0f , 0f);

	[SydeRel.TitleAttribute("■清原イベントキャラ関連の設定")]
	public bool TITLE_EVENT_CHARA_3D_KIYOHARA = false;
	[LabelAttribute(" -スケール")]public float Event_Chara3D_Kiyohara_Scale = 1.5f;
	[LabelAttribute(" -オフセット座標")]public Vector2 Event_Chara3D_Kiyohara_OfsPos = new Vector2(0f , 0f);

	[SydeRel.TitleAttribute("■障害物関連の設定")]
	public bool TITLE_OBSTACLE_3D = false;
	[LabelAttribute(" -スケール")]public float Obstacle3D_Scale = 1.5f;
	[LabelAttribute(" -オフセット座標")]public Vector2 Obstacle3D_OfsPos = new Vector2(0f , 0f);
	[LabelAttribute(" -アトラス名")]public string Obstacle3D_UIAtlasName = "ObjectTexture";
	[LabelAttribute(" -スプライト名")]public string Obstacle3D_SpriteName = "object_texture_obstacle";
	[LabelAttribute(" -移動時間")]public float Obstacle3D_Time_Move = 0.5f;
	[LabelAttribute(" -移動時の動きの種類")]public iTween.EaseType Obstacle3D_EaseType_Move = iTween.EaseType.linear;
	[LabelAttribute(" -フレームイン時間")]public float Obstacle3D_Time_FrameIn = 3.0f;
	[LabelAttribute(" -フレームイン時の動きの種類")]public iTween.EaseType Obstacle3D_EaseType_FrameIn = iTween.EaseType.easeInOutQuad;
	[LabelAttribute(" -フレームイン時のオフセット座標")]public Vector2 Obstacle3D_FrameIn_OfsPos = new Vector2(0f , 900f);

	[SydeRel.TitleAttribute("■移動範囲表示の設定")]
	public bool TITLE_MOVE_LENGTH_PANEL = false;
	/// <summary>
	/// Move_Length_Alpha_From has no initializer, so it starts at 0, which gives an alpha range of
	/// 0 to 1.
	/// </summary>
	[LabelAttribute(" -アルファ値範囲 最小")]public float Move_Length_Alpha_From;
	[LabelAttribute(" -アルファ値範囲 最大")]public float Move_Length_Alpha_To = 1;
	[LabelAttribute(" -アニメーション時間")]public float Move_Length_Alpha_Time = 0.5f;
	[LabelAttribute(" -アニメーションの動き")]public iTween.EaseType Move_Length_EaseType = iTween.EaseType.easeInOutQuad;
	/// <summary>
	/// The EffectUp sprite names in the next section default to these same two strings. Changing
	/// one pair does not update the other.
	/// </summary>
	[LabelAttribute(" -通常時スプライト名")]public string Move_Length_Sprite_Name = "Place_training_move_square";
	[LabelAttribute(" -大マス時スプライト名")]public string Move_Length_Large_Sprite_Name = "Place_training_move_square_solid";

	[SydeRel.TitleAttribute("■効果アップ中のマス演出設定")]
	public bool TITLE_PANEL_EFFECT_ANIME = false;
	/// <summary>
	/// Min and max have no initializers, so both start at 0, an empty range, until the asset sets
	/// them. The start and end times, 0.2 and 0.7, sit inside the animation time of 1.0.
	/// </summary>
	[LabelAttribute(" -アルファ最小値")]public float Panel_Effect_Alpha_Min;
	[LabelAttribute(" -アルファ最大値")]public float Panel_Effect_Alpha_Max;
	[LabelAttribute(" -アニメーション時間")]public float Panel_Effect_Alpha_Time = 1.0f;
	[LabelAttribute(" -アニメーションの動き")]public iTween.EaseType Panel_Effect_Alpha_EaseType = iTween.EaseType.easeInOutQuart;
	[LabelAttribute(" -開始時間")]public float Panel_Effect_Alpha_Start_Time = 0.2f;
	[LabelAttribute(" -終了時間")]public float Panel_Effect_Alpha_End_Time = 0.7f;
	[LabelAttribute(" -通常サイズスプライト名")]public string Move_Length_EffectUp_Sprite_Name = "Place_training_move_square";
	[LabelAttribute(" -大サイズスプライト名")]public string Move_Length_EffectUp_Large_Sprite_Name = "Place_training_move_square_solid";

	[SydeRel.TitleAttribute("■TV局の設定")]
	public bool TITLE_BUILDING_TV = false;
	[LabelAttribute(" -アイコンのオフセット座標")]public Vector2 Building_TV_Icon_OfsPos = new Vector2(0f , 0f);

	[SydeRel.TitleAttribute("■土地の設定")]
	public bool TITLE_PLACE = false;
	/// <summary>
	/// The stadium land collider size defaults to 326 by 119.
	/// </summary>
	[LabelAttribute(" -スタジアムの土地の当たり判定の大きさ")]public Vector2 Place_Collider_Size_Stadium = new Vector2(326f, 119f);

	[SydeRel.TitleAttribute("■ドラフト関連の設定")]
	public bool TITLE_DRAFT = false;
	[LabelAttribute(" -オフセット座標")]public Vector2 Draft_OfsPos = new Vector2(0f , -20f);

	[SydeRel.TitleAttribute("■サウンド関連の設定")]
	public bool TITLE_SOUND = false;
	/// <summary>
	/// This field has no initializer, so it holds SE_TYPE's zero value until the asset sets a
	/// sound.
	/// </summary>
	[EnumLabelAttribute("バルーンタップ時のSE")]
	public SE_TYPE Sound_SE_Balloon;

	[SydeRel.TitleAttribute("■月アイコンのUI関連の設定")]
	public bool TITLE_MONTH_ICON_UI = false;
	/// <summary>
	/// The month icon rotates over 1.0 with easeInOutBack, which overshoots slightly at both ends.
	/// </summary>
	[LabelAttribute("回転時間")]
	public float MonthIconRotateTime = 1.0f;
	[LabelAttribute("回転方法")]
	public iTween.EaseType MonthIconRotateEaseType = iTween.EaseType.easeInOutBack;

	/// <summary>
	/// Every position, time and scale in this camera-move section defaults to zero, since new
	/// Vector2() is (0, 0) and the floats have no initializers. Their working values must therefore
	/// come from the asset.
	/// </summary>
	[SydeRel.TitleAttribute("■移動演出関連の設定")]
	public bool TITLE_MOVE_CAMERA = false;

	/// <summary>
	/// 移動開始位置
	/// </summary>
	[LabelAttribute(" - 移動開始位置")]
	public Vector2 MoveCamera_From = new Vector2();
	/// <summary>
	/// 移動中継位置
	/// </summary>
	[LabelAttribute(" - 移動中継位置")]
	public Vector2 MoveCamera_Route = new Vector2();
	/// <summary>
	/// 移動終了位置
	/// </summary>
	[LabelAttribute(" - 移動終了位置")]
	public Vector2 MoveCamera_To = new Vector2();
	/// <summary>
	/// ズーム時の移動時間
	/// </summary>
	[LabelAttribute(" - ズーム移動時間")]
	public float MoveCamera_ZoomTime;
	/// <summary>
	/// スライド時の移動時間
	/// </summary>
	[LabelAttribute(" - スライド移動時間")]
	public float MoveCamera_SlideTime;

	/// <summary>
	/// Both the zoom and the slide default to easeInBack.
	/// </summary>
	[LabelAttribute(" - ズーム時EaseType")]
	public iTween.EaseType MoveCamera_ZoomEaseType = iTween.EaseType.easeInBack;
	[LabelAttribute(" - スライド時時EaseType")]
	public iTween.EaseType MoveCamera_SlideEaseType = iTween.EaseType.easeInBack;
	[LabelAttribute(" - 開始時カメラスケール")]
	public float MoveCamera_From_Scale;
	[LabelAttribute(" - 中継時カメラスケール")]
	public float MoveCamera_Route_Scale;
	[LabelAttribute(" - 終了時カメラスケール")]
	public float MoveCamera_To_Scale;

	[SydeRel.TitleAttribute("■レーダーチャート関連の設定")]
	public bool TITLE_RADER_CHART = false;
	/// <summary>
	/// The maximum length is an int, 78, while the base allowance of 22.0 and the outline width of
	/// 2.5 are floats.
	/// </summary>
	[LabelAttribute(" - 最大長さ")]
	public int RaderChartLength = 78;

	[LabelAttribute(" - 最低保障分")]
	public float RaderChartBase = 22.0f;

	[LabelAttribute(" - アウトライン太さ")]
	public float RaderChartBoderLine = 2.5f;

	[LabelAttribute(" -移動時の動きの種類")]
	public iTween.EaseType RaderChartEaseType = iTween.EaseType.easeOutCirc;

	[SydeRel.TitleAttribute("■マス切り替えボタン関連の設定")]
	public bool TITLE_CHANGE_TOWN_VIEW = false;

	/// <summary>
	/// The width correction value defaults to 0.1.
	/// </summary>
	[LabelAttribute(" - 幅の補正値")]
	public float ChangeTownViewRate = 0.1f;
}
}
