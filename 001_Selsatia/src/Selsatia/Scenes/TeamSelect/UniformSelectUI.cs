/*
 * Lets the player pick a uniform color and a team logo from two tabs that share one icon scroll
 * list. Init stores the default logo and color and the header texts, and it must run before
 * CreateUI, which reads those defaults. CreateUI copies the masters, builds the sprite name lists,
 * works out each tab's starting index, wires the tab and scroll callbacks and loads the atlases.
 * CreateDefaultUI then opens the uniform tab. A tab change rebuilds the scroll list for that tab,
 * and a tap stores the index for the current tab and raises the matching uniform or logo event.
 */
namespace Selsatia.Scenes.TeamSelect
{
    using Selsatia.Common;
    using SydeRel;
    using LordaNia;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using UnityEngine;
    [DisallowMultipleComponent]
    public sealed class UniformSelectUI : CachableMonoBehaviour
    {
        [SerializeField, Label("ヘッダー名のUI")]
        private Selsatia.Common.LabelUI mHeaderNameUI;
        [SerializeField, Label("スクロールのUI")]
        private UniformIconScrollUI mScrollUI;
        [SerializeField, Label("決定ボタン")]
        private Selsatia.Common.ButtonUI mDecideButtonUI;
        /// <summary>
        /// Holds the current tab; CreateUI attaches OnChangedTab as its change handler, and NONE
        /// means no tab is shown.
        /// </summary>
        private readonly Selectable<TAB_TYPE> mSelectedTabType = new Selectable<TAB_TYPE>();
        private readonly Dictionary<TAB_TYPE, string> mHeaderNameTable = new Dictionary<TAB_TYPE, string>();
        private readonly List<ClTeamColorMst> mUniformList = new List<ClTeamColorMst>();
        private readonly List<ClTeamLogoMst> mLogoList = new List<ClTeamLogoMst>();
        /// <summary>
        /// Stores the last chosen index for each tab, so switching tabs restores that tab's
        /// selection.
        /// </summary>
        private readonly Dictionary<TAB_TYPE, int> mScrollIndexTable = new Dictionary<TAB_TYPE, int>();
        private readonly List<string> mWhiteLogoSpriteNameList = new List<string>();
        private readonly List<string> mBlackLogoSpriteNameList = new List<string>();
        private readonly List<string> mColorSpriteNameList = new List<string>();
        private ClTeamLogoMst mDefaultTeamLogoMst;
        private ClTeamColorMst mDefaultTeamColorMst;

        public event Action<ClTeamColorMst> mReleasedUniformUI = delegate { };

        public event Action<ClTeamLogoMst> mReleasedLogoUI = delegate { };

        public event Action mReleasedDecideButton
        {
            add
            {
                this.mDecideButtonUI.mReleased = (Action) Delegate.Combine(this.mDecideButtonUI.mReleased, value);
            }
            remove
            {
                this.mDecideButtonUI.mReleased = (Action) Delegate.Remove(this.mDecideButtonUI.mReleased, value);
            }
        }

        public TAB_TYPE TabType
        {
            get
            {
                return this.mSelectedTabType.Value;
            }
        }

        public void CreateDefaultUI()
        {
            if (this.mSelectedTabType.Value == TAB_TYPE.NONE)
            {
                this.SelectTab(TAB_TYPE.UNIFORM);
            }
        }

        public void CreateUI(List<ClTeamColorMst> uniformList, List<ClTeamLogoMst> logoList, Action onCompleted = null)
        {
            // Reset to NONE first so that the later CreateDefaultUI call finds no open tab and
            // opens the uniform tab.
            this.mSelectedTabType.SetValueIfNotEqual(TAB_TYPE.NONE);
            this.mUniformList.Set<ClTeamColorMst>(uniformList);
            this.mLogoList.Set<ClTeamLogoMst>(logoList);
            this.mWhiteLogoSpriteNameList.Set<string>(this.mLogoList.Select<ClTeamLogoMst, string>(c => c.WhiteSpriteName).ToList<string>());
            this.mBlackLogoSpriteNameList.Set<string>(this.mLogoList.Select<ClTeamLogoMst, string>(c => c.BlackSpriteName).ToList<string>());
            this.mColorSpriteNameList.Set<string>(this.mUniformList.Select<ClTeamColorMst, string>(c => c.UniformSpriteName).ToList<string>());
            // The extra blank entry gives the uniform list one more item than there are colors.
            // The scroll list hides blank names, so that slot stays invisible.
            this.mColorSpriteNameList.Add(string.Empty);
            // A default that is not in the list gives FindIndex -1, which is clamped to 0, so the
            // first entry is chosen. For example, a default logo id missing from 5 logos selects
            // index 0.
            int num = Mathf.Max(0, this.mLogoList.FindIndex(c => c.Id == this.mDefaultTeamLogoMst.Id));
            int num2 = Mathf.Max(0, this.mUniformList.FindIndex(c => c.Id == this.mDefaultTeamColorMst.Id));
            this.mScrollIndexTable.Clear();
            this.mScrollIndexTable.Add(TAB_TYPE.LOGO, num);
            this.mScrollIndexTable.Add(TAB_TYPE.UNIFORM, num2);
            // Assigned rather than added, so calling CreateUI again replaces these handlers
            // instead of stacking them.
            this.mSelectedTabType.mChanged = new Action<TAB_TYPE>(this.OnChangedTab);
            this.mScrollUI.mReleased = new Action<int>(this.OnReleasedScrollItem);
            // The atlases must be cached before any tab builds the scroll list, so callers wait on
            // onCompleted.
            this.mScrollUI.LoadUIAtlas(onCompleted);
        }

        private void OnChangedTab(TAB_TYPE tabType)
        {
            if (tabType != TAB_TYPE.NONE)
            {
                string text = this.mHeaderNameTable[tabType];
                this.mHeaderNameUI.SetText(text);
                int num = this.mScrollIndexTable[tabType];
                if (tabType == TAB_TYPE.UNIFORM)
                {
                    this.mScrollUI.CreateUniformIcon(num, this.mColorSpriteNameList, null);
                }
                else if (tabType == TAB_TYPE.LOGO)
                {
                    // The logo list shown depends on the uniform currently selected: the white
                    // logo list when that color's IsWhiteColorLogo is true, otherwise the black
                    // one.
                    int index = this.mScrollIndexTable[TAB_TYPE.UNIFORM];
                    ClTeamColorMst mst = this.mUniformList[index];
                    this.mScrollUI.CreateTeamLogo(num, mst.IsWhiteColorLogo() ? this.mWhiteLogoSpriteNameList : this.mBlackLogoSpriteNameList, null);
                }
            }
        }

        private void OnReleasedScrollItem(int index)
        {
            TAB_TYPE num = this.mSelectedTabType.Value;
            // The index is stored before the event is raised, so it survives a tab switch.
            this.mScrollIndexTable[num] = index;
            if (num == TAB_TYPE.UNIFORM)
            {
                this.mReleasedUniformUI.Call<ClTeamColorMst>(this.mUniformList[index]);
            }
            else if (num == TAB_TYPE.LOGO)
            {
                this.mReleasedLogoUI.Call<ClTeamLogoMst>(this.mLogoList[index]);
            }
        }

        public void SelectTab(TAB_TYPE tabType)
        {
            // Tab changes are ignored while the scroll list is still being built.
            if (!this.mScrollUI.IsCreating)
            {
                this.mSelectedTabType.SetValueIfNotEqual(tabType);
            }
        }

        public void Init(ClTeamLogoMst logoMst, ClTeamColorMst colorMst)
        {
            this.mDefaultTeamLogoMst = logoMst;
            this.mDefaultTeamColorMst = colorMst;
            this.mHeaderNameTable.SafeAdd<TAB_TYPE, string>(TAB_TYPE.NONE, string.Empty);
            this.mHeaderNameTable.SafeAdd<TAB_TYPE, string>(TAB_TYPE.LOGO, Selsatia.Common.SYSTEM_TEXT_ID.TeamSelect_LogoHeaderName.ToText());
            this.mHeaderNameTable.SafeAdd<TAB_TYPE, string>(TAB_TYPE.UNIFORM, Selsatia.Common.SYSTEM_TEXT_ID.TeamSelect_UniformHeaderName.ToText());
        }

        public enum TAB_TYPE
        {
            NONE = 0,
            UNIFORM = 1,
            LOGO = 2,
        }
    }
}
