/*
 * Runs the dialog that starts a sugoroku run: it chooses the member to nurture and the item to
 * carry, checks stamina and sends the start request. OnBegin initializes the dialog and wires its
 * events to the handlers here. EventManager's mOpenSugorokuStartDialog then opens the dialog for a
 * town character unique ID. Members and items each have a pending pick (mSelectedMemberId,
 * mCheckedItemIdList) that an apply handler copies into the applied value (mNurtureMemberId,
 * mUseItemIdList). The start button runs an item confirmation, then CheckStamina, then
 * OnSendSugorokuStart, and the server result leads to either an error dialog or the SUGOROKU
 * state.
 */
using System.Collections.Generic;
using System.Linq;
using SydeRel;
using Selsatia.Common;
using Selsatia.Common.Users;
using Selsatia.Data;
using Selsatia.Scenes.MyPage2.SugorokuDialog;
using Selsatia.Scenes.Shop;

namespace Selsatia.Scenes.MyPage2.CreateUIStateExtensions
{
    public class CreateSugorokuDialogExtension : CreateUIStateExtension
    {
        /// <summary>
        /// 持っていくアイテム最大数
        /// </summary>
        const int ITEM_MAX = 1;

        /// <summary>
        /// Members eligible for the current opening, filtered and sorted in
        /// OpenSugorokuStartDialog; member scroll indexes from the dialog index into this list.
        /// </summary>
        private readonly List<MemberDataWithMst> mMemberDataList = new List<MemberDataWithMst>();
        /// <summary>
        /// Owned sugoroku items sorted by SortId; item scroll indexes from the dialog index into
        /// this list.
        /// </summary>
        private readonly List<ItemDataWithMst> mItemDataList = new List<ItemDataWithMst>();
        /// <summary>
        /// Item pick still being edited in the item list, with null as an empty slot; it reaches
        /// mUseItemIdList only through OnReleasedApplyItem and is refilled from it by
        /// OnReleasedItemChangeButton.
        /// </summary>
        private readonly ItemDataWithMst[] mCheckedItemIdList = new ItemDataWithMst[ITEM_MAX];
        /// <summary>
        /// Applied items, shown on the dialog's item panel and handed to the start request in
        /// OnSendSugorokuStart.
        /// </summary>
        private readonly ItemDataWithMst[] mUseItemIdList = new ItemDataWithMst[ITEM_MAX];

        /// <summary>
        /// 選択されているメンバーのID
        /// </summary>
        private ulong mSelectedMemberId;

        /// <summary>
        /// 選択されているアイテムのID
        /// </summary>
        private ulong mSelectedItemId;

        /// <summary>
        /// 育成メンバーのID
        /// </summary>
        private ulong mNurtureMemberId;

        /// <summary>
        /// すごろくで使用するキャラのユニークID
        /// </summary>
        private ulong mTownCharaUniqueId;

        DialogSugoroku DialogSugoroku
        {
            get { return That.DialogUI.DialogSugoroku;}
        }

        /// <summary>
        /// Resolves the applied nurture member (mNurtureMemberId), not the pending scroll pick;
        /// null when that ID is not in mMemberDataList.
        /// </summary>
        MemberDataWithMst SelectMember
        {
            get { return FindMemberData(mNurtureMemberId);}
        }

        /// <summary>
        /// Loads the previous run's member ID from the cache into MngSugorokuInfo first, then
        /// attaches every handler inside Init's callback, and signals onEnded only after all of
        /// them are attached.
        /// </summary>
        protected override void OnBegin(System.Action onEnded)
        {
            MngSugorokuInfo.NurtureMemberId = GameData.CacheData.LoadToULong(CacheDataType.PREV_SUGOROKU_MEMBER_ID);
            
            DialogSugoroku.Init(()=>
            {
                EventManager.mOpenSugorokuStartDialog += OpenSugorokuStartDialog;
                DialogSugoroku.mCreatedMemberScrollItem += OnCreatedMemberScrollItem;
                DialogSugoroku.mCreatedItemScrollItem += OnCreatedItemScrollItem;

                DialogSugoroku.mReleasedSugorokuStart +=
                    OnReleasedSugorokuStart;
                // Close is not handled here beyond raising the global sugoroku-end event.
                DialogSugoroku.mReleasedClose += () => { EventManager.mSugorokuEnd.Call(); };
                DialogSugoroku.mReleasedMemberChangeButton += OnReleasedMemberChangeButton;
                DialogSugoroku.mReleasedItemChangeButton += OnReleasedItemChangeButton;
                DialogSugoroku.mReleasedMemberScrollItem += OnReleasedMemberScrollItem;
                DialogSugoroku.mHoldMemberScrollItem += OnHoldMemberScrollItem;
                DialogSugoroku.mReleasedApplyMember += OnReleasedApplyMember;
                DialogSugoroku.mReleasedCancelMember += OnReleasedCancelMember;
                DialogSugoroku.mReleasedRecommendMemberButton += OnReleaseRecommended;
                DialogSugoroku.mReleasedItemScrollItem += OnReleaseScrollItem;
                DialogSugoroku.mReleasedSelectedItemIcon += OnReleaseIcon;
                DialogSugoroku.mReleasedCheckMarkScrollItem += OnReleasedCheckMarkScrollItem;
                DialogSugoroku.mReleasedApplyItem += OnReleasedApplyItem;
                DialogSugoroku.mReleasedCancelItem += OnReleasedCancelItem;
                DialogSugoroku.mReleasedMiniMapButton += OnReleaseMiniMapButton;
                
                onEnded.Call();
            });
        }

        /// <summary>
        /// Ignores the character data and runs the same start flow as the start button.
        /// </summary>
        private void OnSugorokuDialogOK(TownCharacterBaseData data)
        {
            OnReleasedSugorokuStart();
        }

        public CreateSugorokuDialogExtension()
        {
        }

        /// <summary>
        /// Runs as the dialog builds each member row; indexes past the list are skipped, and the
        /// row's select frame is on only when its member matches the pending mSelectedMemberId.
        /// </summary>
        private void OnCreatedMemberScrollItem(int index,MemberScrollItem memberScrollItem)
        {
            if (index >= mMemberDataList.Count) return;
            
            var memberData = FindMemberData(index);
            var flag = mSelectedMemberId == memberData.MemberID;

            memberScrollItem.ChangeActiveSelectFrame(flag);
            
            memberScrollItem.UpdateUi(memberData);
        }

        /// <summary>
        /// Refreshes an item row, clears its frame and check mark, then turns the frame back on
        /// when the row's ItemID is in mCheckedItemIdList, so a rebuilt row shows the pending pick.
        /// </summary>
        private void OnCreatedItemScrollItem(int index, ItemScrollItem itemUI)
        {
            itemUI.UpdateUI(FindItemData(index));
            
            itemUI.ChangeActiveSelectFrame(false);
            itemUI.ChangeActiveCheckMark(false);

            var itemData = FindItemData(index);
            
            var result = mCheckedItemIdList.NotNull().Any(c => c.ItemID == itemData.ItemID);
            itemUI.ChangeActiveSelectFrame(result);
        }

        /// <summary>
        /// Moves the pending member pick. An index past the list, or a tap on the row already
        /// picked, does nothing. Otherwise the old frame is cleared, the new one is set, and the
        /// panels preview the tapped member with the applied items, while mNurtureMemberId stays
        /// unchanged until apply.
        /// </summary>
        private void OnReleasedMemberScrollItem(int index)
        {            
            if (index >= mMemberDataList.Count) return;
            
            // List.FindIndex gives -1 when mSelectedMemberId is not in the list, so the clear call
            // below then targets -1.
            var prevIndex = FindMemberIndex(mSelectedMemberId);

            if (prevIndex == index) return;
            
            DialogSugoroku.ChangeActiveSelectFrame(prevIndex, false, true);
            
            var memberData = FindMemberData(index);
            mSelectedMemberId = memberData.MemberID;
            
            DialogSugoroku.ChangeActiveSelectFrame(index, true, true);
            
            DialogSugoroku.UpdateNurtureMemberUI(memberData);
            DialogSugoroku.UpdateItemUI(memberData, mUseItemIdList);
        }

        /// <summary>
        /// A long press opens the member's detail view and leaves the selection unchanged.
        /// </summary>
        private void OnHoldMemberScrollItem(int index)
        {
            if (index >= mMemberDataList.Count) return;

            var memberData = FindMemberData(index);
            MemberDetailUI.OpenOther(memberData);
        }
        
        /// <summary>
        /// 選択中のアイテムとして表示
        /// </summary>
        /// <param name="index"></param>
        private void OnReleaseScrollItem(int index)
        {
            // A row index outside mItemDataList gives null and the tap is ignored.
            var itemData = FindItemData(index);
            
            if (itemData == null) return;
            
            // With no selection (mSelectedItemId 0 or absent) prevIndex is -1 and prevItemData is
            // null, so the first UpdateCheckedItemDataUI call below returns at once.
            var prevIndex = FindItemIndex(mSelectedItemId);
            var prevItemData = FindItemData(prevIndex);
            
            DialogSugoroku.ChangeActiveSelectFrame(prevIndex,false,false);
            
            // A second tap on the selected row deselects it: OnCancelSelectItem toggles the item
            // back out of slot 0.
            if (prevIndex == index)
            {
                //デフォルト値に戻す
                OnCancelSelectItem(itemData, index);
                return;
            }

            DialogSugoroku.ChangeActiveSelectFrame(index,true,false);

            var description = SYSTEM_TEXT_ID.MyPage_DialogSugoroku_ItemDescriptionFormat.ToText();
            DialogSugoroku.UpdateItemDescription(description,itemData.ItemName ,itemData.ItemDetail);
            
            // Example: item at row 2 is selected and row 5 is tapped; the first call finds row 2's
            // item in slot 0 and empties it, the second puts row 5's item there, and both rows'
            // stack counts are redrawn.
            UpdateCheckedItemDataUI(prevItemData,prevIndex);
            UpdateCheckedItemDataUI(itemData, index);
            
            mSelectedItemId = itemData.ItemID;
        }

        /// <summary>
        /// 持っていくアイテムをデータに設定する際に表示するアイコン
        /// </summary>
        /// <param name="index"></param>
        private void OnReleaseIcon(int index)
        {
            // Here index is a slot of mCheckedItemIdList, not a list row; ElementAtOrDefault gives
            // null for a slot out of range or empty, which returns early.
            var itemData = mCheckedItemIdList.ElementAtOrDefault(index);

            if (itemData == null) return;

            // Maps the slot's item back to its list row so the row's frame and stack count can be
            // updated.
            var i = FindItemIndex(itemData.ItemID);
            
            OnCancelSelectItem(itemData, i);
        }

        /// <summary>
        /// デフォルト値に戻す
        /// </summary>
        /// <param name="itemData"></param>
        /// <param name="index"></param>
        private void OnCancelSelectItem(ItemDataWithMst itemData, int index)
        {
            // When the item sits in slot 0, as after a tap on the selected row or on its icon,
            // this removes it from the slot; then the description resets and mSelectedItemId 0
            // marks no selection.
            UpdateCheckedItemDataUI(itemData, index);
            DialogSugoroku.DefaultItemDescription();
            
            DialogSugoroku.ChangeActiveSelectFrame(index,false,false);

            mSelectedItemId = 0;
        }

        private void OnReleasedItemScrollItem(int index)
        {
        }

        /// <param name="index">アイテムリストのindex</param>
        private void OnReleasedCheckMarkScrollItem(int index)
        {
            var itemData = FindItemData(index);
            if (itemData == null) return;
            
            OnReleasedItemScrollItem(index);
        }

        /// <summary>
        /// 持っていくアイテムデータのIcon
        /// </summary>
        /// <param name="index"></param>
        private void OnReleasedItemIcon(int index)
        {
            if (index < 0 || mCheckedItemIdList.Length <= index) return;

            var itemData = mCheckedItemIdList[index];
            
            var i = FindItemIndex(itemData.ItemID);

            UpdateCheckedItemDataUI(itemData, i);
        }
        
        /// <summary>
        /// Toggles itemData in slot 0: if an equal ItemID is already checked the slot empties,
        /// otherwise itemData replaces whatever was there. Then the row's check mark is hidden, its
        /// stack shows HaveCount minus the checked copies with the same ItemUniqueID (HaveCount 3
        /// gives 2 when checked, 3 when not), and the item panel redraws for the applied member
        /// with the pending picks.
        /// </summary>
        private void UpdateCheckedItemDataUI(ItemDataWithMst itemData, int index)
        {
            // A null item, such as the missing previous selection on a first pick, leaves slot,
            // row and panel untouched.
            if (itemData == null) return;
            
            var contens = mCheckedItemIdList.NotNull().FirstOrDefault(c => c.ItemID == itemData.ItemID);

            if (contens != null)
            {
                mCheckedItemIdList[0] = null;
            }
            else
            {
                mCheckedItemIdList[0] = itemData;
            }
            
            DialogSugoroku.ChangeActiveCheckMark(index,false);
            
            var count = mCheckedItemIdList.NotNull().Count(c => c.ItemUniqueID == itemData.ItemUniqueID);
            
            DialogSugoroku.ChangeCountItemStack(index,(itemData.HaveCount - (uint)count));
            DialogSugoroku.UpdateItemUI(SelectMember,mCheckedItemIdList);
        }

        /// <summary>
        /// Prepares and opens the dialog for one town character. It clears both item selections,
        /// loads the owned sugoroku items, resolves the character from the live list or else the
        /// removed list, narrows the members by its effect type, picks the starting member and
        /// opens the dialog.
        /// </summary>
        private void OpenSugorokuStartDialog(ulong townCharaUniqueId)
        {
            // The start event fires before any checks, so it is raised even when the dialog later
            // returns without opening.
            EventManager.mSugorokutStart.Call();
            
            mSelectedItemId = 0;
            
            mCheckedItemIdList.Clear();
            mUseItemIdList.Clear();
            
            var sugorokuItemList = MngItemData.SugorokuItemList;
            var haveItems = sugorokuItemList.FindAllAtWithoutEmpty();
            haveItems.Sort(c => c.SortId);
            mItemDataList.Set(haveItems);
            
            var townCharaData = MngTownCharaInfo.Find(townCharaUniqueId) ??
                                MngTownCharaInfo.FindRemoveList(townCharaUniqueId);

            mTownCharaUniqueId = townCharaUniqueId;
            
            var members = MngMemberData.List.FindAll(c => c.CanSugoroku);
            // When neither lookup finds the character, the effect type falls back to NONE.
            var effectType = townCharaData == null ? TOWN_CHARA_EFFECT_TYPE.NONE :townCharaData.CharaEffectType;
            var targetChara = effectType.ContainsAny(TOWN_CHARA_EFFECT_TYPE.SUGOROKU_PITCHER_PARAM_UP,TOWN_CHARA_EFFECT_TYPE.SUGOROKU_BATTER_PARAM_UP);
            if (targetChara)
            {
                // Any matching effect other than exactly SUGOROKU_PITCHER_PARAM_UP narrows the
                // list to top-position fielders.
                var targetPitcher = effectType == TOWN_CHARA_EFFECT_TYPE.SUGOROKU_PITCHER_PARAM_UP;
                members = targetPitcher
                    ? members.FindAll(c => c.IsTopPositionPitcher)
                    : members.FindAll(c => c.IsTopPositionFielder);
            }
            //対象者投手or野手がOBで特訓易するのはRareCharaEventDataから取得したキャラに対してなので育成キャラではないです。
            var targetEventChara = effectType.ContainsAny(TOWN_CHARA_EFFECT_TYPE.NONE_OB);
            if (targetEventChara)
            {
                // The filter follows the top position of the OB event character's member, found
                // through townCharaData.UniqueId.
                var charaEventData = MngTownCharaEventInfo.FindOBCharaEvent(townCharaData.UniqueId);

                var targetPitacher = charaEventData.MemberData.IsTopPositionPitcher;
                members = targetPitacher
                    ? members.FindAll(c => c.IsTopPositionPitcher)
                    : members.FindAll(c => c.IsTopPositionFielder);
            }
            //一応スタメン順でソートしておく
            MemberDataWithMstExtensions.SortAtStartingMember(members);
            
            // With no eligible members this returns before opening, leaving mMemberDataList and
            // mNurtureMemberId from the previous opening.
            if (members.IsNullOrEmpty()) return;
            
            mMemberDataList.Set(members);
            
            //すごろく用のメンバーIDを取得
            var prevMemberData = MngAllMemberInfoList.PrevPlaySugorokuMember;
            // The last played member is kept only if it survived the filters above; otherwise the
            // recommended member from the filtered list is used.
            if (mMemberDataList.Any(c => c.MemberID == prevMemberData.MemberID) == false)
            {
                prevMemberData = mMemberDataList.FindSugorokuRecommendMember();
            }

            // The starting member becomes the applied nurture member straight away, so starting
            // without changing anything uses it.
            mNurtureMemberId = prevMemberData.MemberID;

            var list = MngTownCharaInfo.SugorokuCharaList;
            
            DialogSugoroku.Open(prevMemberData, townCharaData, list);
        }
        
        /// <summary>
        /// すごろく開始
        /// </summary>
        private void OnReleasedSugorokuStart()
        {
            // With applied items it asks for confirmation first, using the wording for unusable
            // items when any item fails CanUsedMember for the applied member; confirm goes on to
            // CheckStamina and the cancel action is empty. Without items CheckStamina runs
            // directly.
            var items = mUseItemIdList.NotNull();
            
            if (items.IsNotNullOrEmpty())
            {
                var confirmText = string.Empty;

                if (items.Count(c => c.CanUsedMember(SelectMember) == false) > 0)
                {
                    confirmText = SYSTEM_TEXT_ID.MyPage_DialogSugoroku_StartUseItemConfirm_NotUsed.ToText();
                }
                else
                {
                    confirmText = SYSTEM_TEXT_ID.MyPage_DialogSugoroku_StartUseItemConfirm.ToText();
                }

                var cancel = (System.Action) (() =>
                {
                });
                
                OkCancelDialogUI.Open(
                    SYSTEM_TEXT_ID.MyPage_DialogSugoroku_Title.ToText(),
                    confirmText,
                    () =>
                    {
                        CheckStamina();
                    },
                    cancel);
            }
            else
            {
                CheckStamina();
            }
        }

        /// <summary>
        /// With empty stamina, this looks for an owned stamina item of the SUGOROKU_USER_STAMINA type.
        /// The header shows the owned count and the count after one use, for example 3 and 2. With
        /// no item, the button goes to the shop's consumables. Otherwise one item is used and the
        /// start request follows.
        /// </summary>
        private void CheckStamina()
        {
            if (MngStamina.IsEmpty)
            {
                var itemData = MngItemData.HaveList.Find(c =>
                    c.ItemType == ITEM_TYPE.RECOVER &&
                    c.ItemEffectType == ITEM_EFFECT_TYPE.SUGOROKU_USER_STAMINA);
                
                var lackItem = itemData == null;
                
                var header = lackItem
                    ? SYSTEM_TEXT_ID.Mypage_LackStaminaRecoverItem.ToText()
                    : SYSTEM_TEXT_ID.Mypage_HaveStaminaRecoverItemFormat.FormatWith(itemData.ItemName
                        , itemData.HaveCount
                        , itemData.HaveCount - 1u);
                
                var action = lackItem
                    ? new System.Action(ShopScene.CenterOnConsumable)
                    : () =>
                    {
                        MngItemData.SendUseItemPlayer(itemData, 1, OnSendSugorokuStart);
                    };

                // Assigned with =, so the button runs only this latest action rather than adding
                // to earlier ones.
                That.DialogUI.LackStaminaDialog.mReleasedOnce = action;
                That.DialogUI.LackStaminaDialog.Open(header, lackItem);
            }
            else
            {
                OnSendSugorokuStart();
            }
        }

        /// <summary>
        /// Puts the applied member, the town character ID and the applied items into
        /// MngSugorokuInfo before SendStart; the dialog closes on every result code before
        /// OnRecvSugorokuStart handles it.
        /// </summary>
        private void OnSendSugorokuStart()
        {
            //ここで選択している育成キャラとキャラを送る
            DigestManager.SetCurrentSceneName(SceneName.Sugoroku);
            MngSugorokuInfo.NurtureMemberId = mNurtureMemberId;
            MngSugorokuInfo.TownCharaId = mTownCharaUniqueId;
            
            MngSugorokuInfo.BringingItemDataList.SetBringingItemList(mUseItemIdList,SelectMember);
            
            MngSugorokuInfo.SendStart(resultCode =>
            {
                DialogSugoroku.Close();
                OnRecvSugorokuStart(resultCode);
            });
        }

        /// <summary>
        /// 育成メンバー決定
        /// </summary>
        private void OnReleasedApplyMember()
        {
            // Commits the pending pick; SelectMember, the item panel and the start request use
            // mNurtureMemberId from here on.
            mNurtureMemberId = mSelectedMemberId;
        }

        /// <summary>
        /// 現在選択している育成メンバーがデフォルト値のままの場合と、育成絞込するたびに通常時の値に戻す
        /// </summary>
        private void OnReleasedCancelMember()
        {
            // Discards the pending pick on screen by redrawing with the applied member and applied
            // items; mSelectedMemberId is reset from mNurtureMemberId when the change button is
            // next pressed.
            DialogSugoroku.UpdateNurtureMemberUI(SelectMember);
            DialogSugoroku.UpdateItemUI(SelectMember,mUseItemIdList);
        }

        private void OnReleaseRecommended()
        {
            // Picks the recommended member as if its row had been tapped, so it is only staged and
            // still needs apply.
            var recommendMember = mMemberDataList.ToArray().FindSugorokuRecommendMember();
             
            var memberIndex = FindMemberIndex(recommendMember.MemberID);
            OnReleasedMemberScrollItem(memberIndex);
        }

        /// <summary>
        /// 持っていくアイテムデータ決定
        /// </summary>
        private void OnReleasedApplyItem()
        {
            // Copies each pending slot into the applied slot at the same index; both arrays have
            // ITEM_MAX slots.
            mUseItemIdList.ForEach((item, index) =>
            {
                mUseItemIdList[index] = mCheckedItemIdList[index];
            });
        }

        /// <summary>
        /// 選択しているデータがデフォルトの場合と、育成キャラが変更されるたびに通常時の値に戻す
        /// </summary>
        private void OnReleasedCancelItem()
        {
            // Redraws from the applied items; pending picks stay in mCheckedItemIdList until the
            // change button reloads them from mUseItemIdList.
            DialogSugoroku.UpdateItemUI(SelectMember, mUseItemIdList);
        }

        /// <summary>
        /// The stamina error and the invalid-town-character error each get their own message, and
        /// any other failure shows its code; each error raises the end event and returns. Only
        /// success saves the nurture member to the cache that OnBegin reads back and moves to the
        /// SUGOROKU state.
        /// </summary>
        private void OnRecvSugorokuStart(RESULT_CODE result)
        {
            if (result == RESULT_CODE.ERROR_NEED_STAMINA)
            {           
                OkDialogUI.Open(
                    SYSTEM_TEXT_ID.MyPage_DialogMessage_Stamina_Title.ToText(), null 
                    );
                EventManager.mSugorokuEnd.Call();
                return;
            }

            if (result == RESULT_CODE.ERROR_INVALID_TOWN_CHARA)
            {
                OkDialogUI.Open(SYSTEM_TEXT_ID.MyPage_DialogMessage_Character_Not_Have.FormatWith(GameData.SceneData.MyPageData.TownCharaName), null 
                    );
                EventManager.mSugorokuEnd.Call();
                return;
            }
            
            if (result != RESULT_CODE.SUCCESS)
            {
                OkDialogUI.Open(SYSTEM_TEXT_ID.MyPage_DialogMessage_SugorokuStartError.FormatWith(result), null 
                    );
                EventManager.mSugorokuEnd.Call();
                return;
            }
            
            GameData.CacheData.Save(CacheDataType.PREV_SUGOROKU_MEMBER_ID,MngSugorokuInfo.NurtureMemberId);
            
            That.SetState(MyPageState.SUGOROKU);
        }
        
        //育成メンバー変更表示
        private void OnReleasedMemberChangeButton()
        {
            // The pending pick starts at the applied member so the list opens with that row
            // framed.
            mSelectedMemberId = mNurtureMemberId;
            DialogSugoroku.ShowMemberList(mMemberDataList);
        }

        //持っていくアイテム変更選択
        private void OnReleasedItemChangeButton()
        {
            //現在の使用予定を表示
            mCheckedItemIdList.ForEach((itemMst, i) =>
            {
                // Reloads the pending picks from the applied items, so edits cancelled earlier are
                // dropped.
                mCheckedItemIdList[i] = mUseItemIdList[i];
            });

            // 0 when every slot is empty, otherwise slot 0's ItemID as uint; for example an
            // applied item with ItemID 12 gives mSelectedItemId 12 and shows that item's
            // description.
            var itemId = mCheckedItemIdList.All(c => c == null) ? 0 : (uint)mCheckedItemIdList[0].ItemID;
            
            mSelectedItemId = itemId;
            
            DialogSugoroku.ShowItemList(mItemDataList);

            if (itemId != 0)
            {
                var selectedItem = FindItemrData(itemId);
                var description = SYSTEM_TEXT_ID.MyPage_DialogSugoroku_ItemDescriptionFormat.ToText();
                DialogSugoroku.UpdateItemDescription(description,selectedItem.ItemName,selectedItem.ItemDetail);
            }
        }

        /// <summary>
        /// Chooses the map by SelectMember's top position, meaning the applied member rather than
        /// the pending pick; the line shape data is the same for both.
        /// </summary>
        private void OnReleaseMiniMapButton()
        {
            //投手はPitcherMiniMapDataList、野手はBatterMiniMapDataList
            var mapData = SelectMember.TopPosition.IsPitcher() ? MngSugorokuInfo.PitcherMiniMapDataList : MngSugorokuInfo.BatterMiniMapDataList;

            //マップの形状
            var mapLineData = MngSugorokuInfo.MiniMapLineDataList;
            
            That.DialogUI.DialogMiniMap.Open(mapData, mapLineData);
        }

        /// <summary>
        /// List.FindIndex returns -1 when no member has the ID.
        /// </summary>
        private int FindMemberIndex(ulong memberId)
        {
            return mMemberDataList.FindIndex(c => c.MemberID == memberId);
        }
        
        /// <summary>
        /// Bounds-checked so -1 from FindMemberIndex, or any index outside the list, gives null.
        /// </summary>
        private MemberDataWithMst FindMemberData(int index)
        {
            return index < 0 || index >= mMemberDataList.Count? null : mMemberDataList[index];
        }
        
        /// <summary>
        /// An unknown ID becomes -1 and then null.
        /// </summary>
        private MemberDataWithMst FindMemberData(ulong memberId)
        {
            return FindMemberData(FindMemberIndex(memberId));
        }
        
        /// <summary>
        /// Returns -1 when no item has the ID, including ID 0 for no selection.
        /// </summary>
        private int FindItemIndex(ulong itemId)
        {
            return mItemDataList.FindIndex(c => c.ItemID == itemId);
        }

        /// <summary>
        /// Bounds-checked so -1 or an index outside the list gives null.
        /// </summary>
        private ItemDataWithMst FindItemData(int index)
        {
            return index < 0 || index >= mItemDataList.Count? null : mItemDataList[index];
        }
        
        /// <summary>
        /// An unknown ID becomes -1 and then null.
        /// </summary>
        private ItemDataWithMst FindItemrData(ulong itemId)
        {
            return FindItemData(FindItemIndex(itemId));
        }

        /// <summary>
        /// Detaches the EventManager handler added in OnBegin; the DialogSugoroku handlers are not
        /// detached here.
        /// </summary>
        protected override void OnDestroy()
        {
            EventManager.mOpenSugorokuStartDialog -= OpenSugorokuStartDialog;
        }
    }
}
