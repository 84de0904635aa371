/*
 * Drives the home-and-name entry step: two text fields, a recommend button that fills in a random
 * team name, and linked prefecture and municipality pulldowns. Init must run before CreateUI,
 * since Init stores the defaults, sets up the inputs and pulldowns, and loads the name parts.
 * CreateUI then fills the fields, groups municipalities by prefecture and builds the prefecture
 * pulldown, and then the municipality one. Edits and selections are reported through the mChanged
 * and mSelected events, and picking a prefecture rebuilds the municipality pulldown.
 */
using Selsatia.Common;
using SydeRel;
using LordaNia;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Selsatia.Scenes.TeamSelect
{
    [DisallowMultipleComponent]
    public sealed class HomeSelectUI : CachableMonoBehaviour
    {
        [LabelAttribute("都道府県プルダウンメニューのUI")]
        [SerializeField]
        private PulldownMenuUI mPrefecturePulldownUI;

        [SerializeField, LabelAttribute("市町村プルダウンメニューのUI")]
        private PulldownMenuUI mMunicipalityPulldownUI;

        [SerializeField, LabelAttribute("本拠地の略称のUI")]
        private LabelUI mTeamNameAbbreviation;

        [LabelAttribute("ユーザー名入力欄のUI")]
        [SerializeField]
        private InputUI mUserNameInputUI;

        [SerializeField, LabelAttribute("球団名入力欄のUI")]
        private InputUI mTeamNameInputUI;

        [SerializeField, LabelAttribute("球団名の注意文言")]
        private LabelUI mUserNameWarningTextUI;

        [LabelAttribute("球団名の注意文言")]
        [SerializeField]
        private LabelUI mTeamNameWarningTextUI;

        [SerializeField, LabelAttribute("注意文言")]
        private LabelUI mWarningTextUI;

        [SerializeField, LabelAttribute("オススメボタン")]
        private ButtonUI mRecommendButtonUI;

        [SerializeField, LabelAttribute("次へボタン")]
        private ButtonUI mNextButtonUI;

        /// <summary>
        /// These are the name parts for the recommend button, loaded in Init; a recommended name is
        /// one prefix followed by one entry of mSubfixList.
        /// </summary>
        private readonly List<ClTutorialRecommendTeamNameMst> mPrefixList = new List<ClTutorialRecommendTeamNameMst>();
        private readonly List<ClTutorialRecommendTeamNameMst> mSubfixList = new List<ClTutorialRecommendTeamNameMst>();

        /// <summary>
        /// These are start values from Init that CreateUI applies; the default municipality is used
        /// up by the first municipality pulldown build.
        /// </summary>
        private string mDefaultUserName;
        private string mDefaultTeamName;
        private ClPrefectureMst mDefaultPrefectureMst;
        private ClMunicipalityMst mDefaultMunicipalityMst;

        private List<ClPrefectureMst> mPrefectureList = new List<ClPrefectureMst>();
        /// <summary>
        /// Maps a prefecture Id to its municipalities and is rebuilt on each CreateUI call; every
        /// prefecture in mPrefectureList gets an entry, which the indexer in CreateMunicipalityUI
        /// relies on.
        /// </summary>
        private Dictionary<uint, List<ClMunicipalityMst>> mMunicipalityTable = new Dictionary<uint, List<ClMunicipalityMst>>();

        public event Action mChangedUserName = () => { };
        public event Action mChangedTeamName = () => { };
        public event Action<ClPrefectureMst> mSelectedPrefecture = (a) => { };
        public event Action<ClMunicipalityMst> mSelectedMunicipality = (a) => { };

        public event Action mReleasedNextButton
        {
            add { mNextButtonUI.mReleased += value; }
            remove { mNextButtonUI.mReleased -= value; }
        }

        public event Action mReleasedRecommendButton
        {
            add { mRecommendButtonUI.mReleased += value; }
            remove { mRecommendButtonUI.mReleased -= value; }
        }

        /// <summary>
        /// 入力が全て完了しているか
        /// </summary>
        public bool EnabledNames
        {
            // This is true only when both names still contain a non-whitespace character after
            // newlines are removed; for example, a team name of two spaces makes it false.
            get { return EnabledUserName && EnabledTeamName; }
        }

        private bool EnabledUserName { get { return !InputUserName.IsNullOrWhiteSpace(); } }

        private bool EnabledTeamName { get { return !InputTeamName.IsNullOrWhiteSpace(); } }

        /// <summary> 入力されているユーザー名(無効値は後でランダム値になる) </summary>
        public string InputUserName { get { return mUserNameInputUI.Value.RemoveNewLine(); } }

        /// <summary> 入力されている球団名(無効値は後でランダム値になる) </summary>
        public string InputTeamName { get { return mTeamNameInputUI.Value.RemoveNewLine(); } }

        public void Init(string userName, string teamName,
            ClPrefectureMst prefectureMst, ClMunicipalityMst municipalityMst)
        {
            mDefaultUserName = userName;
            mDefaultTeamName = teamName;
            mDefaultPrefectureMst = prefectureMst;
            mDefaultMunicipalityMst = municipalityMst;

            mUserNameInputUI.SetIsEnableNewLine(false);
            mTeamNameInputUI.SetIsEnableNewLine(false);
            //入力不可な文字を設定
            var text = SYSTEM_TEXT_ID.Common_InvalidInputChar.ToText();
            // Splitting on '_' gives one invalid entry per token; a text without '_' is used whole
            // as a single entry.
            var invalidText = text.Contains("_") ? text.Split('_') : text.ToOneArray();
            mUserNameInputUI.SetInvalidText(invalidText);
            mTeamNameInputUI.SetInvalidText(invalidText);

            mUserNameInputUI.SetStartingValue(string.Empty);
            mTeamNameInputUI.SetStartingValue(string.Empty);
            // These limits of 8 and 7 must match the numbers inserted into the warning texts in
            // CreateUI.
            mUserNameInputUI.SetCharacterLimit(8);
            mTeamNameInputUI.SetCharacterLimit(7);


            // Handlers are added with +=, so each call to Init adds another set.
            mUserNameInputUI.mChangedValue += () => mChangedUserName.Call();
            mTeamNameInputUI.mChangedValue += () => mChangedTeamName.Call();

            mUserNameWarningTextUI.SetText(string.Empty);
            mTeamNameWarningTextUI.SetText(string.Empty);
            mWarningTextUI.SetText(string.Empty);

            // テーブル更新
            mPrefixList.Set(ClTutorialRecommendTeamNameTable.FindAllAtType(ClTutorialRecommendTeamNameTable.Items, TUTORIAL_RECOMMEND_TEAM_NAME.PREFIX));
            mSubfixList.Set(ClTutorialRecommendTeamNameTable.FindAllAtType(ClTutorialRecommendTeamNameTable.Items, TUTORIAL_RECOMMEND_TEAM_NAME.SUBFIX));

            mRecommendButtonUI.mReleased += OnReleasedRecommend;

            // PulldownMenuUI.Init resets each pulldown's mReleased to a no-op, so CreateUI has to
            // assign mReleased after this call.
            mPrefecturePulldownUI.Init();
            mMunicipalityPulldownUI.Init();

            // Pressing either pulldown's tab closes the other, so opening one list closes the
            // other list.
            mPrefecturePulldownUI.mReleasedTab += mMunicipalityPulldownUI.Close;
            mMunicipalityPulldownUI.mReleasedTab += mPrefecturePulldownUI.Close;
        }

        public void CreateUI(List<ClPrefectureMst> prefectureList, List<ClMunicipalityMst> municipalityList, Action onCompleted = null)
        {
            this.mUserNameWarningTextUI.SetText(SYSTEM_TEXT_ID.TeamSelect_DefaultUserNameWarning.FormatWith(8));
            this.mTeamNameWarningTextUI.SetText(SYSTEM_TEXT_ID.TeamSelect_DefaultTeamNameWarning.FormatWith(7));
            mWarningTextUI.SetText(SYSTEM_TEXT_ID.TeamSelect_HomeSelectWarning.ToText());

            mUserNameInputUI.SetValue(mDefaultUserName);
            mTeamNameInputUI.SetValue(mDefaultTeamName);
            mTeamNameAbbreviation.SetText(mDefaultPrefectureMst.NameAbbreviation);

            mPrefectureList.Set(prefectureList.ToList());
            mMunicipalityTable.Clear();
            mPrefectureList.ForEach(c =>
                mMunicipalityTable.SafeAdd(
                    c.Id,
                    ClMunicipalityTable.FindAllAtPrefectureId(municipalityList, c.Id).ToList()));

            // The plain assignment drops any handler left from an earlier CreateUI before the +=
            // lines. On a pick, the abbreviation updates first, then mSelectedPrefecture fires,
            // and then the municipality pulldown is rebuilt for that prefecture.
            mPrefecturePulldownUI.mReleased = index =>
                mTeamNameAbbreviation.SetText(mPrefectureList[index].NameAbbreviation);
            mPrefecturePulldownUI.mReleased += index =>
                mSelectedPrefecture.Call(mPrefectureList[index]);
            mPrefecturePulldownUI.mReleased += index =>
                CreateMunicipalityUI(mPrefectureList[index]);
            var texts = mPrefectureList.Select(c => c.Name).ToList();
            var selectedIndex = mPrefectureList.FindIndex(c => c.Id == mDefaultPrefectureMst.Id);
            // onCompleted is passed along the creation chain: once the prefecture list is built,
            // CreateMunicipalityUI builds the list for the default prefecture and only then
            // invokes it.
            mPrefecturePulldownUI.Create(
                selectedIndex,
                texts,
                () => CreateMunicipalityUI(mDefaultPrefectureMst, onCompleted));
        }

        private void CreateMunicipalityUI(ClPrefectureMst prefectureMst, Action onCreated = null)
        {
            // The list must hold at least one municipality, because an entry is read by index
            // below even when no default matches.
            var datas = mMunicipalityTable[prefectureMst.Id];
            // This replaces the previous handler and captures this prefecture's list, so an index
            // maps to the list that is shown.
            mMunicipalityPulldownUI.mReleased = index =>
                mSelectedMunicipality.Call(datas[index]);
            var texts = datas.Select(c => c.Name).ToList();

            int municipalityIndex = 0;
            if (mDefaultMunicipalityMst != null)
            {
                // The default applies only to the first build: a missing Id makes FindIndex return
                // -1, which is clamped to 0. The field is then cleared, so later prefecture picks
                // start at the first municipality.
                municipalityIndex = Mathf.Max(0, datas.FindIndex(c => c.Id == mDefaultMunicipalityMst.Id));
                mDefaultMunicipalityMst = null;
            }
            var municipalityMst = datas[municipalityIndex];
            // The selection is announced before the pulldown is built, so listeners get a
            // municipality on every prefecture change, not only on a municipality pick.
            mSelectedMunicipality.Call(municipalityMst);

            // onCreated is the CreateUI completion on the first build and null on later rebuilds.
            mMunicipalityPulldownUI.Create(municipalityIndex, texts, onCreated);
        }

        /// <summary>
        /// 次へボタンのグレーアウト設定
        /// </summary>
        public void SetGrayoutNextButton(bool isGrayout)
        {
            mNextButtonUI.SetGrayoutInChildren(isGrayout);
        }

        private void OnReleasedRecommend()
        {
            // The name is a random prefix plus a random entry of mSubfixList, so "A" and "B" give
            // "AB"; with no suffix entries, only the prefix is used.
            var prefix = mPrefixList.ElementAtRandom();
            if (mSubfixList.Count > 0)
            {
                var subfix = mSubfixList.ElementAtRandom();
                mTeamNameInputUI.SetValue(prefix.Name + subfix.Name);
            }
            else
                mTeamNameInputUI.SetValue(prefix.Name);
        }
    }
}
