/*
 * Gathers the tunables for the sugoroku board screen into one ScriptableObject. These include HUD
 * positions, the stamina bar's segment layout and blink, balloon icon animations, spacing for
 * pickup text, the experience gauge, board swap animations, the lines between squares, zoom,
 * camera follow, fever squares, draft card additions, shake and the practice square scale. The
 * class mixes iTween.EaseType with DOTween's Ease, so each ease field must be passed to the
 * library whose enum it holds. Field initializers only seed a new asset.
 */
using DG.Tweening;
using UnityEngine;
using SydeRel;

namespace Selsatia.Common.Settings
{
	public sealed class _SugorokuSettings : ScriptableObject
	{
		[SydeRel.Title("■育成選手経験値バーの位置")]
		public bool TITLE_SHINE_EFFECT;

		/// <summary>
		/// Starts as four zeroed entries, but the serialized array keeps whatever length the asset
		/// stores, so code that indexes it should not assume four.
		/// </summary>
		public Vector2[] GaugeScreenPos = new Vector2[4];

		[SydeRel.Title("■その他UI位置")]
		public bool TITLE_UI_POSITION;

		[Label("体力バー位置")]
		public Vector2 LifeGaugePos;

		[Label("キープアイテムスロット位置")]
		public Vector2 KeepItemPos;

		[Label("選手UI位置")]
		public Vector2 CharaCardPos;

		[SydeRel.Title("■獲得演出文字のキャラ位置からの補正量")]
		public bool TITLE_LABEL_EFFECT;

		[Label("獲得経験値量")]
		public Vector2 ExpLabelPos;

		[Label("コンボ数")]
		public Vector2 ComboLabelPos;

		[SydeRel.Title("■体力バー設定")]
		public bool TITLE_PHYSICAL_BAR;

		[Label("- 変動速度")]
		public float PhysicalBarSpeed = 0.05f;

		/// <summary>
		/// The labels describe the stamina bar as ticks 13 wide, gathered in groups of 5, with a
		/// gap of 1 between groups and padding of 2 per group.
		/// </summary>
		[Label("- まとめ数")]
		public int PhysicalStep = 5;

		[Label("- まとめ毎の間隔")]
		public int PhysicalInterval = 1;

		[Label("- 1まとめの余白")]
		public int PhysicalPadding = 2;

		[Label("- 1目盛の幅")]
		public int PhysicalCellWidth = 13;

		[Label("- 演出時間")]
		public float PhysicalBlinkTime = 0.1f;

		[Label("- 演出スケール")]
		public float PhysicalBlinkScale = 1.2f;

		[Label("- 演出アルファ")]
		public float PhysicalBlinkAlpha = 0.2f;

		/// <summary>
		/// This is a DOTween Ease, not iTween's EaseType, unlike the balloon and experience gauge
		/// settings below.
		/// </summary>
		[Label("- 演出タイプ")]
		public Ease PhysicalBlinkEaseType = Ease.InBack;

		[SydeRel.Title("■残り体力吹き出し関連の設定")]
		public bool TITLE_PHYSICAL_BALLOON;

		[Label(" -アニメーションの時間")]
		public float Physical_BalloonAnim_Time = 0.5f;

		[Label(" -アニメーションの動き")]
		public iTween.EaseType Physical_BalloonAnim_EaseType = iTween.EaseType.easeInOutCubic;

		[SydeRel.Title("■吹き出しアイコン関連の設定")]
		public bool TITLE_BALLOON_ICON;

		[SydeRel.Title("●キャラ用")]
		public bool TITLE_BALLOON_NPC;

		[Label(" -移動の時間")]
		public float Balloon_Icon_Anim_Time = 0.5f;

		[Label(" -移動の動き")]
		public iTween.EaseType Balloon_Icon_Anim_EaseType = iTween.EaseType.easeInOutCubic;

		[Label(" -拡縮の時間")]
		public float Balloon_Icon_Anim_Scale_Time = 0.5f;

		[Label(" -拡縮の動き")]
		public iTween.EaseType Balloon_Icon_Anim_Scale_EaseType = iTween.EaseType.easeInOutCubic;

		[Label(" -アニメーションの移動量")]
		public float Balloon_Icon_Anim_Pos_Y = 10f;

		/// <summary>
		/// With the defaults 1 and 1.3, the icon scales between its normal size and 30% larger.
		/// </summary>
		[Label(" -最小サイズ")]
		public float Balloon_Icon_Anim_Scale_Min = 1f;

		[Label(" -最大サイズ")]
		public float Balloon_Icon_Anim_Scale_Max = 1.3f;

		[Label(" -位置調整")]
		public Vector2 Balloon_Icon_Npc_Offset = Vector2.zero;

		[SydeRel.Title("●マス用")]
		public bool TITLE_BALLOON_PANEL;

		[Label(" -位置調整")]
		public Vector2 Balloon_Icon_Panel_Offset = Vector2.zero;

		[SydeRel.Title("■獲得演出の設定")]
		public bool TITLE_GET_EFFECT;

		/// <summary>
		/// Sets the spacing between successive pickup text effects and between level-up text
		/// effects; both are 0.3 by default.
		/// </summary>
		[Label("獲得時文字演出の間隔")]
		public float Sprite_Effect_Interval = 0.3f;

		[Label("レベルアップ時文字演出の間隔")]
		public float Sprite_Effect_LevelUP_Interval = 0.3f;

		[SydeRel.Title("■経験値ゲージ演出の設定")]
		public bool TITLE_EXP_GAUGE;

		[Label("- 伸びる速さ")]
		public float ExpUpSpeed = 0.1f;

		[Label("- アイコン拡縮サイズ")]
		public float ExpIconScale = 0.1f;

		[Label("- アイコン拡縮速度")]
		public float ExpIconScaleTime = 0.1f;

		[Label("- アイコン拡縮アニメーション")]
		public iTween.EaseType ExpIconEaseType = iTween.EaseType.easeInOutElastic;

		[Label("- ゲージ点滅速度")]
		public float ExpBarBlinkSpeed = 0.1f;

		[Label("- ゲージ点滅α最大")]
		public float ExpBarBlinkAlphaMax = 1f;

		/// <summary>
		/// Has no initializer, so by default the gauge blink runs between alpha 1 and 0.
		/// </summary>
		[Label("- ゲージ点滅α最小")]
		public float ExpBarBlinkAlphaMin;

		[Label("- ゲージ点滅アニメーション")]
		public iTween.EaseType ExpBarBlinkEaseType = iTween.EaseType.easeInOutElastic;

		[SydeRel.Title("■盤面入れ替わり演出の設定")]
		public bool TITLE_MAP_EXCHANGE;

		[Label(" - UI開閉速度")]
		public float Exchange_Anim_UI_Close_Speed = 0.2f;

		[Label(" - 背景クロスフェード時間")]
		public float Exchange_Anim_Cross_Fade_Time = 0.3f;

		/// <summary>
		/// By default the swap waits 0.3 before starting and 0.5 before hiding, the UI opens and
		/// closes at 0.2, and the background crossfade takes 0.3.
		/// </summary>
		[Label(" - 演出開始の待ち時間")]
		public float Exchange_Anim_Start_WaitTime = 0.3f;

		[Label(" - 非表示への待ち時間")]
		public float Exchange_Anim_Alpha_WaitTime = 0.5f;

		[Label(" - 入れ替わりLWF位置")]
		public Vector2 Exchange_Anim_Offset = new Vector2(-13f, 46f);

		[SydeRel.Title("●開始時の演出の設定")]
		public bool TITLE_START_EXCHANGE;

		[SydeRel.Title("【施設演出の設定】")]
		public bool TITLE_START_EXCHANGE_BUILDING;

		[Label(" - 動作タイプ")]
		public iTween.EaseType Exchange_Anim_Building_EaseType = iTween.EaseType.easeInOutQuart;

		[Label(" - 演出時間")]
		public float Exchange_Anim_Building_Time = 0.2f;

		/// <summary>
		/// Defaults to 0, which is fully transparent.
		/// </summary>
		[Label(" - 透明度(α値)")]
		public float Exchange_Anim_Building_Alpha;

		/// <summary>
		/// The default scale of 0.1 on X and 1.5 on Y squashes the building thin and tall.
		/// </summary>
		[Label(" - 縮小サイズX")]
		public float Exchange_Anim_Building_Scale_X = 0.1f;

		[Label(" - 縮小サイズY")]
		public float Exchange_Anim_Building_Scale_Y = 1.5f;

		[Label(" - 移動量")]
		public float Exchange_Anim_Building_Offset_Y = 50f;

		[SydeRel.Title("【マス演出の設定】")]
		public bool TITLE_START_EXCHANGE_PANEL;

		[Label("- 上昇アニメーション動作")]
		public iTween.EaseType Start_Exchange_Anim_Panel_Rise_EaseType = iTween.EaseType.easeInOutQuart;

		[Label("- 上昇アニメーション時間")]
		public float Start_Exchange_Anim_Panel_Rise_Time = 0.3f;

		[Label("- 落下アニメーション動作")]
		public iTween.EaseType Start_Exchange_Anim_Panel_Fall_EaseType = iTween.EaseType.easeInOutQuart;

		/// <summary>
		/// The start-of-game fall uses a height of 50 over 0.2 seconds, while the later swap below
		/// uses 800 over 1 second.
		/// </summary>
		[Label("- 落下アニメーション高さ")]
		public float Start_Exchange_Anim_Panel_Fall_Offset = 50f;

		[Label("- 落下アニメーション時間")]
		public float Start_Exchange_Anim_Panel_Fall_Time = 0.2f;

		[SydeRel.Title("●その他の演出の設定")]
		public bool TITLE_OTHER_EXCHANGE;

		[Label("- 上昇アニメーション動作")]
		public iTween.EaseType Exchange_Anim_Panel_Rise_EaseType = iTween.EaseType.easeInOutQuart;

		[Label("- 上昇アニメーション時間")]
		public float Exchange_Anim_Panel_Rise_Time = 1f;

		[Label("- 落下アニメーション動作")]
		public iTween.EaseType Exchange_Anim_Panel_Fall_EaseType = iTween.EaseType.easeInOutQuart;

		[Label("- 落下アニメーション高さ")]
		public float Exchange_Anim_Panel_Fall_Offset = 800f;

		[Label("- 落下アニメーション時間")]
		public float Exchange_Anim_Panel_Fall_Time = 1f;

		[SydeRel.Title("■マス間の線の設定")]
		public bool TITLE_MAP_LINE;

		/// <summary>
		/// Both sprite names default to the empty string rather than null.
		/// </summary>
		[AtlasSprite("- マス間の線(縦)")]
		public string Line_Sprite_Name_Vertical = string.Empty;

		[AtlasSprite("- マス間の線(横)")]
		public string Line_Sprite_Name_Horizon = string.Empty;

		[Label("- 道消滅アニメーション時間")]
		public float Line_Fade_Time = 1.5f;

		[Label("- 道消滅後待機時間")]
		public float Line_Fade_WaitTime = 0.5f;

		/// <summary>
		/// The line fade takes an AnimationCurve instead of an ease enum, and this field has no
		/// initializer.
		/// </summary>
		[Label("- 道消滅アニメーションタイプ")]
		public AnimationCurve Line_Fade_EaseType;

		[SydeRel.Title("■ズーム設定")]
		public bool TITLE_MAP_ZOOM;

		[Label("- ズームサイズ")]
		public float Zoom_Scale = 1f;

		[Label("- ズーム時間")]
		public float Zoom_Time = 0.3f;

		/// <summary>
		/// Both zoom bounds default to (0, 0).
		/// </summary>
		[Label("- ズーム範囲設定(最小)")]
		public Vector2 Zoom_Range_Min;

		[Label("- ズーム範囲設定(最大)")]
		public Vector2 Zoom_Range_Max;

		[SydeRel.Title("■カメラ設定")]
		public bool TITLE_CAMERA;

		[Label("- 追従カメラ強さ")]
		public float Chace_Camera_Strength = 0.5f;

		[SydeRel.Title("■フィーバーマス設定")]
		public bool TITLE_FEVER_PANEL;

		[Label("- 拡大サイズ")]
		public float Fever_Panel_Scale = 1.1f;

		/// <summary>
		/// Starts as a curve with no keys, so its shape has to come from the asset.
		/// </summary>
		public AnimationCurve Fever_Panel_AnimationCurve = new AnimationCurve();

		/// <summary>
		/// By default the fever square alpha goes from 0.7 to 0.3 over 0.3 seconds and loops.
		/// </summary>
		[Label("- 開始アルファ値")]
		public float Fever_Panel_Alpha = 0.7f;

		[Label("- 終了アルファ値")]
		public float Fever_Panel_Alpha_End = 0.3f;

		[Label("- 時間")]
		public float Fever_Panel_Animation_Time = 0.3f;

		[Label("- 動作タイプ")]
		public iTween.EaseType Fever_Panel_EaseType = iTween.EaseType.easeInBounce;

		[Label("- ループタイプ")]
		public iTween.LoopType Fever_Panel_LoopType = iTween.LoopType.loop;

		[SydeRel.Title("■ドラフト追加演出の設定")]
		public bool TITLE_ADD_DRAFT;

		[Label("- 移動演出時間")]
		public float Add_Draft_Card_Move_Time = 1f;

		/// <summary>
		/// The draft card and shake settings use DOTween's Ease again.
		/// </summary>
		[Label("- 移動演出タイプ")]
		public Ease Add_Draft_Card_Move_EaseType = Ease.InOutSine;

		[Label("- 拡縮演出時間")]
		public float Add_Draft_Card_Bounce_Time = 1f;

		[Label("- 拡縮演出タイプ")]
		public Ease Add_Draft_Card_Bounce_EaseType = Ease.InOutSine;

		[SydeRel.Title("■ 揺らす演出の設定")]
		public bool TITLE_SHAKE_EFFECT;

		[Label("- 演出時間")]
		public float Shake_Effect_Time = 1f;

		[Label("- 演出強さ")]
		public float Shake_Effect_Strength = 10f;

		[Label("- 演出タイプ")]
		public Ease Shake_Effect_EaseType = Ease.InOutBounce;

		[SydeRel.Title("■ 練習マス設定")]
		public bool TITLE_PANEL_UI;

		/// <summary>
		/// The scale factor for squares inside practice, 0.8 by default.
		/// </summary>
		[Label("- 練習内でのマス倍率")]
		public float PanelUIScale = 0.8f;
	}
}
