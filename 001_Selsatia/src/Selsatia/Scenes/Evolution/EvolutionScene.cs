/*
 * Drives a Unity scene where the player picks a base member, fills up to three material slots with
 * other members, and then runs an evolution. A two-step state (SELECT_BASE, SELECT_FABRIC) decides
 * which UI group is shown and rebuilds the fabric candidates on each change. Button, scroll and
 * dialog events only change the selectable values; their change handlers redraw plates, counters
 * and grayout. Init fills the lists and is also handed to the evolution task as its callback. The
 * sort choices are static, so they carry over to later instances of the scene.
 */
using System.Linq;
using Selsatia.Common;
using Selsatia.Manager;
using SydeRel;
using Users = Selsatia.Common.Users;

namespace Selsatia.Scenes.Evolution
{
   [UnityEngine.DisallowMultipleComponent]
   public sealed class EvolutionScene :
      SceneBase
   {
      #region Serialize

      [UnityEngine.SerializeField]
      ActiveObjectList mActiveObjectList = null;
      [UnityEngine.SerializeField]
      DeactiveObjectList mDeactiveObjectList = null;
      [UnityEngine.SerializeField]
      CommonHeaderUI mCommonHeaderUI = null;
      [UnityEngine.SerializeField]
      UIBase[] mSelectBaseUIList = null;
      [UnityEngine.SerializeField]
      UIBase[] mSelectFabricUIList = null;
      [UnityEngine.SerializeField]
      BaseSortDialogUI mBaseSortDialogUI = null;
      [UnityEngine.SerializeField]
      FabricSortDialogUI mFabricSortDialogUI = null;
      [UnityEngine.SerializeField]
      MemberPlateUI mMemberPlateUI = null;
      [UnityEngine.SerializeField]
      Selsatia.Scenes.MemberList.MemberInfoUI mMemberInfoUI = null;
      [UnityEngine.SerializeField]
      EvolutionConditionUI mEvolutionConditionUI = null;
      [UnityEngine.SerializeField]
      BaseMemberScrollUI mBaseMemberScrollUI = null;
      [UnityEngine.SerializeField]
      FabricMemberScrollUI mFabricMemberScrollUI = null;
      [UnityEngine.SerializeField]
      LabelButtonUI mNextButtonUI = null;
      [UnityEngine.SerializeField]
      ButtonUI mBackButtonUI = null;
      [UnityEngine.SerializeField]
      LabelButtonUI mEvolutionButtonUI = null;
      [UnityEngine.SerializeField]
      LabelButtonUI mCancelButtonUI = null;
      [UnityEngine.SerializeField]
      ButtonUI mAutoButtonUI = null;
      [UnityEngine.SerializeField]
      EvolutionDialogUI mEvolutionDialogUI = null;
      [UnityEngine.SerializeField]
      NeedMemberCountUI[] mNeedMemberCountUIList = null;
      [UnityEngine.SerializeField]
      EvolutionEffect mEvolutionEffect = null;
      [UnityEngine.SerializeField]
      EvolutionTask mEvolutionTask = null;
      /// <summary>
      /// Used only by the Space key path in DoUpdate, as the rarity passed to FindAtRare.
      /// </summary>
      [UnityEngine.SerializeField, LabelAttribute("ベース選手のレア度")]
      RARE mBaseRare;
      /// <summary>
      /// How many evolvable card ids the Space key path in DoUpdate takes as fabric ids.
      /// </summary>
      [UnityEngine.SerializeField, LabelAttribute("素材選手の数")]
      int mFabricCount;

      #endregion

      #region Variable

      /// <summary>
      /// Steps of the selection flow; OnChangeState acts on the first two.
      /// </summary>
      enum State
      {
         SELECT_BASE,
         SELECT_FABRIC,
         EVOLUTION,
      }

      readonly Selectable<State> mSelectedState = new Selectable<State>();
      /// <summary>
      /// Static, so the chosen order survives reloads of the scene; for that reason DoAwake assigns
      /// its handler with = (replacing any earlier instance's handler) and DoOnDestroy sets it back
      /// to null.
      /// </summary>
      static readonly Selectable<EvolutionBaseMemberSortType> mSelectedBaseSortType = new Selectable<EvolutionBaseMemberSortType>(EvolutionBaseMemberSortType.CAN_EVOLVE);
      static readonly Selectable<EvolutionFabricMemberSortType> mSelectedFabricSortType = new Selectable<EvolutionFabricMemberSortType>(EvolutionFabricMemberSortType.NAME);
      /// <summary>
      /// Bound to mBaseMemberList in DoAwake; the selection holds a member id, and Data and Index
      /// are read from that list, so they follow the member through a resort.
      /// </summary>
      readonly SelectableMemberId mSelectedBaseMemberId = new SelectableMemberId();
      /// <summary>
      /// One list per material entry: slot i pairs with MaterialList entry i in
      /// CheckAddSelectedFabricMemberIdList and with MaterialData1..3 in
      /// OnChangeSelectedFabricMemberIdList.
      /// </summary>
      SelectbaleFabricMemberIdList mSelectedFabricMemberIdList1;
      SelectbaleFabricMemberIdList mSelectedFabricMemberIdList2;
      SelectbaleFabricMemberIdList mSelectedFabricMemberIdList3;
      /// <summary>
      /// Array of the three slot lists, built in DoAwake.
      /// </summary>
      SelectbaleFabricMemberIdList[] mSelectedFabricMemberIdList;
      readonly System.Collections.Generic.List<Users.MemberDataWithMst> mBaseMemberList = new System.Collections.Generic.List<Users.MemberDataWithMst>();
      readonly System.Collections.Generic.List<Users.MemberDataWithMst> mFabricMemberList = new System.Collections.Generic.List<Users.MemberDataWithMst>();
      /// <summary>
      /// Flattens the ids of all three slots in slot order and looks each up in mFabricMemberList,
      /// dropping ids not found. Example: slot 1 {5}, slot 2 {7, 9}, slot 3 {} yields the members
      /// with ids 5, 7, 9.
      /// </summary>
      Users.MemberDataWithMst[] SelectedFabricMemberList
      {
         get
         {
            return mSelectedFabricMemberIdList
               .SelectMany(c => c.ToList())
               .Select(c => mFabricMemberList.FindAtMemberId(c))
               .NotNull()
               .ToArray()
               ;
         }
      }


      #endregion

      #region Functions

      /// <summary>
      /// Only wires selections and events; no member data is loaded here, since DoLoadContent calls
      /// Init for that.
      /// </summary>
      protected override void DoAwake()
      {
         mSelectedBaseMemberId.SetList(mBaseMemberList);
         mSelectedFabricMemberIdList1 = new SelectbaleFabricMemberIdList(mFabricMemberList);
         mSelectedFabricMemberIdList2 = new SelectbaleFabricMemberIdList(mFabricMemberList);
         mSelectedFabricMemberIdList3 = new SelectbaleFabricMemberIdList(mFabricMemberList);
         mSelectedFabricMemberIdList = new SelectbaleFabricMemberIdList[]
         {
            mSelectedFabricMemberIdList1,
            mSelectedFabricMemberIdList2,
            mSelectedFabricMemberIdList3,
         };
         mEvolutionEffect.Init();

         mActiveObjectList.Active();
         mDeactiveObjectList.Deactive();

         // Back from base selection leaves the scene; back from fabric selection returns to base
         // selection; other states do nothing.
         mCommonHeaderUI.mReleasedBackButtonUI += () =>
         {
            switch (mSelectedState.Value)
            {
               case State.SELECT_BASE:
                  LoadingManager.BackToBeforeScene();
                  break;
               case State.SELECT_FABRIC:
                  mSelectedState.SetValueIfNotEqual(State.SELECT_BASE);
                  break;
            }
         };
         mNextButtonUI.mReleased += () => mSelectedState.SetValueIfNotEqual(State.SELECT_FABRIC);
         mBackButtonUI.mReleased += () => mSelectedState.SetValueIfNotEqual(State.SELECT_BASE);
         // The dialog is opened with the base member; the evolution starts only when it closes
         // through its evolution button.
         mEvolutionButtonUI.mReleased += () => mEvolutionDialogUI.OpenCheck(mSelectedBaseMemberId.Data);
         mEvolutionDialogUI.mClosedFromEvolutionButtonUI += () =>
         {
            // Wraps the base data in a new MemberDataWithMst and passes Init as the callback
            // argument.
            mEvolutionTask.Play(
               new Users.MemberDataWithMst(mSelectedBaseMemberId.Data),
               SelectedFabricMemberList,
               mEvolutionEffect,
               Init
            );
         };
         mCancelButtonUI.mReleased += () =>
         {
            mSelectedFabricMemberIdList.ForEach(c => c.Clear());
         };
         // Auto empties every slot with ClearWithoutCallback, then feeds each fabric candidate in
         // the current sort order through AddSelectedFabricMemberIdList; with all slots empty, the
         // toggle-off branch there can't hit, so members fill slots until each need count is
         // reached.
         mAutoButtonUI.mReleased += () =>
         {
            mSelectedFabricMemberIdList.ForEach(c => c.ClearWithoutCallback());
            mFabricMemberList.ForEach(c => AddSelectedFabricMemberIdList(c));
         };
         // Selects by member id, not by index, so the choice stays correct after the list is
         // resorted.
         mBaseMemberScrollUI.mReleased += (index) =>
         {
            var scroll = mBaseMemberList[index];
            mSelectedBaseMemberId.SetValueIfNotEqual(scroll.MemberID);
         };
         mBaseMemberScrollUI.mHold += index =>
         {
            MemberDetailUI.Open(MemberDetailUI.Type.EVOLUTION, mBaseMemberList[index], null, null, null);
         };
         mFabricMemberScrollUI.mReleased += (index) =>
         {
            AddSelectedFabricMemberIdList(mFabricMemberList[index]);
         };
         mFabricMemberScrollUI.mHold += index =>
         {
            MemberDetailUI.Open(MemberDetailUI.Type.EVOLUTION, mFabricMemberList[index], null, null, null);
         };
         mBaseSortDialogUI.mClosed += mSelectedBaseSortType.SetValueIfNotEqual;
         mFabricSortDialogUI.mClosed += mSelectedFabricSortType.SetValueIfNotEqual;

         mSelectedState.mChanged += OnChangeState;
         // Assigned with = rather than += because the selectable is static and shared with earlier
         // instances of the scene.
         mSelectedBaseSortType.mChanged = OnChangeSelectedBaseSortType;
         mSelectedFabricSortType.mChanged = OnChangeSelectedFabricSortType;
         mSelectedBaseMemberId.mChanged += OnChangeSelectedBaseMemberId;
         mSelectedFabricMemberIdList.ForEach(c => c.mChanged += OnChangeSelectedFabricMemberIdList);
      }

      /// <summary>
      /// Toggles one fabric member: if any slot already holds the id, it is removed from all slots
      /// and nothing is added. Otherwise it tries four passes from the narrowest material condition
      /// (neither all-position nor all-team) to the widest (both), so a member fills a specific
      /// slot before a wildcard one. Example: slot 1 is all-position and all-team, slot 2 is
      /// specific, and the member fits both; it lands in slot 2.
      /// </summary>
      void AddSelectedFabricMemberIdList(Users.MemberDataWithMst data)
      {
         var baseData = mSelectedBaseMemberId.Data;
         var memberId = data.MemberID;
         // MaterialList entry i is matched with slot list i, so the list may hold at most three
         // entries; a fourth would index past the slot array.
         var list = baseData.CharacterEvolutionMst.MaterialList;

         if (mSelectedFabricMemberIdList.Any(c => c.Contains(memberId)))
         {
            mSelectedFabricMemberIdList.ForEach(c => c.Remove(memberId));
            return;
         }

         if (CheckAddSelectedFabricMemberIdList(data, list, c => !c.mIsAllPosition && !c.mIsAllTeam))
         {
            return;
         }
         if (CheckAddSelectedFabricMemberIdList(data, list, c => c.mIsAllPosition && !c.mIsAllTeam))
         {
            return;
         }
         if (CheckAddSelectedFabricMemberIdList(data, list, c => !c.mIsAllPosition && c.mIsAllTeam))
         {
            return;
         }
         if (CheckAddSelectedFabricMemberIdList(data, list, c => c.mIsAllPosition && c.mIsAllTeam))
         {
            return;
         }
      }
      /// <summary>
      /// Walks the materials in order and adds the member to the first slot whose material passes
      /// match, whose requirement the member fulfills and which is not yet full; returns true on
      /// that add and false if no slot took it.
      /// </summary>
      bool CheckAddSelectedFabricMemberIdList(
         Users.MemberDataWithMst fabricData,
         LordaNia.ClCharacterEvolutionMst.MaterialData[] materialList,
         System.Predicate<LordaNia.ClCharacterEvolutionMst.MaterialData> match
      )
      {
         foreach (var data in materialList.SelectWithIndex())
         {
            var material = data.Value;
            var index = data.Index;
            var selectedList = mSelectedFabricMemberIdList[index];
            if (!match(material))
            {
               continue;
            }
            if (!fabricData.IsFullfillEvolutionMaterialAt(material))
            {
               continue;
            }
            // A full slot is skipped: with mNeedCount 2 and two ids already selected, 2 <= 2 holds
            // and the next material is tried.
            if (material.mNeedCount <= selectedList.Count)
            {
               continue;
            }

            selectedList.Add(fabricData.MemberID);
            return true;
         }
         return false;
      }

      /// <summary>
      /// Resorts the base list in place, redraws the scroll and reapplies the highlight from the
      /// selection's Index after the sort.
      /// </summary>
      void OnChangeSelectedBaseSortType(EvolutionBaseMemberSortType type)
      {
         mBaseMemberList.SortAtEvolutionBaseMemberSortType(type);
         mBaseMemberScrollUI.SetDisp(mBaseMemberList);
         mBaseMemberScrollUI.SetSelectedMemberIndex(mSelectedBaseMemberId.Index);
      }
      /// <summary>
      /// Same as the base version, but reapplies the highlights of all three slots.
      /// </summary>
      void OnChangeSelectedFabricSortType(EvolutionFabricMemberSortType type)
      {
         mFabricMemberList.SortAtEvolutionFabricMemberSortType(type);
         mFabricMemberScrollUI.SetDisp(mFabricMemberList);
         mFabricMemberScrollUI.SetSelectedMemberIndexList(mSelectedFabricMemberIdList);
      }
      /// <summary>
      /// The memberId argument is not used; the handler reads the selection's Data and stops if no
      /// member matches. Next is grayed out unless the base member meets its evolution condition.
      /// </summary>
      void OnChangeSelectedBaseMemberId(ulong memberId)
      {
         var baseMemberData = mSelectedBaseMemberId.Data;
         if (baseMemberData is null)
         {
            return;
         }
         var baseIndex = mSelectedBaseMemberId.Index;
         mMemberPlateUI.SetDisp(baseMemberData, false);
         mMemberInfoUI.SetDisp(baseMemberData);
         mNextButtonUI.SetGrayout(!baseMemberData.IsFullfillEvolution);
         mEvolutionConditionUI.SetDisp(baseMemberData);
         mBaseMemberScrollUI.SetSelectedMemberIndex(baseIndex);
      }
      /// <summary>
      /// Recomputes fabric UI from the three slots: Cancel is enabled when any slot has a member,
      /// and Evolution only when every slot meets its material's need count. Stops if there is no
      /// base member or no evolution master.
      /// </summary>
      void OnChangeSelectedFabricMemberIdList()
      {
         var baseMemberData = mSelectedBaseMemberId.Data;
         if (baseMemberData is null)
         {
            return;
         }
         var baseMst = baseMemberData.CharacterEvolutionMst;
         if (baseMst is null)
         {
            return;
         }
         var isSelectedFabric = mSelectedFabricMemberIdList.Any(c => c.IsNotNullOrEmpty());
         var need1 = baseMst.MaterialData1;
         var need2 = baseMst.MaterialData2;
         var need3 = baseMst.MaterialData3;
         var selected1 = mSelectedFabricMemberIdList1.MemberList;
         var selected2 = mSelectedFabricMemberIdList2.MemberList;
         var selected3 = mSelectedFabricMemberIdList3.MemberList;
         var isFullfill =
            need1.IsFullfillNeedCount(selected1) &&
            need2.IsFullfillNeedCount(selected2) &&
            need3.IsFullfillNeedCount(selected3) &&
            true;
         mFabricMemberScrollUI.SetSelectedMemberIndexList(mSelectedFabricMemberIdList);
         mNeedMemberCountUIList[0].SetDisp(need1, selected1);
         mNeedMemberCountUIList[1].SetDisp(need2, selected2);
         mNeedMemberCountUIList[2].SetDisp(need3, selected3);
         mCancelButtonUI.SetGrayout(!isSelectedFabric);
         mEvolutionButtonUI.SetGrayout(!isFullfill);
      }

      /// <summary>
      /// Shows one UI group and hides the other. Returning to base selection drops the fabric
      /// selection and candidates. Entering fabric selection builds candidates from
      /// MngDepotMemberData, keeping members that fit any material of the base member; this reads
      /// Data without a null check, so a base member must be selected first.
      /// </summary>
      void OnChangeState(State state)
      {
         var isBase = state == State.SELECT_BASE;
         mSelectBaseUIList.ForEach(c => c.SetActive(isBase));
         mSelectFabricUIList.ForEach(c => c.SetActive(!isBase));
         switch (state)
         {
            case State.SELECT_BASE:
               {
                  mSelectedFabricMemberIdList.ForEach(c => c.Clear());
                  mFabricMemberList.Clear();
                  mFabricMemberScrollUI.Clear();
               }
               break;
            case State.SELECT_FABRIC:
               {
                  var baseMemberData = mSelectedBaseMemberId.Data;
                  var mst = baseMemberData.CharacterEvolutionMst;
                  var list = MngDepotMemberData.List
                     .Where(c => c.IsAnyFullfillEvolutionMaterialAt(mst.MaterialList))
                     .ToArray()
                     ;
                  // Slots are cleared before the new candidate list is set, so ids picked for an
                  // earlier base member don't carry over.
                  mSelectedFabricMemberIdList.ForEach(c => c.Clear());
                  mFabricMemberList.Set(list);
                  mFabricMemberList.SortAtEvolutionFabricMemberSortType(mSelectedFabricSortType.Value);
                  mFabricMemberScrollUI.ClearAndCreate(mFabricMemberList);
               }
               break;
         }
      }

      /// <summary>
      /// Rebuilds the scene from Users.MngMemberData.List, which must not be empty because the
      /// first entry is read by index.
      /// </summary>
      void Init()
      {
         mBaseMemberList.Set(Users.MngMemberData.List);
         mBaseMemberScrollUI.ClearAndCreate(mBaseMemberList);
         mFabricMemberList.Clear();

         // The value is set without a callback and OnChangeState is then called directly, so the
         // state UI is applied even when the value is already SELECT_BASE, where
         // SetValueIfNotEqual would not fire.
         mSelectedState.SetValueWithoutCallback(State.SELECT_BASE);
         OnChangeState(mSelectedState.Value);
         // Sorting runs before the first entry is picked, so the default base member is the first
         // in the current sort order.
         OnChangeSelectedBaseSortType(mSelectedBaseSortType.Value);
         OnChangeSelectedFabricSortType(mSelectedFabricSortType.Value);
         var first = mBaseMemberList[0];
         // Same pattern as the state: set quietly, then run the handler directly so the plate and
         // info UI are drawn on every Init.
         mSelectedBaseMemberId.SetValueWithoutCallback(first.MemberID);
         OnChangeSelectedBaseMemberId(mSelectedBaseMemberId.Value);
         mSelectedFabricMemberIdList.ForEach(c => c.ClearWithoutCallback());
      }

      /// <summary>
      /// Init runs first, then the evolution effect is loaded through a SingleTask, and the
      /// explanation cut-in opens from the task's completion callback.
      /// </summary>
      protected override void DoLoadContent()
      {
         Init();
         var task = new SingleTask();
         task.Add(new System.Action<System.Action>(mEvolutionEffect.Load));
         task.Play(
            () =>
            {
               MngExplainCutInData.Open(EXPLAIN_CUT_IN_TYPE.EVOLUTION_EACH, null);
            }
         );
      }

      /// <summary>
      /// On the Space key, plays the evolution effect with generated input: the base card is found
      /// in the evolvable card table at mBaseRare, the fabric ids are the first mFabricCount
      /// evolvable cards, and the member id comes from a random owned member. Scene state and
      /// selections are not touched.
      /// </summary>
      protected override void DoUpdate()
      {
         if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.Space))
         {
            var lst = LordaNia.ClNewCharacterTable.Items.Where(c => c.CanEvolve).ToArray();
            var target = LordaNia.ClNewCharacterTable.FindAtRare(lst, mBaseRare);
            if (target is null)
            {
               return;
            }
            var baseId = target.CardId;
            var fabricIdList = lst
               .Take(mFabricCount)
               .Select(c => c.CardId)
               .ToArray()
               ;
            if (fabricIdList.IsNullOrEmpty())
            {
               return;
            }
            var baseUserData = Users.MngMemberData.List.ElementAtRandom();
            if (baseUserData is null)
            {
               return;
            }
            mEvolutionEffect.Play(
               baseId,
               fabricIdList,
               baseUserData.MemberID,
               null
            );
         }
      }

      protected override void DoFooterSetting()
      {
         FooterMenuManager.CreateMyPageButton();
         FooterMenuManager.AdditionButton();
         FooterMenuManager.LoadSceneButton(Selsatia.Common.FooterMenuConst.BUTTON_NUM.BUTTON_02, SceneName.OrderSetting);
         FooterMenuManager.LoadSceneButton(Selsatia.Common.FooterMenuConst.BUTTON_NUM.BUTTON_03, SceneName.MemberList);
         FooterMenuManager.LoadSceneButton(Selsatia.Common.FooterMenuConst.BUTTON_NUM.BUTTON_04, SceneName.Warehouse);
         // The sort button opens the base or fabric sort dialog depending on the current step,
         // with the current sort type.
         FooterMenuManager.CreateSortButton(FooterMenuConst.BUTTON_NUM.BUTTON_05, () =>
         {
            switch (mSelectedState.Value)
            {
               case State.SELECT_BASE:
                  mBaseSortDialogUI.Open(mSelectedBaseSortType.Value);
                  break;
               case State.SELECT_FABRIC:
                  mFabricSortDialogUI.Open(mSelectedFabricSortType.Value);
                  break;
            }
         });
         FooterMenuManager.MenuButton();
      }

      /// <summary>
      /// Registers this scene's name with DigestManager on every enable.
      /// </summary>
      protected override void DoOnEnable()
      {
         DigestManager.SetCurrentSceneName(SceneName.Evolution);
      }

      protected override void DoDigestStart()
      {
         OnDigestStartDefault(SceneName.Evolution);
      }

      protected override void DoDigestEnd()
      {
         OnDigestEndDefault(SceneName.Evolution);
      }

      /// <summary>
      /// Clears the static selectables' handlers so they no longer point at this destroyed scene.
      /// </summary>
      protected override void DoOnDestroy()
      {
         mSelectedBaseSortType.mChanged = null;
         mSelectedFabricSortType.mChanged = null;
      }

      #endregion
   }
}
