/*
 * Exposes animation and layout tuning values as static properties. Each property forwards to a
 * single _SugorokuSettings asset, which the static constructor loads from Resources under the name
 * SugorokuSettings when any member is first used. The values are grouped by feature, and every
 * group begins with a bool TITLE_ property. Ease settings come from two tween libraries,
 * iTween.EaseType and DOTween's DG.Tweening.Ease, and each value only fits tweens driven by its
 * own library. A few settings are AnimationCurve values instead.
 */
using UnityEngine;
using SydeRel;

namespace Selsatia.Common.Settings {

    public static class SugorokuSettings {
        /// <summary>
        /// Assigned once by the static constructor. If Resources.Load finds no asset, it stays null
        /// and every getter throws NullReferenceException.
        /// </summary>
        static readonly _SugorokuSettings _instance;
        static SugorokuSettings() {
            // The load is synchronous, and Unity requires it on the main thread, so the first
            // access to any member must happen there.
            _instance = Resources.Load<_SugorokuSettings>("SugorokuSettings");
        }

        // シャインアニメーションの値
        public static bool TITLE_SHINE_EFFECT { get { return _instance.TITLE_SHINE_EFFECT; } }
        /// <summary>
        /// Returns an array whose length is whatever the asset holds. Callers indexing it must
        /// check the length, since an empty array has no element 0.
        /// </summary>
        public static Vector2[] GaugeScreenPos { get { return _instance.GaugeScreenPos; } }

        // ゲージやカードの位置の値
        public static bool TITLE_UI_POSITION { get { return _instance.TITLE_UI_POSITION; } }
        /// <summary>
        /// These three positions are Vector2 values returned as copies, so adjusting one at the
        /// call site does not change the asset.
        /// </summary>
        public static Vector2 LifeGaugePos { get { return _instance.LifeGaugePos; } }
        public static Vector2 KeepItemPos { get { return _instance.KeepItemPos; } }
        public static Vector2 CharaCardPos { get { return _instance.CharaCardPos; } }

        // ラベルエフェクトの値
        public static bool TITLE_LABEL_EFFECT { get { return _instance.TITLE_LABEL_EFFECT; } }
        public static Vector2 ExpLabelPos { get { return _instance.ExpLabelPos; } }
        public static Vector2 ComboLabelPos { get { return _instance.ComboLabelPos; } }

        // バーのアニメーションの値 //

        // 分割式バーアニメーションの値
        public static bool TITLE_PHYSICAL_BAR { get { return _instance.TITLE_PHYSICAL_BAR; } }
        /// <summary>
        /// PhysicalBarSpeed is a float, while the step, interval, padding and cell width below are
        /// ints.
        /// </summary>
        public static float PhysicalBarSpeed { get { return _instance.PhysicalBarSpeed; } }
        /// <summary>
        /// Arithmetic on the int values stays integer until a float joins it. For example, with
        /// PhysicalInterval at 5, PhysicalInterval / 2 gives 2, not 2.5.
        /// </summary>
        public static int PhysicalStep { get { return _instance.PhysicalStep; } }
        public static int PhysicalInterval { get { return _instance.PhysicalInterval; } }
        public static int PhysicalPadding { get { return _instance.PhysicalPadding; } }
        public static int PhysicalCellWidth { get { return _instance.PhysicalCellWidth; } }
        public static float PhysicalBlinkTime { get { return _instance.PhysicalBlinkTime; } }
        /// <summary>
        /// The blink scale and alpha are floats returned as stored; nothing here clamps the alpha
        /// to 0..1.
        /// </summary>
        public static float PhysicalBlinkScale { get { return _instance.PhysicalBlinkScale; } }
        public static float PhysicalBlinkAlpha { get { return _instance.PhysicalBlinkAlpha; } }
        /// <summary>
        /// A DOTween ease, unlike the iTween eases in most other groups, so it only applies to
        /// DOTween tweens.
        /// </summary>
        public static DG.Tweening.Ease PhysicalBlinkEaseType { get { return _instance.PhysicalBlinkEaseType; } }

        // 分割式バルーン展開の値
        public static bool TITLE_PHYSICAL_BALLOON { get { return _instance.TITLE_PHYSICAL_BALLOON; } }
        public static float Physical_BalloonAnim_Time { get { return _instance.Physical_BalloonAnim_Time; } }
        /// <summary>
        /// The balloon groups switch back to iTween.EaseType.
        /// </summary>
        public static iTween.EaseType Physical_BalloonAnim_EaseType { get { return _instance.Physical_BalloonAnim_EaseType; } }

        // バルーンアイコン（共通）の値
        public static bool TITLE_BALLOON_ICON { get { return _instance.TITLE_BALLOON_ICON; } }
        public static float Balloon_Icon_Anim_Time { get { return _instance.Balloon_Icon_Anim_Time; } }
        public static iTween.EaseType Balloon_Icon_Anim_EaseType { get { return _instance.Balloon_Icon_Anim_EaseType; } }
        /// <summary>
        /// The scale animation has its own time and ease, separate from the icon animation time and
        /// ease above, so each can be tuned alone.
        /// </summary>
        public static float Balloon_Icon_Anim_Scale_Time { get { return _instance.Balloon_Icon_Anim_Scale_Time; } }
        public static iTween.EaseType Balloon_Icon_Anim_Scale_EaseType { get { return _instance.Balloon_Icon_Anim_Scale_EaseType; } }
        public static float Balloon_Icon_Anim_Pos_Y { get { return _instance.Balloon_Icon_Anim_Pos_Y; } }
        /// <summary>
        /// Min and Max come back as stored; nothing here checks that Min is not above Max.
        /// </summary>
        public static float Balloon_Icon_Anim_Scale_Min { get { return _instance.Balloon_Icon_Anim_Scale_Min; } }
        public static float Balloon_Icon_Anim_Scale_Max { get { return _instance.Balloon_Icon_Anim_Scale_Max; } }

        // バルーンアイコン（NPC）の値
        public static bool TITLE_BALLOON_NPC { get { return _instance.TITLE_BALLOON_NPC; } }
        /// <summary>
        /// The NPC offset and the panel offset further down are separate Vector2 values, so the two
        /// kinds of icon can sit at different offsets.
        /// </summary>
        public static Vector2 Balloon_Icon_Npc_Offset { get { return _instance.Balloon_Icon_Npc_Offset; } }

        // バルーンアイコン（パネル）の値
        public static bool TITLE_BALLOON_PANEL { get { return _instance.TITLE_BALLOON_PANEL; } }
        public static Vector2 Balloon_Icon_Panel_Offset { get { return _instance.Balloon_Icon_Panel_Offset; } }

        // エフェクトアニメーションの値
        public static bool TITLE_GET_EFFECT { get { return _instance.TITLE_GET_EFFECT; } }
        public static float Sprite_Effect_Interval { get { return _instance.Sprite_Effect_Interval; } }
        /// <summary>
        /// The level-up interval is a separate value from the general sprite effect interval, so
        /// changing one leaves the other alone.
        /// </summary>
        public static float Sprite_Effect_LevelUP_Interval { get { return _instance.Sprite_Effect_LevelUP_Interval; } }

        // 経験値ゲージアニメーションの値 //

        // 経験値ゲージアニメーションの値
        public static bool TITLE_EXP_GAUGE { get { return _instance.TITLE_EXP_GAUGE; } }
        /// <summary>
        /// The exp speed, icon scale and icon scale time are floats, and the icon scale has its own
        /// iTween ease.
        /// </summary>
        public static float ExpUpSpeed { get { return _instance.ExpUpSpeed; } }
        public static float ExpIconScale { get { return _instance.ExpIconScale; } }
        public static float ExpIconScaleTime { get { return _instance.ExpIconScaleTime; } }
        public static iTween.EaseType ExpIconEaseType { get { return _instance.ExpIconEaseType; } }
        public static float ExpBarBlinkSpeed { get { return _instance.ExpBarBlinkSpeed; } }
        /// <summary>
        /// AlphaMin and AlphaMax are returned as stored, with no clamping or ordering check here.
        /// </summary>
        public static float ExpBarBlinkAlphaMin { get { return _instance.ExpBarBlinkAlphaMin; } }
        public static float ExpBarBlinkAlphaMax { get { return _instance.ExpBarBlinkAlphaMax; } }
        public static iTween.EaseType ExpBarBlinkEaseType { get { return _instance.ExpBarBlinkEaseType; } }

        // 交換演出の値 //

        // 交換演出用スプライトの値
        public static bool TITLE_MAP_EXCHANGE { get { return _instance.TITLE_MAP_EXCHANGE; } }
        /// <summary>
        /// This group begins with two TITLE_ flags rather than one.
        /// </summary>
        public static bool TITLE_START_EXCHANGE { get { return _instance.TITLE_START_EXCHANGE; } }
        public static float Exchange_Anim_UI_Close_Speed { get { return _instance.Exchange_Anim_UI_Close_Speed; } }
        public static float Exchange_Anim_Cross_Fade_Time { get { return _instance.Exchange_Anim_Cross_Fade_Time; } }
        public static float Exchange_Anim_Start_WaitTime { get { return _instance.Exchange_Anim_Start_WaitTime; } }
        public static float Exchange_Anim_Alpha_WaitTime { get { return _instance.Exchange_Anim_Alpha_WaitTime; } }
        /// <summary>
        /// A Vector2 offset, unlike the float timings around it.
        /// </summary>
        public static Vector2 Exchange_Anim_Offset { get { return _instance.Exchange_Anim_Offset; } }

        // 交換背景演出用オブジェクトの値
        public static bool TITLE_START_EXCHANGE_BUILDING { get { return _instance.TITLE_START_EXCHANGE_BUILDING; } }
        public static iTween.EaseType Exchange_Anim_Building_EaseType { get { return _instance.Exchange_Anim_Building_EaseType; } }
        public static float Exchange_Anim_Building_Time { get { return _instance.Exchange_Anim_Building_Time; } }
        /// <summary>
        /// Scale X and Y are separate floats rather than one Vector2.
        /// </summary>
        public static float Exchange_Anim_Building_Scale_X { get { return _instance.Exchange_Anim_Building_Scale_X; } }
        public static float Exchange_Anim_Building_Scale_Y { get { return _instance.Exchange_Anim_Building_Scale_Y; } }
        public static float Exchange_Anim_Building_Alpha { get { return _instance.Exchange_Anim_Building_Alpha; } }
        public static float Exchange_Anim_Building_Offset_Y { get { return _instance.Exchange_Anim_Building_Offset_Y; } }

        // 交換背景演出用パネルの値
        public static bool TITLE_START_EXCHANGE_PANEL { get { return _instance.TITLE_START_EXCHANGE_PANEL; } }
        /// <summary>
        /// The Start_ prefixed rise and fall values are distinct asset fields from the
        /// Exchange_Anim_Panel values of the group below, so changing one group does not affect the
        /// other.
        /// </summary>
        public static iTween.EaseType Start_Exchange_Anim_Panel_Rise_EaseType { get { return _instance.Start_Exchange_Anim_Panel_Rise_EaseType; } }
        public static float Start_Exchange_Anim_Panel_Rise_Time { get { return _instance.Start_Exchange_Anim_Panel_Rise_Time; } }
        public static iTween.EaseType Start_Exchange_Anim_Panel_Fall_EaseType { get { return _instance.Start_Exchange_Anim_Panel_Fall_EaseType; } }
        public static float Start_Exchange_Anim_Panel_Fall_Offset { get { return _instance.Start_Exchange_Anim_Panel_Fall_Offset; } }
        public static float Start_Exchange_Anim_Panel_Fall_Time { get { return _instance.Start_Exchange_Anim_Panel_Fall_Time; } }

        // 交換完了時演出用パネルの値
        public static bool TITLE_OTHER_EXCHANGE { get { return _instance.TITLE_OTHER_EXCHANGE; } }
        /// <summary>
        /// Has the same rise/fall shape as the Start_ group above, but reads different asset
        /// fields.
        /// </summary>
        public static iTween.EaseType Exchange_Anim_Panel_Rise_EaseType { get { return _instance.Exchange_Anim_Panel_Rise_EaseType; } }
        public static float Exchange_Anim_Panel_Rise_Time { get { return _instance.Exchange_Anim_Panel_Rise_Time; } }
        public static iTween.EaseType Exchange_Anim_Panel_Fall_EaseType { get { return _instance.Exchange_Anim_Panel_Fall_EaseType; } }
        public static float Exchange_Anim_Panel_Fall_Offset { get { return _instance.Exchange_Anim_Panel_Fall_Offset; } }
        public static float Exchange_Anim_Panel_Fall_Time { get { return _instance.Exchange_Anim_Panel_Fall_Time; } }

        // 交換演出用線の値
        public static bool TITLE_MAP_LINE { get { return _instance.TITLE_MAP_LINE; } }
        /// <summary>
        /// The sprite names are plain strings returned as stored and are not validated here.
        /// </summary>
        public static string Line_Sprite_Name_Vertical { get { return _instance.Line_Sprite_Name_Vertical; } }
        public static string Line_Sprite_Name_Horizon { get { return _instance.Line_Sprite_Name_Horizon; } }
        public static float Line_Fade_Time { get { return _instance.Line_Fade_Time; } }
        /// <summary>
        /// Typed as AnimationCurve rather than an ease enum, so it is a curve to sample and cannot
        /// be passed as an iTween or DOTween ease.
        /// </summary>
        public static AnimationCurve Line_Fade_EaseType { get { return _instance.Line_Fade_EaseType; } }
        public static float Line_Fade_WaitTime { get { return _instance.Line_Fade_WaitTime; } }

        // ズームの値 //

        // 地図ズームアニメの値
        public static bool TITLE_MAP_ZOOM { get { return _instance.TITLE_MAP_ZOOM; } }
        public static float Zoom_Scale { get { return _instance.Zoom_Scale; } }
        public static float Zoom_Time { get { return _instance.Zoom_Time; } }
        /// <summary>
        /// Zoom_Range_Min and Zoom_Range_Max are a Vector2 pair; nothing here checks that Min is
        /// below Max on either axis.
        /// </summary>
        public static Vector2 Zoom_Range_Min { get { return _instance.Zoom_Range_Min; } }
        public static Vector2 Zoom_Range_Max { get { return _instance.Zoom_Range_Max; } }

        // カメラズームの値
        public static bool TITLE_CAMERA { get { return _instance.TITLE_CAMERA; } }
        public static float Chace_Camera_Strength { get { return _instance.Chace_Camera_Strength; } }

        /// フィーバーパネルアニメーション
        public static bool TITLE_FEVER_PANEL { get { return _instance.TITLE_FEVER_PANEL; } }
        public static float Fever_Panel_Scale { get { return _instance.Fever_Panel_Scale; } }
        /// <summary>
        /// The fever panel carries an AnimationCurve alongside an iTween ease and loop type.
        /// </summary>
        public static AnimationCurve Fever_Panel_AnimationCurve { get { return _instance.Fever_Panel_AnimationCurve; } }
        public static float Fever_Panel_Alpha { get { return _instance.Fever_Panel_Alpha; } }
        /// <summary>
        /// Fever_Panel_Alpha and Fever_Panel_Alpha_End are independent floats with no clamping
        /// here.
        /// </summary>
        public static float Fever_Panel_Alpha_End { get { return _instance.Fever_Panel_Alpha_End; } }
        public static float Fever_Panel_Animation_Time { get { return _instance.Fever_Panel_Animation_Time; } }
        public static iTween.EaseType Fever_Panel_EaseType { get { return _instance.Fever_Panel_EaseType; } }
        public static iTween.LoopType Fever_Panel_LoopType { get { return _instance.Fever_Panel_LoopType; } }

        /// ドラフトカード追加アニメーション
        public static bool TITLE_ADD_DRAFT { get { return _instance.TITLE_ADD_DRAFT; } }
        public static float Add_Draft_Card_Move_Time { get { return _instance.Add_Draft_Card_Move_Time; } }
        /// <summary>
        /// The move and bounce eases are DOTween eases, like the bar blink and shake eases, and
        /// cannot be mixed with the iTween groups.
        /// </summary>
        public static DG.Tweening.Ease Add_Draft_Card_Move_EaseType { get { return _instance.Add_Draft_Card_Move_EaseType; } }
        public static float Add_Draft_Card_Bounce_Time { get { return _instance.Add_Draft_Card_Bounce_Time; } }
        public static DG.Tweening.Ease Add_Draft_Card_Bounce_EaseType { get { return _instance.Add_Draft_Card_Bounce_EaseType; } }

        /// シェイクエフェクト
        public static bool TITLE_SHAKE_EFFECT { get { return _instance.TITLE_SHAKE_EFFECT; } }
        /// <summary>
        /// The shake time and strength are single floats, paired with a DOTween ease below.
        /// </summary>
        public static float Shake_Effect_Time { get { return _instance.Shake_Effect_Time; } }
        public static float Shake_Effect_Strength { get { return _instance.Shake_Effect_Strength; } }
        public static DG.Tweening.Ease Shake_Effect_EaseType { get { return _instance.Shake_Effect_EaseType; } }

        // ドラフトカードパネルUI
        public static bool TITLE_PANEL_UI { get { return _instance.TITLE_PANEL_UI; } }
        /// <summary>
        /// A single float scale, read like every other value here from the loaded asset on each
        /// access.
        /// </summary>
        public static float PanelUIScale { get { return _instance.PanelUIScale; } }
    }
}
