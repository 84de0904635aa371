/*
 * Declares plain message classes in pairs: a class with the fields of a request, and a matching
 * class ending in R whose int result field holds a RESULT_CODE, some with an extra payload. None
 * of them share state or call each other. Each offers a parameterless constructor that sets fields
 * to zero, an empty string, an empty array or a new nested object, and a copy constructor that
 * takes another instance. Each also has a ToString that passes the instance to
 * SydeRel.CJSONDataManager.ToJson with the argument 4 and chains Unescape and ToShiftJis on what
 * comes back. The R classes keep the code as an int, and setResult, getResult and ResultCode
 * convert between it and RESULT_CODE by plain casts.
 */
using SydeRel;

namespace LordaNia 
{
    /// <summary>
    /// Reply class that carries only a result code; its members are the template that every other
    /// class ending in R below repeats.
    /// </summary>
    public class RecvReadStoryTalkEventR 
    {
        /// <summary>
        /// Stored as int rather than RESULT_CODE, so the public field holds the enum's underlying
        /// number; callers that want the typed value read it through getResult or ResultCode.
        /// </summary>
        public int result;

        public RecvReadStoryTalkEventR() 
        {
            // A fresh instance holds 0, so ResultCode returns whichever RESULT_CODE value has the
            // underlying number 0 until setResult is called.
            this.result = 0;
        }

        public RecvReadStoryTalkEventR(RecvReadStoryTalkEventR n) 
        {
            // Copies the number as it is, so a code with no named RESULT_CODE member is carried
            // over unchanged; a null n throws when n.result is read.
            this.result = n.result;
        }

        public void setResult(RESULT_CODE _result) 
        {
            // Casting the enum to int keeps its underlying number; for example, a member whose
            // value is 3 leaves result at 3.
            result = ((int)_result);
        }
        
        public RESULT_CODE getResult() 
        {
            // The cast does not check the number against RESULT_CODE's members, so an int with no
            // matching member comes back as an unnamed enum value rather than raising an error.
            return ((RESULT_CODE)result);
        }
        
        public RESULT_CODE ResultCode 
        { 
            // Gives the same value as getResult but has no setter, so a change must go through
            // setResult or the public field.
            get { return (RESULT_CODE)this.result; } 
        }

        public override string ToString() 
        {
            // Builds the text in three chained calls: ToJson with this instance and 4, then
            // Unescape, then ToShiftJis on what that returns; if any step throws, ToString throws
            // too.
            return SydeRel.CJSONDataManager.ToJson<RecvReadStoryTalkEventR>(this, 4).Unescape().ToShiftJis();
        }
    }

    /// <summary>
    /// Request class with no fields, so both constructors do nothing and ToString works on an
    /// instance with nothing in it.
    /// </summary>
    public class RecvCheckGameEventSchedule 
    {

        public RecvCheckGameEventSchedule() 
        {
        }

        /// <summary>
        /// Ignores n entirely, so unlike the copy constructors that read fields of n, even a null
        /// argument does not throw here.
        /// </summary>
        public RecvCheckGameEventSchedule(RecvCheckGameEventSchedule n) 
        {
        }

        public override string ToString() 
        {
            return SydeRel.CJSONDataManager.ToJson<RecvCheckGameEventSchedule>(this, 4).Unescape().ToShiftJis();
        }
    }

    /// <summary>
    /// Handles the result the same way as RecvReadStoryTalkEventR: an int field that setResult,
    /// getResult and ResultCode cast to and from RESULT_CODE.
    /// </summary>
    public class RecvCheckGameEventScheduleR 
    {
        public int result;

        public RecvCheckGameEventScheduleR() 
        {
            // The zero default matches every other class ending in R, so code that inspects a
            // reply it never filled sees the same number everywhere.
            this.result = 0;
        }

        public RecvCheckGameEventScheduleR(RecvCheckGameEventScheduleR n) 
        {
            this.result = n.result;
        }

        public void setResult(RESULT_CODE _result) 
        {
            result = ((int)_result);
        }
        
        public RESULT_CODE getResult() 
        {
            return ((RESULT_CODE)result);
        }
        
        public RESULT_CODE ResultCode 
        { 
            get { return (RESULT_CODE)this.result; } 
        }

        public override string ToString() 
        {
            return SydeRel.CJSONDataManager.ToJson<RecvCheckGameEventScheduleR>(this, 4).Unescape().ToShiftJis();
        }
    }

    public class RecvConfirmCampaignSerialCode 
    {
        /// <summary>
        /// Starts as string.Empty rather than null, so a new instance always has a string to hand
        /// to ToJson.
        /// </summary>
        public string serial_code;

        public RecvConfirmCampaignSerialCode() 
        {
            this.serial_code = string.Empty;
        }

        public RecvConfirmCampaignSerialCode(RecvConfirmCampaignSerialCode n) 
        {
            // Passes the string reference on; strings cannot be changed in place, and reassigning
            // the field on one instance leaves the other as it was.
            this.serial_code = n.serial_code;
        }

        public override string ToString() 
        {
            return SydeRel.CJSONDataManager.ToJson<RecvConfirmCampaignSerialCode>(this, 4).Unescape().ToShiftJis();
        }
    }

    /// <summary>
    /// Reply for the serial code request above; it has only the result number, and the code itself
    /// is not echoed back.
    /// </summary>
    public class RecvConfirmCampaignSerialCodeR 
    {
        public int result;

        public RecvConfirmCampaignSerialCodeR() 
        {
            this.result = 0;
        }

        public RecvConfirmCampaignSerialCodeR(RecvConfirmCampaignSerialCodeR n) 
        {
            this.result = n.result;
        }

        public void setResult(RESULT_CODE _result) 
        {
            result = ((int)_result);
        }
        
        public RESULT_CODE getResult() 
        {
            return ((RESULT_CODE)result);
        }
        
        public RESULT_CODE ResultCode 
        { 
            get { return (RESULT_CODE)this.result; } 
        }

        public override string ToString() 
        {
            return SydeRel.CJSONDataManager.ToJson<RecvConfirmCampaignSerialCodeR>(this, 4).Unescape().ToShiftJis();
        }
    }

    public class RecvSerialCodeRewardNotify 
    {
        /// <summary>
        /// Free text, not a RESULT_CODE, and there is no setResult or getResult pair on this class;
        /// it defaults to an empty string.
        /// </summary>
        public string result_message;

        public RecvSerialCodeRewardNotify() 
        {
            this.result_message = string.Empty;
        }

        public RecvSerialCodeRewardNotify(RecvSerialCodeRewardNotify n) 
        {
            this.result_message = n.result_message;
        }

        public override string ToString() 
        {
            return SydeRel.CJSONDataManager.ToJson<RecvSerialCodeRewardNotify>(this, 4).Unescape().ToShiftJis();
        }
    }

    /// <summary>
    /// Another request class with no fields; copying it or printing it touches no data.
    /// </summary>
    public class RecvGetObDataList 
    {

        public RecvGetObDataList() 
        {
        }

        public RecvGetObDataList(RecvGetObDataList n) 
        {
        }

        public override string ToString() 
        {
            return SydeRel.CJSONDataManager.ToJson<RecvGetObDataList>(this, 4).Unescape().ToShiftJis();
        }
    }

    public class RecvGetObDataListR 
    {
        public int result;

        /// <summary>
        /// Sets the result to zero, matching the other replies; nothing else is stored in this
        /// reply.
        /// </summary>
        public RecvGetObDataListR() 
        {
            this.result = 0;
        }

        public RecvGetObDataListR(RecvGetObDataListR n) 
        {
            this.result = n.result;
        }

        public void setResult(RESULT_CODE _result) 
        {
            result = ((int)_result);
        }
        
        public RESULT_CODE getResult() 
        {
            return ((RESULT_CODE)result);
        }
        
        public RESULT_CODE ResultCode 
        { 
            get { return (RESULT_CODE)this.result; } 
        }

        public override string ToString() 
        {
            return SydeRel.CJSONDataManager.ToJson<RecvGetObDataListR>(this, 4).Unescape().ToShiftJis();
        }
    }

    public class RecvObMemberListNotify 
    {
        /// <summary>
        /// List of NewMemberData entries; the constructors never leave it null, but a caller can
        /// still assign null to the public field.
        /// </summary>
        public NewMemberData[] member_data;

        public RecvObMemberListNotify() 
        {
            // A zero-length array rather than null, so a fresh instance has Length 0 and copying
            // it runs the loop zero times.
            this.member_data = new NewMemberData[0];
        }

        public RecvObMemberListNotify(RecvObMemberListNotify n) 
        {
            // Sizes the new array from the source; n.member_data must not be null, because reading
            // Length on a null array throws NullReferenceException.
            this.member_data = new NewMemberData[n.member_data.Length];
            for (int i = 0; i < this.member_data.Length; i++) 
            {
                // Each element goes through NewMemberData's copy constructor, so the copy owns a
                // separate array. For example, a source with 3 entries gives a new 3-slot array,
                // and replacing a slot in one array leaves the other unchanged.
                this.member_data[i] = new NewMemberData(n.member_data[i]);
            }
        }

        public override string ToString() 
        {
            return SydeRel.CJSONDataManager.ToJson<RecvObMemberListNotify>(this, 4).Unescape().ToShiftJis();
        }
    }

    public class RecvObEquipListNotify 
    {
        /// <summary>
        /// Same layout as member_data above, but the elements are EquipData and the field has its
        /// own name, so both can be carried without confusion.
        /// </summary>
        public EquipData[] ob_equip_data_list;

        public RecvObEquipListNotify() 
        {
            this.ob_equip_data_list = new EquipData[0];
        }

        public RecvObEquipListNotify(RecvObEquipListNotify n) 
        {
            // The copy's length always equals the source's; a source whose list has 0 entries
            // gives a new empty array rather than sharing the old one.
            this.ob_equip_data_list = new EquipData[n.ob_equip_data_list.Length];
            for (int i = 0; i < this.ob_equip_data_list.Length; i++) 
            {
                // Builds each slot with new EquipData from the matching source slot, working in
                // index order from 0 to Length - 1.
                this.ob_equip_data_list[i] = new EquipData(n.ob_equip_data_list[i]);
            }
        }

        public override string ToString() 
        {
            return SydeRel.CJSONDataManager.ToJson<RecvObEquipListNotify>(this, 4).Unescape().ToShiftJis();
        }
    }

    public class RecvCheatCommand 
    {
        /// <summary>
        /// Unsigned, so it runs from 0 to 4294967295 and cannot hold a negative number; it defaults
        /// to 0.
        /// </summary>
        public uint command;
        public string[] args;

        public RecvCheatCommand() 
        {
            this.command = 0;
            // Starts empty so the copy constructor can read Length without a null check on a fresh
            // instance.
            this.args = new string[0];
        }

        public RecvCheatCommand(RecvCheatCommand n) 
        {
            this.command = n.command;
            // The array is new, so assigning args[i] on the copy leaves the source's args
            // unchanged.
            this.args = new string[n.args.Length];
            for (int i = 0; i < this.args.Length; i++) 
            {
                // The strings themselves are passed by reference, which is enough because strings
                // are immutable; a source with args {"a", "b"} gives a new two-slot array that
                // holds the same two strings.
                this.args[i] = n.args[i];
            }
        }

        public override string ToString() 
        {
            return SydeRel.CJSONDataManager.ToJson<RecvCheatCommand>(this, 4).Unescape().ToShiftJis();
        }
    }

    public class RecvCheatCommandR 
    {
        /// <summary>
        /// The reply for the command above keeps only the number; command and args are not carried
        /// back.
        /// </summary>
        public int result;

        public RecvCheatCommandR() 
        {
            this.result = 0;
        }

        public RecvCheatCommandR(RecvCheatCommandR n) 
        {
            this.result = n.result;
        }

        public void setResult(RESULT_CODE _result) 
        {
            result = ((int)_result);
        }
        
        public RESULT_CODE getResult() 
        {
            return ((RESULT_CODE)result);
        }
        
        public RESULT_CODE ResultCode 
        { 
            get { return (RESULT_CODE)this.result; } 
        }

        public override string ToString() 
        {
            return SydeRel.CJSONDataManager.ToJson<RecvCheatCommandR>(this, 4).Unescape().ToShiftJis();
        }
    }

    public class RecvTestLogin 
    {
        /// <summary>
        /// Defaults to a new Authentication, so a fresh request never holds null here.
        /// </summary>
        public Authentication auth;

        public RecvTestLogin() 
        {
            this.auth = new Authentication();
        }

        public RecvTestLogin(RecvTestLogin n) 
        {
            // Unlike the array copies above, this assigns n.auth directly and calls no
            // Authentication constructor.
            this.auth = n.auth;
        }

        public override string ToString() 
        {
            return SydeRel.CJSONDataManager.ToJson<RecvTestLogin>(this, 4).Unescape().ToShiftJis();
        }
    }

    public class RecvTestLoginR 
    {
        public int result;

        public RecvTestLoginR() 
        {
            this.result = 0;
        }

        public RecvTestLoginR(RecvTestLoginR n) 
        {
            this.result = n.result;
        }

        public void setResult(RESULT_CODE _result) 
        {
            result = ((int)_result);
        }
        
        public RESULT_CODE getResult() 
        {
            return ((RESULT_CODE)result);
        }
        
        public RESULT_CODE ResultCode 
        { 
            get { return (RESULT_CODE)this.result; } 
        }

        public override string ToString() 
        {
            return SydeRel.CJSONDataManager.ToJson<RecvTestLoginR>(this, 4).Unescape().ToShiftJis();
        }
    }

    /// <summary>
    /// Request class with no payload; only its type tells it apart from RecvTestDraftEnd.
    /// </summary>
    public class RecvTestDraftStart 
    {

        public RecvTestDraftStart() 
        {
        }

        public RecvTestDraftStart(RecvTestDraftStart n) 
        {
        }

        public override string ToString() 
        {
            return SydeRel.CJSONDataManager.ToJson<RecvTestDraftStart>(this, 4).Unescape().ToShiftJis();
        }
    }

    /// <summary>
    /// The reply holds only the result; its code matches RecvTestDraftEndR apart from the type
    /// name.
    /// </summary>
    public class RecvTestDraftStartR 
    {
        public int result;

        public RecvTestDraftStartR() 
        {
            this.result = 0;
        }

        public RecvTestDraftStartR(RecvTestDraftStartR n) 
        {
            this.result = n.result;
        }

        public void setResult(RESULT_CODE _result) 
        {
            result = ((int)_result);
        }
        
        public RESULT_CODE getResult() 
        {
            return ((RESULT_CODE)result);
        }
        
        public RESULT_CODE ResultCode 
        { 
            get { return (RESULT_CODE)this.result; } 
        }

        public override string ToString() 
        {
            return SydeRel.CJSONDataManager.ToJson<RecvTestDraftStartR>(this, 4).Unescape().ToShiftJis();
        }
    }

    public class RecvTestDraftEnd 
    {

        public RecvTestDraftEnd() 
        {
        }

        public RecvTestDraftEnd(RecvTestDraftEnd n) 
        {
        }

        public override string ToString() 
        {
            return SydeRel.CJSONDataManager.ToJson<RecvTestDraftEnd>(this, 4).Unescape().ToShiftJis();
        }
    }

    public class RecvTestDraftEndR 
    {
        public int result;

        public RecvTestDraftEndR() 
        {
            this.result = 0;
        }

        public RecvTestDraftEndR(RecvTestDraftEndR n) 
        {
            this.result = n.result;
        }

        public void setResult(RESULT_CODE _result) 
        {
            result = ((int)_result);
        }
        
        public RESULT_CODE getResult() 
        {
            return ((RESULT_CODE)result);
        }
        
        public RESULT_CODE ResultCode 
        { 
            get { return (RESULT_CODE)this.result; } 
        }

        public override string ToString() 
        {
            return SydeRel.CJSONDataManager.ToJson<RecvTestDraftEndR>(this, 4).Unescape().ToShiftJis();
        }
    }

    /// <summary>
    /// Empty request, laid out exactly like RecvTestDraftStart and RecvTestDraftEnd.
    /// </summary>
    public class RecvTestSeasonStart 
    {

        public RecvTestSeasonStart() 
        {
        }

        public RecvTestSeasonStart(RecvTestSeasonStart n) 
        {
        }

        public override string ToString() 
        {
            return SydeRel.CJSONDataManager.ToJson<RecvTestSeasonStart>(this, 4).Unescape().ToShiftJis();
        }
    }

    public class RecvTestSeasonStartR 
    {
        public int result;

        public RecvTestSeasonStartR() 
        {
            this.result = 0;
        }

        public RecvTestSeasonStartR(RecvTestSeasonStartR n) 
        {
            this.result = n.result;
        }

        public void setResult(RESULT_CODE _result) 
        {
            result = ((int)_result);
        }
        
        public RESULT_CODE getResult() 
        {
            return ((RESULT_CODE)result);
        }
        
        public RESULT_CODE ResultCode 
        { 
            get { return (RESULT_CODE)this.result; } 
        }

        public override string ToString() 
        {
            return SydeRel.CJSONDataManager.ToJson<RecvTestSeasonStartR>(this, 4).Unescape().ToShiftJis();
        }
    }

    public class RecvTestSeasonEnd 
    {

        public RecvTestSeasonEnd() 
        {
        }

        public RecvTestSeasonEnd(RecvTestSeasonEnd n) 
        {
        }

        public override string ToString() 
        {
            return SydeRel.CJSONDataManager.ToJson<RecvTestSeasonEnd>(this, 4).Unescape().ToShiftJis();
        }
    }

    /// <summary>
    /// Result-only reply; callers check ResultCode to learn the outcome.
    /// </summary>
    public class RecvTestSeasonEndR 
    {
        public int result;

        public RecvTestSeasonEndR() 
        {
            this.result = 0;
        }

        public RecvTestSeasonEndR(RecvTestSeasonEndR n) 
        {
            this.result = n.result;
        }

        public void setResult(RESULT_CODE _result) 
        {
            result = ((int)_result);
        }
        
        public RESULT_CODE getResult() 
        {
            return ((RESULT_CODE)result);
        }
        
        public RESULT_CODE ResultCode 
        { 
            get { return (RESULT_CODE)this.result; } 
        }

        public override string ToString() 
        {
            return SydeRel.CJSONDataManager.ToJson<RecvTestSeasonEndR>(this, 4).Unescape().ToShiftJis();
        }
    }

    public class RecvTestMatch 
    {
        /// <summary>
        /// A byte, so 0 to 255; an int cast to it in an unchecked context keeps only the low 8
        /// bits, so 300 becomes 44.
        /// </summary>
        public byte match_num;

        public RecvTestMatch() 
        {
            this.match_num = 0;
        }

        public RecvTestMatch(RecvTestMatch n) 
        {
            // Copies the single byte; there is nothing nested to duplicate.
            this.match_num = n.match_num;
        }

        public override string ToString() 
        {
            return SydeRel.CJSONDataManager.ToJson<RecvTestMatch>(this, 4).Unescape().ToShiftJis();
        }
    }

    public class RecvTestMatchR 
    {
        public int result;

        public RecvTestMatchR() 
        {
            this.result = 0;
        }

        public RecvTestMatchR(RecvTestMatchR n) 
        {
            this.result = n.result;
        }

        public void setResult(RESULT_CODE _result) 
        {
            result = ((int)_result);
        }
        
        public RESULT_CODE getResult() 
        {
            return ((RESULT_CODE)result);
        }
        
        public RESULT_CODE ResultCode 
        { 
            get { return (RESULT_CODE)this.result; } 
        }

        public override string ToString() 
        {
            return SydeRel.CJSONDataManager.ToJson<RecvTestMatchR>(this, 4).Unescape().ToShiftJis();
        }
    }

    /// <summary>
    /// Class with no fields, serialized the same way as the named classes.
    /// </summary>
    public class RecvTest1 
    {

        public RecvTest1() 
        {
        }

        public RecvTest1(RecvTest1 n) 
        {
        }

        public override string ToString() 
        {
            return SydeRel.CJSONDataManager.ToJson<RecvTest1>(this, 4).Unescape().ToShiftJis();
        }
    }

    public class RecvTest1R 
    {
        /// <summary>
        /// Result defaults to 0, the same as every reply in this namespace.
        /// </summary>
        public int result;

        public RecvTest1R() 
        {
            this.result = 0;
        }

        public RecvTest1R(RecvTest1R n) 
        {
            this.result = n.result;
        }

        public void setResult(RESULT_CODE _result) 
        {
            result = ((int)_result);
        }
        
        public RESULT_CODE getResult() 
        {
            return ((RESULT_CODE)result);
        }
        
        public RESULT_CODE ResultCode 
        { 
            get { return (RESULT_CODE)this.result; } 
        }

        public override string ToString() 
        {
            return SydeRel.CJSONDataManager.ToJson<RecvTest1R>(this, 4).Unescape().ToShiftJis();
        }
    }

    public class RecvTestNotify1 
    {
        /// <summary>
        /// A byte that ranges from 0 to 255 and defaults to 0; this message has no result field and
        /// no RESULT_CODE accessors.
        /// </summary>
        public byte number;

        public RecvTestNotify1() 
        {
            this.number = 0;
        }

        public RecvTestNotify1(RecvTestNotify1 n) 
        {
            this.number = n.number;
        }

        public override string ToString() 
        {
            return SydeRel.CJSONDataManager.ToJson<RecvTestNotify1>(this, 4).Unescape().ToShiftJis();
        }
    }

    /// <summary>
    /// Empty request, built like RecvTest1 apart from its name.
    /// </summary>
    public class RecvTest2 
    {

        public RecvTest2() 
        {
        }

        public RecvTest2(RecvTest2 n) 
        {
        }

        public override string ToString() 
        {
            return SydeRel.CJSONDataManager.ToJson<RecvTest2>(this, 4).Unescape().ToShiftJis();
        }
    }

    public class RecvTest2R 
    {
        public int result;

        public RecvTest2R() 
        {
            this.result = 0;
        }

        public RecvTest2R(RecvTest2R n) 
        {
            this.result = n.result;
        }

        public void setResult(RESULT_CODE _result) 
        {
            result = ((int)_result);
        }
        
        public RESULT_CODE getResult() 
        {
            return ((RESULT_CODE)result);
        }
        
        public RESULT_CODE ResultCode 
        { 
            get { return (RESULT_CODE)this.result; } 
        }

        public override string ToString() 
        {
            return SydeRel.CJSONDataManager.ToJson<RecvTest2R>(this, 4).Unescape().ToShiftJis();
        }
    }

    /// <summary>
    /// Empty request; the constructors exist only so it fits the same constructor pattern as its
    /// neighbours.
    /// </summary>
    public class RecvTest3 
    {

        public RecvTest3() 
        {
        }

        public RecvTest3(RecvTest3 n) 
        {
        }

        public override string ToString() 
        {
            return SydeRel.CJSONDataManager.ToJson<RecvTest3>(this, 4).Unescape().ToShiftJis();
        }
    }

    public class RecvTest3R 
    {
        public int result;

        public RecvTest3R() 
        {
            this.result = 0;
        }

        public RecvTest3R(RecvTest3R n) 
        {
            this.result = n.result;
        }

        public void setResult(RESULT_CODE _result) 
        {
            result = ((int)_result);
        }
        
        public RESULT_CODE getResult() 
        {
            return ((RESULT_CODE)result);
        }
        
        public RESULT_CODE ResultCode 
        { 
            get { return (RESULT_CODE)this.result; } 
        }

        public override string ToString() 
        {
            return SydeRel.CJSONDataManager.ToJson<RecvTest3R>(this, 4).Unescape().ToShiftJis();
        }
    }

    /// <summary>
    /// Empty request whose reply, RecvTestPlatinumCupR, carries only a result code.
    /// </summary>
    public class RecvTestPlatinumCup 
    {

        public RecvTestPlatinumCup() 
        {
        }

        public RecvTestPlatinumCup(RecvTestPlatinumCup n) 
        {
        }

        public override string ToString() 
        {
            return SydeRel.CJSONDataManager.ToJson<RecvTestPlatinumCup>(this, 4).Unescape().ToShiftJis();
        }
    }

    public class RecvTestPlatinumCupR 
    {
        public int result;

        public RecvTestPlatinumCupR() 
        {
            this.result = 0;
        }

        public RecvTestPlatinumCupR(RecvTestPlatinumCupR n) 
        {
            this.result = n.result;
        }

        public void setResult(RESULT_CODE _result) 
        {
            result = ((int)_result);
        }
        
        public RESULT_CODE getResult() 
        {
            return ((RESULT_CODE)result);
        }
        
        public RESULT_CODE ResultCode 
        { 
            get { return (RESULT_CODE)this.result; } 
        }

        public override string ToString() 
        {
            return SydeRel.CJSONDataManager.ToJson<RecvTestPlatinumCupR>(this, 4).Unescape().ToShiftJis();
        }
    }

    public class RecvTestProtoSeason 
    {
        /// <summary>
        /// Each of the seven settings is a byte, so each one is limited to 0 through 255.
        /// </summary>
        public byte season_num;
        public byte match_num;
        public byte match_interval;
        public byte draft_num;
        public byte draft_interval;
        public byte bot_bet_interval;
        public byte switch_month_interval;

        /// <summary>
        /// All seven fields start at 0, in the same order as they are declared.
        /// </summary>
        public RecvTestProtoSeason() 
        {
            this.season_num = 0;
            this.match_num = 0;
            this.match_interval = 0;
            this.draft_num = 0;
            this.draft_interval = 0;
            this.bot_bet_interval = 0;
            this.switch_month_interval = 0;
        }

        public RecvTestProtoSeason(RecvTestProtoSeason n) 
        {
            // Copies field by field; the order does not matter, because each assignment reads only
            // the field of n that it writes.
            this.season_num = n.season_num;
            this.match_num = n.match_num;
            this.match_interval = n.match_interval;
            this.draft_num = n.draft_num;
            this.draft_interval = n.draft_interval;
            this.bot_bet_interval = n.bot_bet_interval;
            this.switch_month_interval = n.switch_month_interval;
        }

        public override string ToString() 
        {
            return SydeRel.CJSONDataManager.ToJson<RecvTestProtoSeason>(this, 4).Unescape().ToShiftJis();
        }
    }

    public class RecvTestProtoSeasonR 
    {
        public int result;

        public RecvTestProtoSeasonR() 
        {
            this.result = 0;
        }

        public RecvTestProtoSeasonR(RecvTestProtoSeasonR n) 
        {
            this.result = n.result;
        }

        public void setResult(RESULT_CODE _result) 
        {
            result = ((int)_result);
        }
        
        public RESULT_CODE getResult() 
        {
            return ((RESULT_CODE)result);
        }
        
        public RESULT_CODE ResultCode 
        { 
            get { return (RESULT_CODE)this.result; } 
        }

        public override string ToString() 
        {
            return SydeRel.CJSONDataManager.ToJson<RecvTestProtoSeasonR>(this, 4).Unescape().ToShiftJis();
        }
    }

    public class RecvTestBetaSeason 
    {
        /// <summary>
        /// These settings are uint rather than byte as in RecvTestProtoSeason, so each runs from 0
        /// to 4294967295.
        /// </summary>
        public uint switch_month_interval;
        public uint match_second_half_unixtime_offset;
        public uint draft_end_unixtime_offset;
        public uint season_off_unixtime_offset;
        public uint draft_result_unixtime_offset;
        public uint season_end_unixtime_offset;
        public uint season_start_unixtime_offset;

        public RecvTestBetaSeason() 
        {
            this.switch_month_interval = 0;
            this.match_second_half_unixtime_offset = 0;
            this.draft_end_unixtime_offset = 0;
            this.season_off_unixtime_offset = 0;
            this.draft_result_unixtime_offset = 0;
            this.season_end_unixtime_offset = 0;
            this.season_start_unixtime_offset = 0;
        }

        /// <summary>
        /// Copies the seven values one to one; a field added later must be added here too, or the
        /// copy will keep its default of 0.
        /// </summary>
        public RecvTestBetaSeason(RecvTestBetaSeason n) 
        {
            this.switch_month_interval = n.switch_month_interval;
            this.match_second_half_unixtime_offset = n.match_second_half_unixtime_offset;
            this.draft_end_unixtime_offset = n.draft_end_unixtime_offset;
            this.season_off_unixtime_offset = n.season_off_unixtime_offset;
            this.draft_result_unixtime_offset = n.draft_result_unixtime_offset;
            this.season_end_unixtime_offset = n.season_end_unixtime_offset;
            this.season_start_unixtime_offset = n.season_start_unixtime_offset;
        }

        public override string ToString() 
        {
            return SydeRel.CJSONDataManager.ToJson<RecvTestBetaSeason>(this, 4).Unescape().ToShiftJis();
        }
    }

    public class RecvTestBetaSeasonR 
    {
        public int result;

        public RecvTestBetaSeasonR() 
        {
            this.result = 0;
        }

        public RecvTestBetaSeasonR(RecvTestBetaSeasonR n) 
        {
            this.result = n.result;
        }

        public void setResult(RESULT_CODE _result) 
        {
            result = ((int)_result);
        }
        
        public RESULT_CODE getResult() 
        {
            return ((RESULT_CODE)result);
        }
        
        public RESULT_CODE ResultCode 
        { 
            get { return (RESULT_CODE)this.result; } 
        }

        public override string ToString() 
        {
            return SydeRel.CJSONDataManager.ToJson<RecvTestBetaSeasonR>(this, 4).Unescape().ToShiftJis();
        }
    }

    public class RecvTestChangeMatchParam 
    {
        /// <summary>
        /// Holds MatchParamData entries; the default is an empty array, never null.
        /// </summary>
        public MatchParamData[] match_param_data_list;

        public RecvTestChangeMatchParam() 
        {
            this.match_param_data_list = new MatchParamData[0];
        }

        public RecvTestChangeMatchParam(RecvTestChangeMatchParam n) 
        {
            // The source list must be non-null; its length, for example 2, fixes the size of the
            // new array.
            this.match_param_data_list = new MatchParamData[n.match_param_data_list.Length];
            for (int i = 0; i < this.match_param_data_list.Length; i++) 
            {
                // Copies each entry through MatchParamData's own copy constructor, so the two
                // lists do not share slots.
                this.match_param_data_list[i] = new MatchParamData(n.match_param_data_list[i]);
            }
        }

        public override string ToString() 
        {
            return SydeRel.CJSONDataManager.ToJson<RecvTestChangeMatchParam>(this, 4).Unescape().ToShiftJis();
        }
    }

    public class RecvTestChangeMatchParamR 
    {
        public int result;

        public RecvTestChangeMatchParamR() 
        {
            this.result = 0;
        }

        public RecvTestChangeMatchParamR(RecvTestChangeMatchParamR n) 
        {
            this.result = n.result;
        }

        public void setResult(RESULT_CODE _result) 
        {
            result = ((int)_result);
        }
        
        public RESULT_CODE getResult() 
        {
            return ((RESULT_CODE)result);
        }
        
        public RESULT_CODE ResultCode 
        { 
            get { return (RESULT_CODE)this.result; } 
        }

        public override string ToString() 
        {
            return SydeRel.CJSONDataManager.ToJson<RecvTestChangeMatchParamR>(this, 4).Unescape().ToShiftJis();
        }
    }

    public class RecvTestMatchSimulation 
    {
        /// <summary>
        /// Two MatchOrder values, one for each side, each given a new MatchOrder by default.
        /// </summary>
        public MatchOrder match_order;
        public MatchOrder enemy_match_order;

        public RecvTestMatchSimulation() 
        {
            this.match_order = new MatchOrder();
            this.enemy_match_order = new MatchOrder();
        }

        public RecvTestMatchSimulation(RecvTestMatchSimulation n) 
        {
            // Both orders are assigned from n directly, with no MatchOrder constructor call,
            // unlike the element-wise array copies in this namespace.
            this.match_order = n.match_order;
            this.enemy_match_order = n.enemy_match_order;
        }

        public override string ToString() 
        {
            return SydeRel.CJSONDataManager.ToJson<RecvTestMatchSimulation>(this, 4).Unescape().ToShiftJis();
        }
    }

    public class RecvTestMatchSimulationR 
    {
        public int result;

        public RecvTestMatchSimulationR() 
        {
            this.result = 0;
        }

        public RecvTestMatchSimulationR(RecvTestMatchSimulationR n) 
        {
            this.result = n.result;
        }

        public void setResult(RESULT_CODE _result) 
        {
            result = ((int)_result);
        }
        
        public RESULT_CODE getResult() 
        {
            return ((RESULT_CODE)result);
        }
        
        public RESULT_CODE ResultCode 
        { 
            get { return (RESULT_CODE)this.result; } 
        }

        public override string ToString() 
        {
            return SydeRel.CJSONDataManager.ToJson<RecvTestMatchSimulationR>(this, 4).Unescape().ToShiftJis();
        }
    }

    public class RecvTestSetServerTime 
    {
        /// <summary>
        /// Kept as text; nothing in this class parses or checks its format, and it defaults to
        /// string.Empty.
        /// </summary>
        public string time;

        public RecvTestSetServerTime() 
        {
            this.time = string.Empty;
        }

        public RecvTestSetServerTime(RecvTestSetServerTime n) 
        {
            this.time = n.time;
        }

        public override string ToString() 
        {
            return SydeRel.CJSONDataManager.ToJson<RecvTestSetServerTime>(this, 4).Unescape().ToShiftJis();
        }
    }

    /// <summary>
    /// Result-only reply to the time request; the time is not echoed back.
    /// </summary>
    public class RecvTestSetServerTimeR 
    {
        public int result;

        public RecvTestSetServerTimeR() 
        {
            this.result = 0;
        }

        public RecvTestSetServerTimeR(RecvTestSetServerTimeR n) 
        {
            this.result = n.result;
        }

        public void setResult(RESULT_CODE _result) 
        {
            result = ((int)_result);
        }
        
        public RESULT_CODE getResult() 
        {
            return ((RESULT_CODE)result);
        }
        
        public RESULT_CODE ResultCode 
        { 
            get { return (RESULT_CODE)this.result; } 
        }

        public override string ToString() 
        {
            return SydeRel.CJSONDataManager.ToJson<RecvTestSetServerTimeR>(this, 4).Unescape().ToShiftJis();
        }
    }

    public class RecvTestDraftEntrySimulation 
    {
        /// <summary>
        /// An int, so unlike the byte fields of the season messages it can hold negative values and
        /// counts above 255; nothing here checks its range.
        /// </summary>
        public int season_count;

        public RecvTestDraftEntrySimulation() 
        {
            this.season_count = 0;
        }

        public RecvTestDraftEntrySimulation(RecvTestDraftEntrySimulation n) 
        {
            this.season_count = n.season_count;
        }

        public override string ToString() 
        {
            return SydeRel.CJSONDataManager.ToJson<RecvTestDraftEntrySimulation>(this, 4).Unescape().ToShiftJis();
        }
    }

    public class RecvTestDraftEntrySimulationR 
    {
        public int result;
        /// <summary>
        /// Reply payload beside result; the field name stands as written and is what ToJson
        /// receives with the instance.
        /// </summary>
        public DraftEntryData[] draft_entyr_list;

        public RecvTestDraftEntrySimulationR() 
        {
            this.result = 0;
            // Sets both fields so a fresh reply has result 0 and an empty list rather than null.
            this.draft_entyr_list = new DraftEntryData[0];
        }

        public RecvTestDraftEntrySimulationR(RecvTestDraftEntrySimulationR n) 
        {
            this.result = n.result;
            // The source list must be non-null; the new array matches its length, for example 4
            // slots for 4 entries.
            this.draft_entyr_list = new DraftEntryData[n.draft_entyr_list.Length];
            for (int i = 0; i < this.draft_entyr_list.Length; i++) 
            {
                // Each slot gets its own DraftEntryData made from the source slot, with the same
                // index mapping as the other list copies.
                this.draft_entyr_list[i] = new DraftEntryData(n.draft_entyr_list[i]);
            }
        }

        public void setResult(RESULT_CODE _result) 
        {
            result = ((int)_result);
        }
        
        public RESULT_CODE getResult() 
        {
            return ((RESULT_CODE)result);
        }
        
        public RESULT_CODE ResultCode 
        { 
            get { return (RESULT_CODE)this.result; } 
        }

        public override string ToString() 
        {
            return SydeRel.CJSONDataManager.ToJson<RecvTestDraftEntrySimulationR>(this, 4).Unescape().ToShiftJis();
        }
    }

    /// <summary>
    /// Empty request; its reply carries the result and a server time string.
    /// </summary>
    public class RecvPing 
    {

        public RecvPing() 
        {
        }

        public RecvPing(RecvPing n) 
        {
        }

        public override string ToString() 
        {
            return SydeRel.CJSONDataManager.ToJson<RecvPing>(this, 4).Unescape().ToShiftJis();
        }
    }

    public class RecvPingR 
    {
        public int result;
        /// <summary>
        /// Text, not a parsed time value; it defaults to string.Empty, and no code here converts
        /// it.
        /// </summary>
        public string server_utc;

        public RecvPingR() 
        {
            this.result = 0;
            this.server_utc = string.Empty;
        }

        public RecvPingR(RecvPingR n) 
        {
            this.result = n.result;
            // Copies both fields; the string reference may be shared because strings cannot change
            // in place.
            this.server_utc = n.server_utc;
        }

        public void setResult(RESULT_CODE _result) 
        {
            result = ((int)_result);
        }
        
        public RESULT_CODE getResult() 
        {
            return ((RESULT_CODE)result);
        }
        
        public RESULT_CODE ResultCode 
        { 
            get { return (RESULT_CODE)this.result; } 
        }

        public override string ToString() 
        {
            return SydeRel.CJSONDataManager.ToJson<RecvPingR>(this, 4).Unescape().ToShiftJis();
        }
    }

    /// <summary>
    /// Empty request for the page data returned in RecvGetMyPageInfoR.
    /// </summary>
    public class RecvGetMyPageInfo 
    {

        public RecvGetMyPageInfo() 
        {
        }

        public RecvGetMyPageInfo(RecvGetMyPageInfo n) 
        {
        }

        public override string ToString() 
        {
            return SydeRel.CJSONDataManager.ToJson<RecvGetMyPageInfo>(this, 4).Unescape().ToShiftJis();
        }
    }

    public class RecvGetMyPageInfoR 
    {
        public int result;
        /// <summary>
        /// Defaults to a new MyPageData, so a fresh reply has an object here and not null.
        /// </summary>
        public MyPageData my_page_data;

        public RecvGetMyPageInfoR() 
        {
            this.result = 0;
            this.my_page_data = new MyPageData();
        }

        public RecvGetMyPageInfoR(RecvGetMyPageInfoR n) 
        {
            this.result = n.result;
            // Assigns n.my_page_data directly rather than calling a MyPageData copy constructor,
            // the same way auth and the match orders are copied.
            this.my_page_data = n.my_page_data;
        }

        public void setResult(RESULT_CODE _result) 
        {
            result = ((int)_result);
        }
        
        public RESULT_CODE getResult() 
        {
            return ((RESULT_CODE)result);
        }
        
        public RESULT_CODE ResultCode 
        { 
            get { return (RESULT_CODE)this.result; } 
        }

        public override string ToString() 
        {
            // Passes the whole reply, my_page_data included, to ToJson, then runs Unescape and
            // ToShiftJis in turn.
            return SydeRel.CJSONDataManager.ToJson<RecvGetMyPageInfoR>(this, 4).Unescape().ToShiftJis();
        }
    }
}
