/*
 * Wraps the server's debug cheat commands so that debug screens can change the current player's
 * money, inventory, presents, members, missions and equipment with one call each. Almost every
 * method ends in Protocol.Sync.SendCheatCommand with a CHEAT_ID and a positional object array, and
 * passes the caller's onCompleted through as that command's callback. Methods that act on many ids
 * or members queue one request per entry in a MultiTask and hand onCompleted to Play. Multi-step
 * flows chain methods of the form Action<Action> in a SingleTask, sometimes with a CoroutineUtils
 * wait step between them. Some flows read client-side tables and manager lists (ClItemTable,
 * ClNewCharacterTable, MngMemberData, MngDebugEquipData) to pick their targets.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SydeRel;
using LordaNia;
using Selsatia.Common;
using Selsatia.Common.Users;
using Selsatia.Scenes.DebugMenu;

public static class CheatProtocol
{
    /// <summary>
    /// Default message text attached to every present sent from here, unless a caller passes its
    /// own message.
    /// </summary>
    const string PRESENT_MESSAGE = "デバッグメニューから付与";

    public static void SendUpdatePlayerMoneyMax(Action onCompleted = null)
    {
        // Fixed upper value for the debug menu. It goes through the int overload, so the server
        // gets a single int argument.
        SendUpdatePlayerMoney(99999, onCompleted);
    }

    public static void SendUpdatePlayerMoneyRandom(Action onCompleted = null)
    {
        SendUpdatePlayerMoney(RandomUtils.Range(0, 100000), onCompleted);
    }

    public static void SendUpdatePlayerMoneyMin(Action onCompleted = null)
    {
        SendUpdatePlayerMoney(0, onCompleted);
    }

    /// <summary>
    /// Text overload for input fields. 0 is the fallback value given to ToIntOrDefault, so text
    /// that doesn't convert sets the money to that value instead of throwing.
    /// </summary>
    public static void SendUpdatePlayerMoney(string gameMoney, Action onCompleted = null)
    {
        SendUpdatePlayerMoney(gameMoney.ToIntOrDefault(0), onCompleted);
    }

    public static void SendUpdatePlayerMoney(int gameMoney, Action onCompleted = null)
    {
        // The argument array holds only the new amount, so the command sets the money to that
        // value rather than adding to it.
        Protocol.Sync.SendCheatCommand(CHEAT_ID.UPDATE_PLAYER_MONEY, new object[]{gameMoney}, onCompleted);
    }
    
    public static void SendUpdateBuildingInventoryList(ClBuildingBaseMst[] buildingList, uint level, uint count, Action onCompleted = null)
    {
        // Maps each master row to its BuildingId and defers to the id overload. Level and count
        // are shared by every building.
        SendUpdateBuildingInventoryList(buildingList.Select(c => c.BuildingId).ToArray(), level, count, onCompleted);
    }

    public static void SendUpdateBuildingInventoryList(uint[] idList, uint level, uint count, Action onCompleted = null)
    {
        // Each id gets its own UPDATE_BUILDING_INVENTORY request with arguments (id, level,
        // count). The task's onEnded stands in for the request's callback, and onCompleted goes to
        // Play only. For example, three ids make three requests and one final callback.
        MultiTask task = new MultiTask();
        
        idList.ForEach(c => {
            task.Add(onEnded => Protocol.Sync.SendCheatCommand(CHEAT_ID.UPDATE_BUILDING_INVENTORY, new object[]{ c, level, count }, onEnded));
        });

        task.Play(onCompleted);
    }

    public static void SendUpdateBuildingInventory(uint id, uint level, uint count, Action onCompleted = null)
    {
        Protocol.Sync.SendCheatCommand(CHEAT_ID.UPDATE_BUILDING_INVENTORY, new object[]{ id, level, count }, onCompleted);
    }

    public static void SendAddItemList(ClItemMst[] itemList, uint count, Action onCompleted = null)
    {
        SendAddItemList(itemList.Select(c => c.ItemId).ToArray(), count, onCompleted);
    }

    public static void SendAddItemList(uint[] idList, uint count, Action onCompleted = null)
    {
        // Same pattern as the building list: one ADD_ITEM request per id, each with the same
        // count, and onCompleted handed to Play.
        MultiTask task = new MultiTask();
        
        idList.ForEach(c => {
            task.Add(onEnded => Protocol.Sync.SendCheatCommand(CHEAT_ID.ADD_ITEM, new object[]{ c, count }, onEnded));
        });

        task.Play(onCompleted);
    }

    public static void SendAddItem(uint id, uint count, Action onCompleted = null)
    {
        Protocol.Sync.SendCheatCommand(CHEAT_ID.ADD_ITEM, new object[]{ id, count }, onCompleted);
    }

    public static void SendAddDummyEquip(Action onCompleted = null)
    {
        // Sent with an empty argument array, so the server alone decides what is added.
        Protocol.Sync.SendCheatCommand(CHEAT_ID.ADD_DUMMY_EQUIP, new object[]{ }, onCompleted);
    }

    /// <summary>
    /// limitTime is forwarded unchanged to every present in this batch; 0 is the default used
    /// throughout this class.
    /// </summary>
    public static void SendAddAllRewardType(long limitTime = 0, Action onCompleted = null)
    {
        // データをまとめて取得
        ClItemMst[] itemList = ClItemTable.Items;
        // The whole character and building tables are read once here and searched below, so the
        // lookups don't reread the tables.
        ClNewCharacterMst[] charaList = ClNewCharacterTable.Items;
        // Only entry 0 of this array is used below, as the building present.
        ClBuildingBaseMst[] buildingList = ClBuildingBaseTable.Items;
        
        // 希少度1と2のアイテムを取得
        uint[] itemIdList = new []{
            ClItemTable.FindAtRare(itemList, 1).ItemId,
            ClItemTable.FindAtRare(itemList, 2).ItemId,
        };
        
        // 希少度が最初と記念のピッチャーとバッターのカードIDを取得
        uint[] cardIdList = new []{
            (uint)charaList.Find(c => c.Rare == RARE.RARE_1 && c.IsTopPositionPitcher).CardId,
            (uint)charaList.Find(c => c.Rare == RARE.RARE_2 && c.IsTopPositionPitcher).CardId,
            
            (uint)charaList.Find(c => c.Rare == RARE.RARE_1 && c.IsTopPositionFielder).CardId,
            (uint)charaList.Find(c => c.Rare == RARE.RARE_2 && c.IsTopPositionFielder).CardId,
        };
        
        // 建物は球場
        uint buildingId = buildingList[0].BuildingId;
        
        // 送信する
        MultiTask task = new MultiTask();
        // The three currency presents pass "0" through the string overloads, so each amount is
        // what ToUIntOrDefault makes of "0", and the present detail id is 0.
        task.Add(onEnded => SendAddDraftPointPresent("0", limitTime, onEnded));
        task.Add(onEnded => SendAddGameMoneyPresent("0", limitTime, onEnded));
        task.Add(onEnded => SendAddBillingPointPresent("0", limitTime, onEnded));
        // Counting this line and the next two, the batch holds 3 currency presents, 2 items, 4
        // character cards and 1 building, so 10 requests before onCompleted runs.
        itemIdList.ForEach(c => task.Add(onEnded => SendAddPresent(PRESENT_TYPE.ITEM, 1, PRESENT_MESSAGE, limitTime, c, onEnded)));
        cardIdList.ForEach(c => task.Add(onEnded => SendAddPresent(PRESENT_TYPE.CHARA, 1, PRESENT_MESSAGE, limitTime, c, onEnded)));
        task.Add(onEnded => SendAddPresent(PRESENT_TYPE.BUILDING, 1, PRESENT_MESSAGE, limitTime, buildingId, onEnded));
        task.Play(onCompleted);
    }
    
    public static void SendAddCharaPresentAtRandom(long limitTime = 0, Action onCompleted = null)
    {
        // Picks one random card id from the character table and sends it as a single CHARA present
        // of amount 1.
        SendAddPresent(PRESENT_TYPE.CHARA, 1, PRESENT_MESSAGE, limitTime, (uint)ClNewCharacterTable.GetCardIdAtRandom(), onCompleted);
    }

    public static void SendAddItemPresentAtRandom(long limitTime = 0, Action onCompleted = null)
    {
        SendAddPresent(PRESENT_TYPE.ITEM, 1, PRESENT_MESSAGE, limitTime, ClItemTable.Items.ElementAtRandom().ItemId, onCompleted);
    }
    
    public static void SendAddBuildingPresentAtRandom(long limitTime = 0, Action onCompleted = null)
    {
        // Draws from ListWithoutStadium, so this random building present is never taken from
        // outside that list.
        SendAddPresent(PRESENT_TYPE.BUILDING, 1, PRESENT_MESSAGE, limitTime, ClBuildingBaseTable.ListWithoutStadium.ElementAtRandom().BuildingId, onCompleted);
    }

    public static void SendAddGameMoneyPresentAtRandom(long limitTime, Action onCompleted = null)
    {
        // The random amount is cast to uint before it is sent. The same holds for the
        // billing-point and draft-point versions below, with their wider ranges.
        SendAddGameMoneyPresent((uint)RandomUtils.Range(1, 99999), limitTime, onCompleted);
    }

    public static void SendAddGameMoneyPresent(string value, long limitTime = 0, Action onCompleted = null)
    {
        // 1u is the fallback value given to the converter, so text that doesn't convert still
        // sends an amount of 1.
        SendAddGameMoneyPresent(value.ToUIntOrDefault(1u), limitTime, onCompleted);
    }

    public static void SendAddGameMoneyPresent(uint value, long limitTime, Action onCompleted = null)
    {
        // Currency presents carry no detail id, so 0 goes in the presentDetailId slot.
        SendAddPresent(PRESENT_TYPE.MONEY, value, PRESENT_MESSAGE, limitTime, 0, onCompleted);
    }

    public static void SendAddBillingPointPresentAtRandom(long limitTime, Action onCompleted = null)
    {
        SendAddBillingPointPresent((uint)RandomUtils.Range(1, 999999), limitTime, onCompleted);
    }

    public static void SendAddBillingPointPresent(string value, long limitTime = 0, Action onCompleted = null)
    {
        SendAddBillingPointPresent(value.ToUIntOrDefault(1u), limitTime, onCompleted);
    }

    public static void SendAddBillingPointPresent(uint value, long limitTime, Action onCompleted = null)
    {
        // Builds the same ADD_PRESENT request as SendAddGameMoneyPresent, with PRESENT_TYPE.MONEY
        // and detail id 0.
        SendAddPresent(PRESENT_TYPE.MONEY, value, PRESENT_MESSAGE, limitTime, 0, onCompleted);
    }
    
    public static void SendAddDraftPointPresentAtRandom(long limitTime, Action onCompleted = null)
    {
        SendAddDraftPointPresent((uint)RandomUtils.Range(1, 999999999), limitTime, onCompleted);
    }

    /// <summary>
    /// Despite the name, no random value is drawn here. It queues count presents, each with the
    /// amount converted from "1"; for example, count 5 makes 5 separate requests. count.Times
    /// decides what a zero or negative count does.
    /// </summary>
    public static void SendAddDraftPointPresentAtRandom(int count, long limitTime = 0, Action onCompleted = null)
    {
        MultiTask task = new MultiTask();
        count.Times(() => task.Add(onEnded => SendAddDraftPointPresent("1", limitTime, onEnded)));
        task.Play(onCompleted);
    }
    
    public static void SendAddDraftPointPresent(string value, long limitTime = 0, Action onCompleted = null)
    {
        SendAddDraftPointPresent(value.ToUIntOrDefault(1u), limitTime, onCompleted);
    }
    
    public static void SendAddDraftPointPresent(uint value, long limitTime, Action onCompleted = null)
    {
        SendAddPresent(PRESENT_TYPE.DRAFT_POINT, value, PRESENT_MESSAGE, limitTime, 0, onCompleted);
    }

    public static void SendAddDraftPointPresentWithMessage(string message, Action onCompleted = null)
    {
        // Sends a draft-point present with amount 0 and no time limit, so only the message varies.
        SendAddPresent(PRESENT_TYPE.DRAFT_POINT, 0, message, 0, 0, onCompleted);
    }
    
    public static void SendAddPresent(PRESENT_TYPE presentType, uint amount, string message, long limitTime, uint presentDetailId, Action onCompleted = null)
    {
        // The server reads these by position: type as int, amount, message, limit time, then
        // detail id. Any new field has to keep this order.
        var args = new object[] { (int)presentType, amount, message, limitTime, presentDetailId };
        Protocol.Sync.SendCheatCommand(CHEAT_ID.ADD_PRESENT, args, onCompleted);
    }

    public static void SendAddMemberContractPeriodAll(string amount, Action onCompleted = null)
    {
        // 1 is the fallback for text that doesn't convert, so bad input adds one period to every
        // member.
        SendAddMemberContractPeriodAll(amount.ToIntOrDefault(1), onCompleted);
    }

    public static void SendAddMemberContractPeriodAll(int amount, Action onCompleted = null)
    {
        // Reads the member list as it is at call time; members added later are not included in
        // this batch.
        var memberList = MngMemberData.List;
        MultiTask task = new MultiTask();
        // One request per member. Each goes through SendMemberContractPeriod, so each member's
        // amount may be clamped on its own.
        memberList.ForEach(c => task.Add(onEnded => SendMemberContractPeriod(c, amount, onEnded)));
        task.Play(onCompleted);
    }

    public static void SendSubMemberContractPeriodAll(string amount, Action onCompleted = null)
    {
        SendSubMemberContractPeriodAll(amount.ToIntOrDefault(-1), onCompleted);
    }

    public static void SendSubMemberContractPeriodAll(int amount, Action onCompleted = null)
    {
        // Negates the amount and reuses the add path, so a positive value here shortens contracts;
        // for example, 3 becomes -3 for each member.
        SendAddMemberContractPeriodAll(-amount, onCompleted);
    }

    public static void SendMemberContractPeriod(MemberDataWithMst memberData, int amount, Action onCompleted = null)
    {
        // 契約期間が１にまで減らないように調整
        int currentPeriod = Math.Max(0, memberData.RemainContractPeriod);
        // Clamps the change so the computed period lands at 1 whenever it would reach 1 or less.
        // For example, with 5 remaining and -10 requested, 5 + -10 is -5, so amount becomes -(5 -
        // 1) = -4 and the result is 1. With 0 remaining and 0 requested, amount becomes 1.
        if (currentPeriod + amount <= 1)
        {
            amount = -(currentPeriod - 1);
        }
        
        // The server receives the member id and the possibly adjusted delta, not the target
        // period.
        var args = new object[] { memberData.MemberID, amount };
        Protocol.Sync.SendCheatCommand(CHEAT_ID.ADD_MEMBER_CONTRACT_PERIOD, args, onCompleted);
    }

    public static void SendMemberTensionAll(TENSION_TYPE type, Action onCompleted = null)
    {
        // With no members this returns before sending anything, and onCompleted is not called.
        if (MngMemberData.List.IsEmpty())
        {
            return;
        }
        // Unlike the per-member methods, every member id is turned into a string and packed as
        // JSON into a single argument, so one request changes all members' tension at once.
        var idList = MngMemberData.List.Select(c => c.MemberID.ToString()).ToArray();
        var args = new object[] { idList.toJSONData(), (int)type };
        Protocol.Sync.SendCheatCommand(CHEAT_ID.CHANGE_MEMBER_TENSION, args, onCompleted);
    }

    public static void SendMemberParamMax(Action onComplated = null)
    {
        // Takes no arguments, so the server decides which members are raised and by how much.
        Protocol.Sync.SendCheatCommand(CHEAT_ID.UPDATE_MEMBER_ALL_PARAM_MAX, new string[]{ }, onComplated);
    }
    
    public static void SendContractPowerfulDepotMemberAndParamMax(Action onCompleted = null)
    {
        // Runs in this order: contract the depot members, a frame wait, then raise the parameters
        // of members.
        SingleTask task = new SingleTask();
        task.Add(SendContractPowerfulDepotMember);
        task.Add(CoroutineUtils.CallWaitForSecondFrame);
        task.Add(SendMemberParamMax);
        task.Play(onCompleted);
    }

    public static void SendContractPowerfulDepotMember(Action onCompleted = null)
    {
        // Adds the strongest characters to the depot, then calls MngLoadInfo.SetRecvEventAndSend
        // and contracts all depot members while ignoring result codes. The CoroutineUtils wait
        // steps separate the three requests.
        SingleTask task = new SingleTask();
        task.Add(SendAddPowerfulDepotMember);
        task.Add(CoroutineUtils.CallWaitForSecondFrame);
        task.Add(MngLoadInfo.SetRecvEventAndSend);
        task.Add(CoroutineUtils.CallWaitForSecondFrame);
        task.Add(MngDepotMemberData.SendContractDepotMemberAllIgnoreResultCode);
        task.Play(onCompleted);
    }

    public static void SendAddPowerfulDepotMember(Action onCompleted = null)
    {
        // スターターと救援とセットアッパーとクローザーから、レアリティの高い人を倉庫に追加する
        var starterList = ClNewCharacterTable.StarterList.OrderBy(c => -(int)c.Rare).Distinct(c => c.CharaId).Take(2).ToArray();
        // Each pitching list is sorted by descending rarity by negating Rare; LINQ's OrderBy is
        // stable, so ties keep table order. Distinct by CharaId keeps one card per character, then
        // at most two are taken.
        var reliefList = ClNewCharacterTable.ReliefList.OrderBy(c => -(int)c.Rare).Distinct(c => c.CharaId).Take(2).ToArray();
        var setupperList = ClNewCharacterTable.SetupperList.OrderBy(c => -(int)c.Rare).Distinct(c => c.CharaId).Take(2).ToArray();
        var closerList = ClNewCharacterTable.CloserList.OrderBy(c => -(int)c.Rare).Distinct(c => c.CharaId).Take(2).ToArray();
        // Up to 16 slots: the best card of each pitching role, then the second best of each, then
        // the best card for each of the eight fielding positions. Short lists yield null through
        // ElementAtOrDefault or FirstOrDefault, and NotNull drops those. For example, a relief
        // list with one entry leaves 15 card ids.
        int[] cardIdList = new ClNewCharacterMst[]
        {
            // 早いポジション
            starterList.ElementAtOrDefault(0),
            reliefList.ElementAtOrDefault(0),
            setupperList.ElementAtOrDefault(0),
            closerList.ElementAtOrDefault(0),
            
            starterList.ElementAtOrDefault(1),
            reliefList.ElementAtOrDefault(1),
            setupperList.ElementAtOrDefault(1),
            closerList.ElementAtOrDefault(1),
            
            // 遅いポジション
            ClNewCharacterTable.CatcherList.OrderBy(c => -(int)c.Rare).FirstOrDefault(),
            ClNewCharacterTable.FirstList.OrderBy(c => -(int)c.Rare).FirstOrDefault(),
            ClNewCharacterTable.SecondList.OrderBy(c => -(int)c.Rare).FirstOrDefault(),
            ClNewCharacterTable.ThirdList.OrderBy(c => -(int)c.Rare).FirstOrDefault(),
            ClNewCharacterTable.ShortList.OrderBy(c => -(int)c.Rare).FirstOrDefault(),
            ClNewCharacterTable.LeftList.OrderBy(c => -(int)c.Rare).FirstOrDefault(),
            ClNewCharacterTable.CenterList.OrderBy(c => -(int)c.Rare).FirstOrDefault(),
            ClNewCharacterTable.RightList.OrderBy(c => -(int)c.Rare).FirstOrDefault()
            
        }.NotNull().Select(c => c.CardId).ToArray();
        // Sends every collected card id once, each as its own ADD_DEPOT_MEMBER request.
        SendAddDepotMember(cardIdList, onCompleted);
    }

    public static void SendAddDepotMember(int[] cardIdList, Action onCompleted = null)
    {
        MultiTask task = new MultiTask();
        cardIdList.ForEach(c => task.Add(onEnded => SendAddDepotMemberOne(c, onEnded)));
        task.Play(onCompleted);
    }

    public static void SendAddDepotMember(int[] cardIdList, string count, Action onCompleted = null)
    {
        // 1 is the fallback value for text that doesn't convert.
        SendAddDepotMember(cardIdList, count.ToIntOrDefault(1), onCompleted);
    }

    public static void SendAddDepotMember(int[] cardIdList, int count, Action onCompleted = null)
    {
        MultiTask task = new MultiTask();
        // Each of the count requests picks a random card from cardIdList, so the same card can be
        // added more than once. For example, count 3 with two ids makes 3 requests drawn from
        // those two.
        count.Times(() => task.Add(onEnded => SendAddDepotMemberOne(cardIdList.ElementAtRandom(), onEnded)));
        task.Play(onCompleted);
    }

    public static void SendAddDepotMemberOne(int cardId, Action onCompleted = null)
    {
        var args = new object[] { cardId };
        Protocol.Sync.SendCheatCommand(CHEAT_ID.ADD_DEPOT_MEMBER, args, onCompleted);
    }

    public static void SendResetPlayerData(Action onCompleted = null)
    {
        // The fade to the Title scene starts first; the reset request is sent only from inside its
        // completion callback.
        LoadingManager.StartFadeOutTransition(SceneName.Title, () =>
        {
            var args = new object[] {};
            Protocol.Sync.SendCheatCommand(CHEAT_ID.RESET_PLAYER, args, () => {
                // Protocol.Clear waits until the reset response has been received and a frame has
                // ended, so the reset goes out on the protocol state that existed before it.
                // onCompleted runs only after the clear.
                CoroutineUtils.CallWaitForEndOfFrame(() =>
                {
                    Protocol.Clear();
                    onCompleted.Call();
                });
            });
        });
    }

    public static void SendClearMission(uint[] missionIdList, Action onCompleted = null)
    {
        MultiTask task = new MultiTask();
        // One CLEAR_MISSION request per id, through the single-id overload below.
        missionIdList.ForEach(c => task.Add(onEnded => SendClearMission(c, onEnded)));
        task.Play(onCompleted);
    }

    public static void SendClearMission(uint missionId, Action onCompleted = null)
    {
        var args = new object[] { missionId };
        Protocol.Sync.SendCheatCommand(CHEAT_ID.CLEAR_MISSION, args, onCompleted);
    }

    public static void SendAllClearMission(Action onCompleted = null)
    {
        // Same command as SendClearMission, but with an empty argument array instead of a mission
        // id, so the server tells the two apart by the arguments.
        Protocol.Sync.SendCheatCommand(CHEAT_ID.CLEAR_MISSION, new object[]{}, onCompleted);
    }

    public static void SendAllClearEventMission(Action onCompleted = null)
    {
        Protocol.Sync.SendCheatCommand(CHEAT_ID.CLEAR_MISSION_EVENT, new object[]{}, onCompleted);
    }

    public static void SendAllClearAndGetMission(Action onCompleted = null)
    {
        // The rewards are requested only after the clear step has completed, so the missions just
        // cleared are already done when the rewards are fetched.
        SingleTask task = new SingleTask();
        task.Add(SendAllClearMission);
        task.Add(MngMissionData.SendGetMissionRewardAll);
        task.Play(onCompleted);
    }

    public static void SendBuyItNowAddCharacter(Action onCompleted = null)
    {
        Protocol.Sync.SendCheatCommand(CHEAT_ID.ADD_SUMMARY_DRAFT_CHARA, new object[]{}, onCompleted);
    }

    public static void SendLoginTimeReset(Action onCompleted = null)
    {
        Protocol.Sync.SendCheatCommand(CHEAT_ID.LOGIN_TIME_RESET, new object[]{}, onCompleted);
    }

    public static void SendSkipTutorial(Action onCompleted = null)
    {
        Protocol.Sync.SendCheatCommand(CHEAT_ID.SKIP_TUTORIAL, new object[]{}, onCompleted);
    }

    // 装備を一つずつ持たせる
    public static void SendAddEquipAll(Action onCompleted = null)
    {
        // UpdateList runs before List is read, so the batch is built from a refreshed list.
        MngDebugEquipData.UpdateList();
        var list = MngDebugEquipData.List;
        MultiTask task = new MultiTask();
        // Each equipment is sent with base card 0 and its mAverageParam used for all seven stats.
        list.ForEach(c => task.Add(onEnded => SendAddEquip(c.mEquipId, 0, c.mAverageParam, onEnded)));
        task.Play(onCompleted);
    }
    
    // 指定のグレードの装備を持たせる
    public static void SendAddEquipAllAtGrade(int grade, Action onCompleted = null)
    {
        MngDebugEquipData.UpdateList();
        // Keeps only entries whose mGrade equals grade exactly; a grade with no matches gives an
        // empty batch.
        var list = MngDebugEquipData.List.FindAll(c => c.mGrade == grade);
        MultiTask task = new MultiTask();
        list.ForEach(c => task.Add(onEnded => SendAddEquip(c.mEquipId, 0, c.mAverageParam, onEnded)));
        task.Play(onCompleted);
    }

    public static void SendAddEquip(int equipId, int baseCardId, int paramValue, Action onCompleted = null)
    {
        // Copies the one value into all seven stat slots of the full overload.
        SendAddEquip(equipId, baseCardId, paramValue, paramValue, paramValue, paramValue, paramValue, paramValue, paramValue, onCompleted);
    }
    
    public static void SendAddEquip(
        int equipId, 
        int baseCardId, 
        int hitTech,
        int hitPower,
        int speed,
        int throwTech,
        int throwPower,
        int thworChangeBall,
        int defense, Action onCompleted = null)
    {
        // The order is positional on the server side: equipment id, base card id, then the seven
        // stats in this order.
        var args = new object[]{
            equipId, 
            baseCardId,
            hitTech,
            hitPower,
            speed,
            throwTech,
            throwPower,
            thworChangeBall,
            defense
        };
        Protocol.Sync.SendCheatCommand(CHEAT_ID.ADD_EQUIP, args, onCompleted);
    }

    // 装備品をプレゼントに渡す
    public static void SendAddEquipPresentAll(string message = PRESENT_MESSAGE, int limitTime = 0, Action onCompleted = null)
    {
        MngDebugEquipData.UpdateList();
        var list = MngDebugEquipData.List;
        MultiTask task = new MultiTask();
        // Same source list as SendAddEquipAll, but each equipment is sent as a present carrying
        // the given message and limit time.
        list.ForEach(c => task.Add(onEnded => SendAddEquipPresent(c.mEquipId, 0, c.mAverageParam, message, limitTime, onEnded)));
        task.Play(onCompleted);
    }

    public static void SendAddEquipPresent(int equipId, int baseCardId, int paramValue, string message = PRESENT_MESSAGE, int limitTime = 0, Action onCompleted = null)
    {
        SendAddEquipPresent(equipId, baseCardId, paramValue, paramValue, paramValue, paramValue, paramValue, paramValue, paramValue, message, limitTime, onCompleted);
    }
    
    public static void SendAddEquipPresent(
        int equipId, 
        int baseCardId, 
        int hitTech,
        int hitPower,
        int speed,
        int throwTech,
        int throwPower,
        int thworChangeBall,
        int defense, string message = PRESENT_MESSAGE, int limitTime = 0, Action onCompleted = null)
    {
        // Same layout as ADD_EQUIP with message and limitTime added at the end, 11 values in all.
        // limitTime is an int here, not the long used by SendAddPresent.
        var args = new object[]{
            equipId, 
            baseCardId,
            hitTech,
            hitPower,
            speed,
            throwTech,
            throwPower,
            thworChangeBall,
            defense,
            message,
            limitTime
        };
        Protocol.Sync.SendCheatCommand(CHEAT_ID.ADD_EQUIP_PRESENT, args, onCompleted);
    }
    
    public static void SendAddMemberSkill(ulong memberId, int skillId, Action onCompleted = null)
    {
        // Targets one member by id; SendAddMembersSkill below sends only the skill id.
        var args = new object[]{ memberId, skillId };
        Protocol.Sync.SendCheatCommand(CHEAT_ID.ADD_MEMBER_SKILL, args, onCompleted);
    }

    public static void SendAddMembersSkill(int skillId, Action onCompleted = null)
    {
        var args = new object[]{ skillId };
        Protocol.Sync.SendCheatCommand(CHEAT_ID.ADD_MEMBERS_SKILL, args, onCompleted);
    }

    public static void SendUpdatePlayerTeamId(int teamId, Action onCompleted = null)
    {
        var args = new object[] { teamId };
        Protocol.Sync.SendCheatCommand(CHEAT_ID.UPDATE_PLAYER_TEAM_ID, args, onCompleted);
    }

    public static void SendUpdatePlayerData()
    {
        // No cheat command is sent here. It loads the team select scene, and only in that scene's
        // callback fades to Title and clears Protocol. There is no onCompleted to notify.
        TeamSelectScene.LoadLevel(() =>
            {
                LoadingManager.StartFadeOutTransition(SceneName.Title, () =>
                {
                    Protocol.Clear();
                });
            }
        );
    }

    public static void SendMaintenance(Action onCompleted = null)
    {
        Protocol.Sync.SendCheatCommand(CHEAT_ID.MAINTENANCE, new object[]{ }, onCompleted);
    }

    public static void SendUpdateMemberParamExpAll(Action onCompleted = null)
    {
        // Targets every member in MngMemberData.List with Int32.MaxValue as the value for each
        // request.
        SendUpdateMemberParamExpAll(MngMemberData.List, Int32.MaxValue, onCompleted);
    }

    public static void SendUpdateMemberParamExpAll(IList<MemberDataWithMst> memberList, int value, Action onCompleted = null)
    {
        MultiTask task = new MultiTask();
        // One request per member per parameter from UseParamListAtTopPosition, each with
        // value. Example: 30 members with 5 parameters each make 150 requests.
        memberList.ForEach(c => c.UseParamListAtTopPosition.ForEach(paramType => task.Add(onEnded => SendUpdateMemberParamExp(c.MemberID, paramType, value, onEnded))));
        task.Play(onCompleted);
    }

    public static void SendUpdateMemberParamExp(ulong memberId, PARAM_TYPE paramType, int value, Action onCompleted = null)
    {
        // The parameter type is sent as its int value, between the member id and the value.
        var args = new object[]{ memberId, (int)paramType, value };
        Protocol.Sync.SendCheatCommand(CHEAT_ID.UPDATE_MEMBER_PARAM_EXP, args, onCompleted);
    }

    public static void SendSimulateGacha(int gachaOrderId, int count, Action onCompleted = null)
    {
        var args = new object[]{ gachaOrderId, count };
        var protocol = Protocol.Sync;
        // Empty handlers are attached to both gacha-result notifications before the command is
        // sent, so the results that come back are received and discarded.
        protocol.Recv_cheat_gacha_rare_rate_notify_completed_once += param => {};
        protocol.Recv_cheat_gacha_chara_num_notify_completed_once += param => {};
        protocol.SendCheatCommand(CHEAT_ID.SIMULATE_GACHA, args, onCompleted);
    }

    public static void SendFullOpenBuildingList(Action onCompleted = null)
    {
        // Runs in this order: draft points to max, stadium level to max, clear all missions, then
        // collect all mission rewards.
        SingleTask task = new SingleTask();
        task.Add(DebugChangeDP.ChangeMax);
        task.Add(DebugChangeStadiumLevel.ChangeMax);
        task.Add(SendAllClearMission);
        task.Add(MngMissionData.SendGetMissionRewardAll);
        task.Play(onCompleted);
    }
}
