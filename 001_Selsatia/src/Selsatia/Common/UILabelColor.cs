/*
 * Applies a named text style to the UILabel on the same object: one switch turns the chosen Type
 * into a fixed set of label properties, such as font size, text color, gradient flag and outline
 * or shadow effect. Apply is the single entry point. It runs on Start, on every inspector change
 * through OnValidate, from the Apply context menu and after SetType, and with ExecuteInEditMode it
 * runs in the editor too. A gray-out state stored by SetGrayout is read by Apply and, while on,
 * replaces the whole style with a single effect color. Two types write through UILabelCustom to
 * reach its second effect.
 */
using UnityEngine;

namespace Selsatia.Common {
    /// <summary>
    /// UILabelColor.
    /// </summary>
    [RequireComponent(typeof(UILabel))]
    [DisallowMultipleComponent]
    [ExecuteInEditMode]
    public sealed class UILabelColor :CachableMonoBehaviour {
        /// <summary>
        /// Type.
        /// </summary>
        public enum Type {

            /// <summary>
            /// なし.
            /// </summary>
            [EnumLabel("なし")]
            NONE,

            /// <summary>
            /// 汎用ボタン（銀）.
            /// </summary>
            [EnumLabel("汎用ボタン（銀）")]
            COMMON_BUTTON_SILVER,

            /// <summary>
            /// タイトル.
            /// </summary>
            [EnumLabel("タイトル")]
            TITLE,

            /// <summary>
            /// 銀ウィンドウ内タイトル.
            /// </summary>
            [EnumLabel("銀ウィンドウ内タイトル")]
            SILVER_WINDOW_TITLE,


            /// <summary>
            /// 銀ウィンドウ内テキスト.
            /// </summary>
            [EnumLabel("銀ウィンドウ内テキスト")]
            SILVER_WINDOW_TEXT,


            /// <summary>
            /// 水色ウィンドウ内タイトル.
            /// </summary>
            [EnumLabel("水色ウィンドウ内タイトル")]
            AQUA_WINDOW_TITLE,


            /// <summary>
            /// 青ウィンドウエリア内フォント.
            /// </summary>
            [EnumLabel("青ウィンドウエリア内フォント")]
            BLUE_WINDOW_FONT,


            /// <summary>
            /// 選手ウィンドウ内フォント（レアリティ共通).
            /// </summary>
            [EnumLabel("選手ウィンドウ内フォント（レアリティ共通）")]
            MEMBER_WINDOW_FONT,


            /// <summary>
            /// 汎用タブデザイン（非フォーカス時）.
            /// </summary>
            [EnumLabel("タブデザイン（非フォーカス時）")]
            TAB_DESIGN_INACTIVE,


            /// <summary>
            /// 汎用タブデザイン（フォーカス時）.
            /// </summary>
            [EnumLabel("タブデザイン（フォーカス時）")]
            TAB_DESIGN_ACTIVE,


            /// <summary>
            /// 上昇数値（青ウィンドウ内部）
            /// </summary>
            [EnumLabel("上昇数値（青ウィンドウ内部）")]
            UP_NUMBER_BLUE_WINDOW,


            /// <summary>
            /// 下降数値（青ウィンドウ内部）
            /// </summary>
            [EnumLabel("下降数値（青ウィンドウ内部）")]
            DOWN_NUMBER_BLUE_WINDOW,



            /// <summary>
            /// 上昇数値（建設中）
            /// </summary>
            [EnumLabel("上昇数値（建設時）")]
            UP_NUMBER_BUILDING,


            /// <summary>
            /// 下降数値（建設中）
            /// </summary>
            [EnumLabel("下降数値（建設時）")]
            DOWN_NUMBER_BUILDING,


            /// <summary>
            /// DP ユーザー操作変動フォント.
            /// </summary>
            [EnumLabel("DP ユーザー操作変動フォント")]
            DP_USER_FONT,


            /// <summary>
            /// DP 金ウィンドウタイトルフォント.
            /// </summary>
            [EnumLabel("DP 金ウィンドウタイトルフォント")]
            DP_GOLD_WINDOW_TITLE,


            /// <summary>
            /// 青ウィンドウ内フォント(バフ効果).
            /// </summary>
            [EnumLabel("青ウィンドウ内フォント(バフ効果)")]
            BLUE_WINDOW_BUFF,


            /// <summary>
            /// 青ウィンドウ内フォント(デバフ効果).
            /// </summary>
            [EnumLabel("青ウィンドウ内フォント(デバフ効果)")]
            BLUE_WINDOW_DEBUFF,


            /// <summary>
            /// チームの今後ボタン（非フォーカス時）.
            /// </summary>
            [EnumLabel("チームの今後ボタン（非フォーカス時）")]
            TEAM_INFO_FUTURE_INACTIVE,


            /// <summary>
            /// チームの今後ボタン（フォーカス時）.
            /// </summary>
            [EnumLabel("チームの今後ボタン（フォーカス時）")]
            TEAM_INFO_FUTURE_ACTIVE,


            /// <summary>
            /// オレンジ色ウィンドウ内タイトル.
            /// </summary>
            [EnumLabel("オレンジ色ウィンドウ内タイトル")]
            ORANGE_WINDOW_TITLE,


            /// <summary>
            /// 即決 残り時間 黄.
            /// </summary>
            [EnumLabel("即決 残り時間 黄")]
            TIME_LEFT_YELLOW,



            /// <summary>
            /// 即決 残り時間 赤.
            /// </summary>
            [EnumLabel("即決 残り時間 赤")]
            TIME_LEFT_RED,


            /// <summary>
            /// 固有スキル フォント.
            /// </summary>
            [EnumLabel("固有スキルフォント")]
            PROPER_SKILL_FONT,


            /// <summary>
            /// 達成（順位報酬の項目名）.
            /// </summary>
            [EnumLabel("達成")]
            Achieve,


            /// <summary>
            /// 名前（明るい下地）.
            /// </summary>
            [EnumLabel("名前（明るい下地）")]
            Friends_NameLight,

        }

        /// <summary>
        /// 種類
        /// </summary>
        [EnumLabel("種類")]
        public Type mType = Type.NONE;



        /// <summary>
        /// フォントサイズを適用するか
        /// </summary>
        [Label("フォントサイズを適用するか")]
        public bool mIsApplyFontSize = true;




        //--------------------
        // プロパティ
        private UILabel mUILabel;
        /// <summary>
        /// Cached on its own because only the two TEAM_INFO_FUTURE types need the label to be a
        /// UILabelCustom; every other type works on a plain UILabel.
        /// </summary>
        private UILabelCustom mUILabelCustom;

        /// <summary>
        /// Looks the component up once and then reuses it. RequireComponent guarantees a UILabel,
        /// and a UILabelCustom also meets that requirement because it derives from UILabel.
        /// </summary>
        private UILabel UILabel {
            get {
                return mUILabel ?? (mUILabel = GetComponent<UILabel>());
            }
        }

        /// <summary>
        /// Nothing requires this component, so a UILabelCustom must already be on the object before
        /// a TEAM_INFO_FUTURE type is applied; otherwise GetComponent finds nothing to write to.
        /// </summary>
        private UILabelCustom UILabelCustom {
            get {
                return mUILabelCustom ?? (mUILabelCustom = GetComponent<UILabelCustom>());
            }
        }




        //---------------
        // Private変数
        private bool mIsGrayout = false;
        /// <summary>
        /// Read only while mIsGrayout is true. Apply copies it into effectColor and leaves every
        /// other label property as it was.
        /// </summary>
        private Color mGrayOutColor = Color.black;




        //-------------------
        // unity event
        private void Start() {
            // Styles the label once when the component starts. Because of ExecuteInEditMode this
            // also happens in the editor, so the scene shows the styled text without playing.
            Apply();
        }

        private void OnValidate() {
            // Runs whenever a serialized field changes in the inspector, so picking a new mType or
            // toggling mIsApplyFontSize restyles the label immediately.
            Apply();
        }




        //--------------
        // public
        public void SetType(Type type) {
            // Apply runs right after the assignment, so the label changes style within this call.
            // Writing mType directly would wait for the next Apply trigger.
            mType = type;
            Apply();
        }




        //-------------------
        // private


        [ContextMenu("Apply")]
        private void Apply() {
            // Gray-out takes priority over the type: only the effect color is replaced and the
            // switch is skipped. A type chosen while grayed out shows only after gray-out is
            // cleared and Apply runs again.
            if(mIsGrayout) {
                UILabel.effectColor = mGrayOutColor;
                return;
            }
            else {
                ApplyColor_();
            }
        }


        /// <summary>
        /// フォントサイズを適用（mIsApplyFontSizeチェック）.
        /// </summary>
        private void SetFontSize(int fontSize) {
            // With the flag off, a size set by hand on the label survives every restyle, while
            // color and effects are still applied.
            if(!mIsApplyFontSize) {
                return;
            }

            UILabel.fontSize = fontSize;
        }



        /// <summary>
        /// フォントの位置を適用.
        /// </summary>
        private void SetAlignment(UIWidget.Pivot pivot) {
        }

        /// <summary>
        /// Open Document.
        /// </summary>
        [ContextMenu("Document")]
        private void OpenDocument() {
            Application.OpenURL("\\\\docs.example\\SELSATIA\\デザイナー\\UI\\デザインガイドライン\\社内共有_フォント関連.pdf");
        }


        //-------------
        // public static

        /// <summary>
        /// Typeを取得
        /// </summary>
        /// <param name="isSelected">If set to <c>true</c> is selected.</param>
        public static Type GetTabDesign(bool isSelected) {
            // Maps a tab's selection state to a style for SetType. True gives TAB_DESIGN_ACTIVE
            // (size 22); false gives TAB_DESIGN_INACTIVE (size 20).
            return isSelected ? Type.TAB_DESIGN_ACTIVE : Type.TAB_DESIGN_INACTIVE;
        }


        /// <summary>
        /// 灰色にする.
        /// </summary>
        public void SetGrayout(bool isGrayout, Color grayOutColor) {
            // Only stores the state and redraws nothing. The change shows only after the next
            // Apply, for example through SetType, OnValidate or the Apply context menu.
            mIsGrayout = isGrayout;
            mGrayOutColor = grayOutColor;
        }


        /// <summary>
        /// 色を適用するよ.
        /// </summary>
        private void ApplyColor_() {
            // Each case writes only the properties it lists. Anything a case leaves out, such as
            // effectDistance in most cases or font size in the number types, keeps the value the
            // label already had, possibly from a previous type. NONE, and any type without a case
            // here, leaves the label untouched.
            switch(mType) {
                case Type.NONE:
                    return;

                case Type.COMMON_BUTTON_SILVER:
                    // Turning the gradient off here means a gradient left on by a TEAM_INFO_FUTURE
                    // type does not carry over into this style.
                    UILabel.applyGradient = false;
                    // Goes through SetFontSize, so the size 22 is applied only while
                    // mIsApplyFontSize is set.
                    SetFontSize(22);
                    SetAlignment(UIWidget.Pivot.Center);
                    UILabel.color = SydeRel.ColorUtils.ToRGB(0x263960);
                    UILabel.effectStyle = UILabel.Effect.Outline;
                    UILabel.effectColor = SydeRel.ColorUtils.ToRGB(0xffffff);
                    break;

                // Compared with COMMON_BUTTON_SILVER, TITLE is one size larger (24) and also
                // requests a centered pivot.
                case Type.TITLE:
                    UILabel.applyGradient = false;
                    SetFontSize(24);
                    SetAlignment(UIWidget.Pivot.Center);
                    UILabel.color = SydeRel.ColorUtils.ToRGB(0xffffff);
                    UILabel.effectStyle = UILabel.Effect.Outline;
                    UILabel.effectColor = SydeRel.ColorUtils.ToRGB(0x000a6a);
                    break;

                case Type.SILVER_WINDOW_TITLE:
                    UILabel.applyGradient = false;
                    SetFontSize(20);
                    UILabel.color = SydeRel.ColorUtils.ToRGB(0xffffff);
                    UILabel.effectStyle = UILabel.Effect.Outline;
                    UILabel.effectColor = SydeRel.ColorUtils.ToRGB(0x001d60);
                    break;


                // Shares size 22 and the outline effect color with COMMON_BUTTON_SILVER; only the
                // text color differs.
                case Type.SILVER_WINDOW_TEXT:
                    UILabel.applyGradient = false;
                    SetFontSize(22);
                    UILabel.color = SydeRel.ColorUtils.ToRGB(0x000000);
                    UILabel.effectStyle = UILabel.Effect.Outline;
                    UILabel.effectColor = SydeRel.ColorUtils.ToRGB(0xffffff);
                    break;

                case Type.AQUA_WINDOW_TITLE:
                    UILabel.applyGradient = false;
                    SetFontSize(18);
                    SetAlignment(UIWidget.Pivot.Left);
                    UILabel.color = SydeRel.ColorUtils.ToRGB(0xffffff);
                    UILabel.effectStyle = UILabel.Effect.Outline;
                    UILabel.effectColor = SydeRel.ColorUtils.ToRGB(0x14393d);
                    // Sets the outline distance to (1, 1). Only this case and ORANGE_WINDOW_TITLE
                    // set a distance, so every other outline type uses whatever distance the label
                    // already had.
                    UILabel.effectDistance = Vector2.one;
                    break;
                case Type.BLUE_WINDOW_FONT:
                    UILabel.applyGradient = false;
                    SetFontSize(18);
                    UILabel.color = SydeRel.ColorUtils.ToRGB(0xffffff);
                    // A shadow instead of an outline: NGUI draws one offset copy of the text in
                    // effectColor behind it, rather than a ring of copies around it.
                    UILabel.effectStyle = UILabel.Effect.Shadow;
                    UILabel.effectColor = SydeRel.ColorUtils.ToRGB(0x000000);
                    break;

                // 16 is the smallest size in this switch. Otherwise this type has the same
                // outline-on-text pattern as SILVER_WINDOW_TEXT.
                case Type.MEMBER_WINDOW_FONT:
                    UILabel.applyGradient = false;
                    SetFontSize(16);
                    UILabel.color = SydeRel.ColorUtils.ToRGB(0x000000);
                    UILabel.effectStyle = UILabel.Effect.Outline;
                    UILabel.effectColor = SydeRel.ColorUtils.ToRGB(0xffffff);
                    break;

                // 汎用タブデザイン
                case Type.TAB_DESIGN_INACTIVE:
                    UILabel.applyGradient = false;
                    SetFontSize(20);
                    UILabel.color = SydeRel.ColorUtils.ToRGB(0x004ea5);
                    UILabel.effectStyle = UILabel.Effect.Outline;
                    UILabel.effectColor = SydeRel.ColorUtils.ToRGB(0xdcf0ff);
                    break;
                case Type.TAB_DESIGN_ACTIVE:
                    UILabel.applyGradient = false;
                    SetFontSize(22);
                    UILabel.color = SydeRel.ColorUtils.ToRGB(0xffffff);
                    UILabel.effectStyle = UILabel.Effect.Outline;
                    UILabel.effectColor = SydeRel.ColorUtils.ToRGB(0x2442a4);
                    break;

                // None of the four number types sets a font size, so the label keeps its current
                // size whatever mIsApplyFontSize says. Up and down in the blue window differ only
                // in text color.
                case Type.UP_NUMBER_BLUE_WINDOW:
                    UILabel.applyGradient = false;
                    UILabel.color = SydeRel.ColorUtils.ToRGB(0x60eaff);
                    UILabel.effectStyle = UILabel.Effect.Shadow;
                    UILabel.effectColor = SydeRel.ColorUtils.ToRGB(0x000000);
                    break;
                case Type.DOWN_NUMBER_BLUE_WINDOW:
                    UILabel.applyGradient = false;
                    UILabel.color = SydeRel.ColorUtils.ToRGB(0xff0000);
                    UILabel.effectStyle = UILabel.Effect.Shadow;
                    UILabel.effectColor = SydeRel.ColorUtils.ToRGB(0x000000);
                    break;


                // The building pair keeps the same text color in both types and differs only in
                // outline color. The blue-window pair above does the reverse: it keeps the same
                // shadow color and differs in text color.
                case Type.UP_NUMBER_BUILDING:
                    UILabel.applyGradient = false;
                    UILabel.color = SydeRel.ColorUtils.ToRGB(0xffffff);
                    UILabel.effectStyle = UILabel.Effect.Outline;
                    UILabel.effectColor = SydeRel.ColorUtils.ToRGB(0x0062e8);
                    break;
                case Type.DOWN_NUMBER_BUILDING:
                    UILabel.applyGradient = false;
                    UILabel.color = SydeRel.ColorUtils.ToRGB(0xffffff);
                    UILabel.effectStyle = UILabel.Effect.Outline;
                    UILabel.effectColor = SydeRel.ColorUtils.ToRGB(0xff0000);
                    break;


                // 32 is the largest size in this switch; the type uses a shadow like the
                // blue-window fonts.
                case Type.DP_USER_FONT:
                    UILabel.applyGradient = false;
                    SetFontSize(32);
                    UILabel.color = SydeRel.ColorUtils.ToRGB(0xfafe01);
                    UILabel.effectStyle = UILabel.Effect.Shadow;
                    UILabel.effectColor = SydeRel.ColorUtils.ToRGB(0x000000);
                    break;

                case Type.DP_GOLD_WINDOW_TITLE:
                    UILabel.applyGradient = false;
                    SetFontSize(20);
                    UILabel.color = SydeRel.ColorUtils.ToRGB(0x5d2208);
                    UILabel.effectStyle = UILabel.Effect.Shadow;
                    UILabel.effectColor = SydeRel.ColorUtils.ToRGB(0xffee35);
                    break;

                // Same size and shadow as BLUE_WINDOW_FONT with a different text color;
                // BLUE_WINDOW_DEBUFF below again differs only in text color.
                case Type.BLUE_WINDOW_BUFF:
                    UILabel.applyGradient = false;
                    SetFontSize(18);
                    UILabel.color = SydeRel.ColorUtils.ToRGB(0x00ffff);
                    UILabel.effectStyle = UILabel.Effect.Shadow;
                    UILabel.effectColor = SydeRel.ColorUtils.ToRGB(0x000000);
                    break;

                case Type.BLUE_WINDOW_DEBUFF:
                    UILabel.applyGradient = false;
                    SetFontSize(18);
                    UILabel.color = SydeRel.ColorUtils.ToRGB(0xff3737);
                    UILabel.effectStyle = UILabel.Effect.Shadow;
                    UILabel.effectColor = SydeRel.ColorUtils.ToRGB(0x000000);
                    break;

                case Type.TEAM_INFO_FUTURE_INACTIVE:
                    // Writes through UILabelCustom to reach effectStyle2 and its color and
                    // distance. UILabelCustom.OnFill first draws the outline at the label's
                    // current effectDistance. It then shifts the whole outlined text once by
                    // effectDistance2 (1, 1), landing at (1, -1), to form the shadow.
                    UILabelCustom.applyGradient = true;
                    SetFontSize(18);
                    UILabelCustom.color = Color.white;
                    UILabelCustom.gradientTop = SydeRel.ColorUtils.Create(0xff, 0xff, 0xff);
                    UILabelCustom.gradientBottom = SydeRel.ColorUtils.Create(0xb4, 0xca, 0xff);
                    UILabelCustom.effectStyle = UILabel.Effect.Outline;
                    UILabelCustom.effectColor = SydeRel.ColorUtils.Create(0x11, 0x2f, 0x73);
                    UILabelCustom.effectStyle2 = UILabel.Effect.Shadow;
                    UILabelCustom.effectColor2 = SydeRel.ColorUtils.Create(0x11, 0x2f, 0x73);
                    UILabelCustom.effectDistance2 = Vector2.one;
                    break;

                case Type.TEAM_INFO_FUTURE_ACTIVE:
                    // Same recipe as the inactive case, but two sizes larger (20 against 18); only
                    // the gradient bottom and both effect colors change.
                    UILabelCustom.applyGradient = true;
                    SetFontSize(20);
                    UILabelCustom.color = Color.white;
                    UILabelCustom.gradientTop = SydeRel.ColorUtils.Create(0xff, 0xff, 0xff);
                    UILabelCustom.gradientBottom = SydeRel.ColorUtils.Create(0xff, 0xff, 0x88);
                    UILabelCustom.effectStyle = UILabel.Effect.Outline;
                    UILabelCustom.effectColor = SydeRel.ColorUtils.Create(0x78, 0x19, 0x00);
                    UILabelCustom.effectStyle2 = UILabel.Effect.Shadow;
                    UILabelCustom.effectColor2 = SydeRel.ColorUtils.Create(0x78, 0x19, 0x00);
                    UILabelCustom.effectDistance2 = Vector2.one;
                    break;

                // Matches AQUA_WINDOW_TITLE in size, pivot request and (1, 1) outline distance;
                // only the effect color differs.
                case Type.ORANGE_WINDOW_TITLE:
                    UILabel.applyGradient = false;
                    SetFontSize(18);
                    SetAlignment(UIWidget.Pivot.Left);
                    UILabel.color = SydeRel.ColorUtils.ToRGB(0xffffff);
                    UILabel.effectStyle = UILabel.Effect.Outline;
                    UILabel.effectColor = SydeRel.ColorUtils.ToRGB(0x6a3a21);
                    UILabel.effectDistance = Vector2.one;
                    break;

                // The two time-left types share size 18 and a shadow, so swapping between them
                // with SetType changes only the text and shadow colors.
                case Type.TIME_LEFT_YELLOW:
                    UILabel.applyGradient = false;
                    SetFontSize(18);
                    UILabel.color = SydeRel.ColorUtils.ToRGB(0xffff00);
                    UILabel.effectStyle = UILabel.Effect.Shadow;
                    UILabel.effectColor = SydeRel.ColorUtils.ToRGB(0x6a3a21);
                    break;

                case Type.TIME_LEFT_RED:
                    UILabel.applyGradient = false;
                    SetFontSize(18);
                    UILabel.color = SydeRel.ColorUtils.ToRGB(0xff0000);
                    UILabel.effectStyle = UILabel.Effect.Shadow;
                    UILabel.effectColor = SydeRel.ColorUtils.ToRGB(0xffffff);
                    break;


                // Identical to TIME_LEFT_YELLOW except for the shadow color.
                case Type.PROPER_SKILL_FONT:
                    UILabel.applyGradient = false;
                    SetFontSize(18);
                    UILabel.color = SydeRel.ColorUtils.ToRGB(0xffff00);
                    UILabel.effectStyle = UILabel.Effect.Shadow;
                    UILabel.effectColor = SydeRel.ColorUtils.ToRGB(0x000000);
                    break;
            }
        }

    }
}
