/*
 * Draws a number as a row of sprites, with one generated child GameObject per character. The Type
 * picks a sprite-name format, from which Apply builds a character-to-sprite table and loads the
 * atlas. SetText and SetTextForce then destroy the old child sprites, create new ones from the
 * table, and lay them out left to right with mInterval gaps, shifted by the Pivot. mValue holds
 * the last integer drawn, and redraws reuse it. In the editor the generated children are hidden
 * and tagged EditorOnly so that later passes can find and destroy them.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using SydeRel;
using System;
using Selsatia.Manager;
using Selsatia.Common.Settings;

namespace Selsatia.Common
{
    public class NumberSpriteUI : CachableMonoBehaviour
    {
        #region - public field -
        #endregion - public field -

        #region - SerializeField -
        /// <summary>
        /// Set by LoadUIAtlas; when its name already matches the wanted atlas, no new load is made.
        /// </summary>
        [SerializeField]
        private UIAtlas mUIAtlas;

        [EnumLabel("種類")]
        public Type mType;

        [EnumLabel("文字揃え")]
        public Pivot mPivot;

        /// <summary>
        /// Added after each sprite's width when the next sprite is placed.
        /// </summary>
        [SerializeField]
        public float mInterval;

        /// <summary>
        /// Last integer drawn; Awake overwrites any serialized value with int.MaxValue.
        /// </summary>
        [SerializeField]
        private int mValue;
        #endregion - SerializeField -

        #region - private field -
        /// <summary>
        /// Maps single characters, as string keys such as "7", to sprite names; every Apply
        /// rebuilds it.
        /// </summary>
        private readonly Dictionary<string, string> mSpriteNameTable = new Dictionary<string, string>();
        private readonly List<SpriteUI> mSpriteList = new List<SpriteUI>();
        #endregion - private field -

        #region - get / set -
        public float GlobalRight
        {
            get
            {
                // Needs at least one sprite, because an empty list makes index -1 throw. The
                // result is the last sprite's global X plus half its width.
                var last = this.mSpriteList[this.mSpriteList.Count - 1];
                var lastRight = last.GlobalPositionX + last.HalfWidth;
                return lastRight;
            }
        }
        #endregion - get / set -

        #region - private method -
        void Awake()
        {
            // int.MaxValue marks the row as not yet drawn, so the first SetText with any other
            // value passes the equality check. SetText(int.MaxValue) itself is skipped until
            // something else has been drawn.
            this.mValue = int.MaxValue;

            this.DestroyAllHideObject();
            this.Apply();
        }

        void DestroyAllHideObject()
        {
            // Picks only children marked the way edit-mode SetTextForce marks its sprites: hidden
            // in the hierarchy or tagged EditorOnly.
            var hideObjectList = this.gameObject.GetChildren(false).Where(c => c.hideFlags.HasFlag(HideFlags.HideInHierarchy) || c.tag == "EditorOnly");

            // Unity allows Destroy only while playing; in the editor DestroyImmediate is needed.
            if (Application.isPlaying)
            {
                hideObjectList.ForEach(c => c.Destroy());
            }
            else
            {
                hideObjectList.ForEach(c => c.DestroyImmediate());
            }
        }

        /// <summary>
        /// Unity calls this in the editor when inspector values change, so Apply reruns for the new
        /// values.
        /// </summary>
        void OnValidate()
        {
            this.Apply();
        }

        /// <summary>
        /// Old editor-only children go first, then Apply sets the new table and atlas. Sprites
        /// already drawn are redrawn only if LoadUIAtlas loads a new atlas; otherwise they stay
        /// until the next SetText or SetTextForce.
        /// </summary>
        public void SetType(Type type)
        {
            this.DestroyAllHideObject();
            this.mType = type;
            this.Apply();
        }

        private void Apply()
        {
            // Each Type pairs a format from NumberSpriteUISettings with an atlas, and every case
            // here uses the FrontUI atlas. A Type with no case leaves the table and atlas as they
            // were.
            switch (this.mType)
            {
                case Type.SUGOROKU_EXP_UP:
                    this.CreateSpriteNameTable(NumberSpriteUISettings.SugorokuExpUpFormat);
                    this.LoadUIAtlas(AtlasConst.FrontUI.ATLAS_NAME);
                    break;

                case Type.SUGOROKU_EXP_DOWN:
                    this.CreateSpriteNameTable(NumberSpriteUISettings.SugorokuExpDownFormat);
                    this.LoadUIAtlas(AtlasConst.FrontUI.ATLAS_NAME);
                    break;

                case Type.SUGOROKU_COMBO:
                    this.CreateSpriteNameTable(NumberSpriteUISettings.SugorokuComboFormat);
                    this.LoadUIAtlas(AtlasConst.FrontUI.ATLAS_NAME);
                    break;

                case Type.SUGOROKU_COMBO_MULTI:
                    this.CreateSpriteNameTable(NumberSpriteUISettings.SugorokuComboMultiFormat);
                    this.LoadUIAtlas(AtlasConst.FrontUI.ATLAS_NAME);
                    break;

                case Type.BUILDING_EFFECT_UP:
                    this.CreateSpriteNameTable(NumberSpriteUISettings.BuildingEffectUpFormat);
                    this.LoadUIAtlas(AtlasConst.FrontUI.ATLAS_NAME);
                    break;

                case Type.BUILDING_EFFECT_DOWN:
                    this.CreateSpriteNameTable(NumberSpriteUISettings.BuildingEffectDownFormat);
                    this.LoadUIAtlas(AtlasConst.FrontUI.ATLAS_NAME);
                    break;

                case Type.TOWN_USER_INFO_NUMBER_TEAM_POWER:
                    this.CreateSpriteNameTable(NumberSpriteUISettings.TownUserInfoNumberTeamPowerFormat);
                    this.LoadUIAtlas(AtlasConst.FrontUI.ATLAS_NAME);
                    break;

                case Type.ORDER_TEAM_POWER_UP:
                    this.CreateSpriteNameTable(NumberSpriteUISettings.OrderTeamPowerUpFormat);
                    this.LoadUIAtlas(AtlasConst.FrontUI.ATLAS_NAME);
                    break;

                case Type.ORDER_TEAM_POWER_NORMAL:
                    this.CreateSpriteNameTable(NumberSpriteUISettings.OrderTeamPowerNormalFormat);
                    this.LoadUIAtlas(AtlasConst.FrontUI.ATLAS_NAME);
                    break;

                case Type.ORDER_TEAM_POWER_DOWN:
                    this.CreateSpriteNameTable(NumberSpriteUISettings.OrderTeamPowerDownFormat);
                    this.LoadUIAtlas(AtlasConst.FrontUI.ATLAS_NAME);
                    break;

                case Type.STADIUM_DETAIL_AUDIENCE:
                    this.CreateSpriteNameTable(NumberSpriteUISettings.StadiumDetailNumberFormat);
                    this.LoadUIAtlas(AtlasConst.FrontUI.ATLAS_NAME);
                    break;

                case Type.TOTAL_NUMBER_BEFORE:
                    this.CreateSpriteNameTable(NumberSpriteUISettings.TotalNumberBeforeFormat);
                    this.LoadUIAtlas(AtlasConst.FrontUI.ATLAS_NAME);
                    break;

                case Type.TOTAL_NUMBER_AFTER:
                    this.CreateSpriteNameTable(NumberSpriteUISettings.TotalNumberAfterFormat);
                    this.LoadUIAtlas(AtlasConst.FrontUI.ATLAS_NAME);
                    break;

                case Type.DIGEST_TEAM_POWER:
                    this.CreateSpriteNameTable(NumberSpriteUISettings.DigestTeamPowerFormat);
                    this.LoadUIAtlas(AtlasConst.FrontUI.ATLAS_NAME);
                    break;

                case Type.DIGEST_SCORE_WIN:
                    this.CreateSpriteNameTable(NumberSpriteUISettings.DigestScoreWinFormat);
                    this.LoadUIAtlas(AtlasConst.FrontUI.ATLAS_NAME);
                    break;
                case Type.DIGEST_SCORE_LOSE:
                    this.CreateSpriteNameTable(NumberSpriteUISettings.DigestScoreLoseFormat);
                    this.LoadUIAtlas(AtlasConst.FrontUI.ATLAS_NAME);
                    break;

                case Type.SUGOROKU_RESULT_SCORE:
                    this.CreateSpriteNameTable(NumberSpriteUISettings.SugorokuResultScoreFormat);
                    this.LoadUIAtlas(AtlasConst.FrontUI.ATLAS_NAME);
                    break;

                case Type.DIGEST_SCORE:
                    this.CreateSpriteNameTable(NumberSpriteUISettings.DigestScoreFormat);
                    this.LoadUIAtlas(AtlasConst.FrontUI.ATLAS_NAME);
                    break;

                case Type.DIGEST_ADD_SCORE:
                    this.CreateSpriteNameTable(NumberSpriteUISettings.DigestAddScoreFormat);
                    this.LoadUIAtlas(AtlasConst.FrontUI.ATLAS_NAME);
                    break;

                case Type.DIGEST_NOT_ADD_SCORE:
                    this.CreateSpriteNameTable(NumberSpriteUISettings.DigestNotAddScoreFormat);
                    this.LoadUIAtlas(AtlasConst.FrontUI.ATLAS_NAME);
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// UIアトラスのロードと数値表示の更新
        /// </summary>
        void LoadUIAtlas(String atlasName)
        {
            // The same atlas is already held, so nothing is loaded. SetText(mValue) sees the
            // stored value and returns at once, which keeps SetTextForce, Apply and LoadUIAtlas
            // from calling each other in a loop.
            if (this.mUIAtlas != null && this.mUIAtlas.name == atlasName)
            {
                if (this.mSpriteList.Count > 0)
                {
                    this.SetText(this.mValue);
                }
                return;
            }

            // With a different atlas or none, it is loaded, and once AtlasManager passes it back,
            // the existing sprites are redrawn with mValue.
            AtlasManager.LoadToAtlasName(atlasName,
                uiAtlas =>
                {
                    this.mUIAtlas = uiAtlas;

                    if (this.mSpriteList.Count > 0)
                    {
                        this.SetTextForce(this.mValue);
                    }
                });
        }

        /// <summary>
        /// 数字とスプライト名の対応表作成
        /// 派生先で追加する場合は
        /// 　CreateSpriteNameTable(){
        /// 　  base.CreateSpriteNameTable(spriteNameFmt);
        /// 　  this.AddSpriteTable(テーブル);
        /// 　}
        /// でオーバーライドして。
        /// </summary>
        protected virtual void CreateSpriteNameTable(string spriteNameFmt)
        {
            // Cleared first so that a Type change leaves no names from the previous format. Keys
            // "0" to "9" map to the format filled with that digit; any other character has no
            // entry and gets an empty sprite name when drawn.
            this.mSpriteNameTable.Clear();
            for (var index = 0; index < 10; index++)
            {
                this.AddSpriteTable(string.Empty + index, spriteNameFmt.FormatWith(index));
            }
        }

        /// <summary>
        /// Lets derived classes register extra characters after the digits, as NumberSpriteUICustom
        /// does for signs and symbols.
        /// </summary>
        protected void AddSpriteTable(string key, string value)
        {
            this.mSpriteNameTable.SafeAdd(key, value);
        }
        #endregion - private method -

        #region - public method -
        /// <summary>
        /// 画面強制更新
        /// </summary>
        public void UpdateTextForce()
        {
            // Redraws mValue, so text set as a string through the protected overload is replaced
            // by the last integer.
            this.SetTextForce(this.mValue);
        }

        public void SetText(uint value)
        {
            // In an unchecked context, the cast makes values above int.MaxValue negative, and the
            // resulting '-' has no sprite in the base table.
            SetText((int)value);
        }

        /// <summary>
        /// 数字の設定
        /// 表示されている数字と違ったら画面更新
        /// </summary>
        /// <param name="value"></param>
        public void SetText(int value)
        {
            if (this.mValue == value) { return; }

            SetTextForce(value);
        }

        /// <summary>
        /// 数字を設定して画面強制更新
        /// </summary>
        /// <param name="value"></param>
        public void SetTextForce(int value)
        {
            // The value is stored before drawing so that later redraws reuse it; for example, 305
            // becomes the string "305" and three sprites.
            this.mValue = value;
            SetTextForce(string.Empty + this.mValue);
        }

        /// <summary>
        /// 画面強制更新
        /// </summary>
        protected void SetTextForce(string strValue)
        {
            // Apply runs first so that the table and atlas match the current Type before any
            // sprite name is looked up.
            this.Apply();

            // In play mode only the tracked sprites are destroyed; in the editor every child
            // returned by GetChildren(false) is removed immediately.
            if (Application.isPlaying)
            {
                this.mSpriteList.ForEach(c => c.GameObject.Destroy());
            }
            else
            {
                this.gameObject.GetChildren(false).ForEach(c => c.DestroyImmediate());
            }

            this.mSpriteList.Clear();

            for (var index = 0; index < strValue.Length; index++)
            {
                // Creates one GameObject per character, parented here, on this object's layer and
                // carrying a UISprite, named from its index with ZeroFill(4).
                var newGameObject = new GameObject();
                newGameObject.SafeGetComponent<UISprite>();
                newGameObject.SafeSetParent(this.gameObject);
                newGameObject.layer = this.gameObject.layer;
                newGameObject.name = index.ZeroFill(4);
                // Edit-mode sprites are hidden and tagged EditorOnly so that DestroyAllHideObject
                // can remove them later.
                if (!Application.isPlaying)
                {
                    newGameObject.hideFlags |= HideFlags.HideInHierarchy;
                    newGameObject.tag = "EditorOnly"; // とりあえず消えてほしいので暫定対処
                    newGameObject.name += "(EditorOnly)";
                }

                var spriteUI = new SpriteUI(newGameObject);

                // A character missing from the table, such as '-' in the base class, gets an empty
                // sprite name.
                var spriteName = this.mSpriteNameTable.GetOrDefault(string.Empty + strValue[index], string.Empty);

                spriteUI.Atlas = this.mUIAtlas;
                spriteUI.SetSpriteNameAndSnap(spriteName);

                this.mSpriteList.Add(spriteUI);
            }

            this.UpdatePosition();
        }

        private void UpdatePosition()
        {
            if (this.mSpriteList.Count == 0)
            {
                return;
            }

            for (var index = 0; index < this.mSpriteList.Count; index++)
            {
                // Each sprite goes at the previous one's x plus its width plus mInterval; widths
                // 20, 30 and 25 with an interval of 2 give x = 0, 22, 54.
                var localPosX = (index == 0) ? 0 : this.mSpriteList[index - 1].LocalPosition.x + this.mSpriteList[index - 1].Width + this.mInterval;
                this.mSpriteList[index].SetLocalPositionX(localPosX);
            }

            // Sum of the widths minus the first, plus the gaps: 20+30+25-20+2*2 = 59 in the
            // example. With equal widths w this equals the last x, (n-1)(w+interval).
            var allWidth = this.mSpriteList.Select(c => c.Width).Sum() - this.mSpriteList[0].Width + this.mInterval * (this.mSpriteList.Count - 1);

            // Every sprite gets the same depth: the first sprite's global Z, negated and truncated
            // to int.
            var depth = -(int)this.mSpriteList[0].GlobalPositionZ;

            var isLeft = this.mPivot == Pivot.LEFT;
            var isCenter = this.mPivot == Pivot.CENTER;
            // LEFT shifts nothing, CENTER shifts by half of allWidth and RIGHT by all of it; in
            // the example RIGHT moves the x values to -59, -37 and -5.
            var offsetPos = isLeft ? 0 : isCenter ? allWidth * 0.5f : allWidth;

            this.mSpriteList.ForEach(c =>
            {
                c.Depth = depth;
                c.AddLocalPositionX(-offsetPos);
            });
        }
        #endregion - public method -

        #region - enum -
        //!---------------------------------------------
        // 数値スプライト種類
        //!---------------------------------------------
        public enum Type
        {
            /// <summary>
            /// Apply maps each value to one format; a new value needs its own case there, or Apply
            /// leaves the table unchanged.
            /// </summary>
            [EnumLabel("練習パラメータ経験上昇")] SUGOROKU_EXP_UP,
            [EnumLabel("練習パラメータ経験減少")] SUGOROKU_EXP_DOWN,
            [EnumLabel("練習コンボ数")] SUGOROKU_COMBO,
            [EnumLabel("練習コンボ数(マルチ)")] SUGOROKU_COMBO_MULTI,
            [EnumLabel("施設効果上昇")] BUILDING_EFFECT_UP,
            [EnumLabel("施設効果減少")] BUILDING_EFFECT_DOWN,
            [EnumLabel("タウンのユーザー情報のチーム力")] TOWN_USER_INFO_NUMBER_TEAM_POWER,
            [EnumLabel("オーダーのチーム力上昇")] ORDER_TEAM_POWER_UP,
            [EnumLabel("オーダーのチーム力通常")] ORDER_TEAM_POWER_NORMAL,
            [EnumLabel("オーダーのチーム力減少")] ORDER_TEAM_POWER_DOWN,
            [EnumLabel("スタジアム詳細の数字")] STADIUM_DETAIL_AUDIENCE,
            [EnumLabel("前の総合力")] TOTAL_NUMBER_BEFORE,
            [EnumLabel("後の総合力")] TOTAL_NUMBER_AFTER,
            [EnumLabel("ダイジェストのチーム力")] DIGEST_TEAM_POWER,
            [EnumLabel("ダイジェストの勝ちチーム得点")] DIGEST_SCORE_WIN,
            [EnumLabel("ダイジェストの負けチーム得点")] DIGEST_SCORE_LOSE,
            [EnumLabel("練習獲得経験値")] SUGOROKU_RESULT_SCORE,
            [EnumLabel("ダイジェストの得点")] DIGEST_SCORE,
            [EnumLabel("ダイジェストの追加得点")] DIGEST_ADD_SCORE,
            [EnumLabel("ダイジェストの追加しない得点")] DIGEST_NOT_ADD_SCORE,
        }

        public enum Pivot
        {
            /// <summary>
            /// CENTER is the first member, so a fresh field defaults to it.
            /// </summary>
            [EnumLabel("中央揃え")] CENTER,
            [EnumLabel("左揃え")] LEFT,
            [EnumLabel("右揃え")] RIGHT,
        }
        #endregion - enum -
    }
}
