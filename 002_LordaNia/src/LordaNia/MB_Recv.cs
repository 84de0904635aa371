/*
 * Declares plain data classes with public fields and no logic beyond conversion and copying. Each
 * class has a default constructor that gives every field a non-null starting value, a copy
 * constructor that takes its field values from another instance of the same class, and a ToString
 * that turns the object into text through SydeRel's JSON and string helpers. Many classes hold an
 * int result that setResult, getResult and ResultCode convert to and from RESULT_CODE, and a few
 * do the same for BILLING_ROUTE, LOGICOMA_LOG_TYPE or USER_STATUS. No class here keeps static
 * state or calls another class in this file, so they can be built, copied and printed in any
 * order.
 */
using UnityEngine;
using LitJson;

using SydeRel;

namespace LordaNia
{
	/// <summary>
	/// Carries a single result number; a fresh instance holds the raw value 0 until setResult or a
	/// caller writes the field.
	/// </summary>
	public class RecvErrorNotify
	{
		/// <summary>
		/// Stored as a plain int, with the RESULT_CODE view supplied only by casts; casting back a
		/// number the enum does not define yields an unnamed enum value rather than an exception.
		/// </summary>
		public int result;
		public RecvErrorNotify()
		{
			result = 0;
		}
		/// <summary>
		/// Reads n.result straight away, so passing null throws NullReferenceException before
		/// anything is copied.
		/// </summary>
		public RecvErrorNotify(RecvErrorNotify n)
		{
			result = n.result;
		}
		/// <summary>
		/// The enum's underlying number is what gets stored: a RESULT_CODE member whose value is 3
		/// becomes result 3, and getResult then returns that same member.
		/// </summary>
		public void setResult(RESULT_CODE _result)
		{
			result = (int)_result;
		}
		/// <summary>
		/// Returns the same value as the ResultCode property; both recompute the cast from the int
		/// on every call, so a direct write to result is seen at once.
		/// </summary>
		public RESULT_CODE getResult()
		{
			return (RESULT_CODE)result;
		}
		// プロパティ
		public RESULT_CODE ResultCode
		{
			// Read-only view; to change the code, call setResult or assign the int field.
			get { return (RESULT_CODE)result; }
		}
		public override string ToString()
		{
			// The three calls run innermost first: ToJson serializes this object with the argument
			// 4 passed through unchanged, Unescape works on that JSON text, and ToShiftJis
			// converts the unescaped string, so each step consumes the previous one's output and
			// the order cannot be swapped.
			return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson(this,4)));
		}
	}
	/// <summary>
	/// Field-for-field the same shape as RecvErrorNotify, but a distinct type, so an instance of
	/// one cannot be passed where the other is expected and neither copy constructor accepts the
	/// other.
	/// </summary>
	public class RecvUndefinedNotify
	{
		public int result;
		public RecvUndefinedNotify()
		{
			result = 0;
		}
		/// <summary>
		/// Like the other copy constructors with fields, this dereferences n and throws on null.
		/// </summary>
		public RecvUndefinedNotify(RecvUndefinedNotify n)
		{
			result = n.result;
		}
		public void setResult(RESULT_CODE _result)
		{
			result = (int)_result;
		}
		public RESULT_CODE getResult()
		{
			return (RESULT_CODE)result;
		}
		// プロパティ
		public RESULT_CODE ResultCode
		{
			get { return (RESULT_CODE)result; }
		}
		public override string ToString()
		{
			return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson(this,4)));
		}
	}
	/// <summary>
	/// Holds server_utc as text exactly as supplied; nothing here parses or validates it as a time.
	/// </summary>
	public class RecvServerUtcNotify
	{
		public string server_utc;
		public RecvServerUtcNotify()
		{
			// Starts as string.Empty rather than null, so ToString and callers reading the field
			// never see a missing value on a fresh instance.
			server_utc = string.Empty;
		}
		public RecvServerUtcNotify(RecvServerUtcNotify n)
		{
			// Strings are immutable, so taking the reference gives the copy an independent value
			// for all practical purposes.
			server_utc = n.server_utc;
		}
		public override string ToString()
		{
			return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson(this,4)));
		}
	}
	/// <summary>
	/// Carries one message string, emsg, with the same empty-string default and copy rule as the
	/// other string-only classes.
	/// </summary>
	public class RecvDevClientError
	{
		public string emsg;
		public RecvDevClientError()
		{
			emsg = string.Empty;
		}
		public RecvDevClientError(RecvDevClientError n)
		{
			emsg = n.emsg;
		}
		public override string ToString()
		{
			return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson(this,4)));
		}
	}
	/// <summary>
	/// Result-only counterpart with the same int storage and enum casts as RecvErrorNotify.
	/// </summary>
	public class RecvDevClientErrorR
	{
		public int result;
		public RecvDevClientErrorR()
		{
			result = 0;
		}
		public RecvDevClientErrorR(RecvDevClientErrorR n)
		{
			result = n.result;
		}
		public void setResult(RESULT_CODE _result)
		{
			result = (int)_result;
		}
		public RESULT_CODE getResult()
		{
			return (RESULT_CODE)result;
		}
		// プロパティ
		public RESULT_CODE ResultCode
		{
			get { return (RESULT_CODE)result; }
		}
		public override string ToString()
		{
			return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson(this,4)));
		}
	}
	/// <summary>
	/// Has no fields; the copy constructor never touches n, so unlike the classes with fields it
	/// accepts null without throwing.
	/// </summary>
	public class RecvGetVersion
	{
		public RecvGetVersion()
		{
		}
		public RecvGetVersion(RecvGetVersion n)
		{
		}
		public override string ToString()
		{
			// With no public fields, the text produced depends entirely on how ToJson renders an
			// object with no members.
			return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson(this,4)));
		}
	}
	/// <summary>
	/// Unlike most classes ending in R, this one has no result field, only the two version values.
	/// </summary>
	public class RecvGetVersionR
	{
		public GameVersion android_ver;
		public GameVersion ios_ver;
		public RecvGetVersionR()
		{
			// Both fields start as new GameVersion instances so neither is null on a
			// default-constructed object.
			android_ver = new GameVersion();
			ios_ver = new GameVersion();
		}
		public RecvGetVersionR(RecvGetVersionR n)
		{
			// Assigned directly, without a GameVersion copy constructor: if GameVersion is a
			// class, the copy and n share the same two objects and a change through one is seen by
			// the other; if it is a struct, the values are duplicated.
			android_ver = n.android_ver;
			ios_ver = n.ios_ver;
		}
		public override string ToString()
		{
			return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson(this,4)));
		}
	}
	/// <summary>
	/// Field-less like RecvGetVersion; its copy constructor ignores n entirely.
	/// </summary>
	public class RecvRequestTemporaryCredential
	{
		public RecvRequestTemporaryCredential()
		{
		}
		public RecvRequestTemporaryCredential(RecvRequestTemporaryCredential n)
		{
		}
		public override string ToString()
		{
			return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson(this,4)));
		}
	}
	/// <summary>
	/// Pairs a result code with oauth_token, which defaults to an empty string.
	/// </summary>
	public class RecvRequestTemporaryCredentialR
	{
		public int result;
		public string oauth_token;
		public RecvRequestTemporaryCredentialR()
		{
			result = 0;
			oauth_token = string.Empty;
		}
		/// <summary>
		/// Copies both the int and the string; a null n throws on the first read.
		/// </summary>
		public RecvRequestTemporaryCredentialR(RecvRequestTemporaryCredentialR n)
		{
			result = n.result;
			oauth_token = n.oauth_token;
		}
		public void setResult(RESULT_CODE _result)
		{
			result = (int)_result;
		}
		public RESULT_CODE getResult()
		{
			return (RESULT_CODE)result;
		}
		// プロパティ
		public RESULT_CODE ResultCode
		{
			get { return (RESULT_CODE)result; }
		}
		public override string ToString()
		{
			return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson(this,4)));
		}
	}
	/// <summary>
	/// Carries verification_code as a plain string with an empty default.
	/// </summary>
	public class RecvRequestTokenCredential
	{
		public string verification_code;
		public RecvRequestTokenCredential()
		{
			verification_code = string.Empty;
		}
		public RecvRequestTokenCredential(RecvRequestTokenCredential n)
		{
			verification_code = n.verification_code;
		}
		public override string ToString()
		{
			return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson(this,4)));
		}
	}
	/// <summary>
	/// Result plus session_id, copied with the same rules as RecvRequestTemporaryCredentialR.
	/// </summary>
	public class RecvRequestTokenCredentialR
	{
		public int result;
		public string session_id;
		public RecvRequestTokenCredentialR()
		{
			result = 0;
			session_id = string.Empty;
		}
		public RecvRequestTokenCredentialR(RecvRequestTokenCredentialR n)
		{
			result = n.result;
			session_id = n.session_id;
		}
		public void setResult(RESULT_CODE _result)
		{
			result = (int)_result;
		}
		public RESULT_CODE getResult()
		{
			return (RESULT_CODE)result;
		}
		// プロパティ
		public RESULT_CODE ResultCode
		{
			get { return (RESULT_CODE)result; }
		}
		public override string ToString()
		{
			return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson(this,4)));
		}
	}
	/// <summary>
	/// billing_route is held as an int behind setBillingRoute and getBillingRoute; id and num are
	/// unsigned, so they cover 0 to 4294967295 and cannot hold negatives.
	/// </summary>
	public class RecvMobaTransactionCreate
	{
		public int billing_route;
		public uint id;
		public uint num;
		public RecvMobaTransactionCreate()
		{
			// All three numbers start at 0.
			billing_route = 0;
			id = 0;
			num = 0;
		}
		public RecvMobaTransactionCreate(RecvMobaTransactionCreate n)
		{
			billing_route = n.billing_route;
			id = n.id;
			num = n.num;
		}
		/// <summary>
		/// Stores the enum's underlying number; getBillingRoute casts it back, so an undefined
		/// number read from the field comes back as an unnamed BILLING_ROUTE value.
		/// </summary>
		public void setBillingRoute(BILLING_ROUTE _billing_route)
		{
			billing_route = (int)_billing_route;
		}
		public BILLING_ROUTE getBillingRoute()
		{
			return (BILLING_ROUTE)billing_route;
		}
		public override string ToString()
		{
			return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson(this,4)));
		}
	}
	/// <summary>
	/// Result-only counterpart to RecvMobaTransactionCreate.
	/// </summary>
	public class RecvMobaTransactionCreateR
	{
		public int result;
		public RecvMobaTransactionCreateR()
		{
			result = 0;
		}
		public RecvMobaTransactionCreateR(RecvMobaTransactionCreateR n)
		{
			result = n.result;
		}
		public void setResult(RESULT_CODE _result)
		{
			result = (int)_result;
		}
		public RESULT_CODE getResult()
		{
			return (RESULT_CODE)result;
		}
		// プロパティ
		public RESULT_CODE ResultCode
		{
			get { return (RESULT_CODE)result; }
		}
		public override string ToString()
		{
			return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson(this,4)));
		}
	}
	/// <summary>
	/// The one class here whose copy constructor builds new inner objects rather than assigning a
	/// field directly.
	/// </summary>
	public class RecvSendLogicomaData
	{
		public int logicoma_log_type;
		public LogicomaParamData[] logicoma_param_data;
		public RecvSendLogicomaData()
		{
			logicoma_log_type = 0;
			// A zero-length array instead of null, so a copy of a fresh instance reads Length 0,
			// the loop never runs, and ToString has an empty array to serialize.
			logicoma_param_data = new LogicomaParamData[0];
		}
		public RecvSendLogicomaData(RecvSendLogicomaData n)
		{
			logicoma_log_type = n.logicoma_log_type;
			// A new array of the source's length is made, so resizing or replacing slots in the
			// copy never touches n's array; for a source of 3 elements, 3 new LogicomaParamData
			// objects are built from the matching source elements. If n.logicoma_param_data is
			// null, reading Length throws.
			logicoma_param_data = new LogicomaParamData[n.logicoma_param_data.Length];
			// The bound uses this array's length, which was set to the source length on the line
			// above, so indexes stay in range for both arrays.
			for( int i=0; i<this.logicoma_param_data.Length; i++ ){
				logicoma_param_data[i] = new LogicomaParamData(n.logicoma_param_data[i]);
			}
		}
		/// <summary>
		/// Same int-behind-enum storage as the result setters, here for LOGICOMA_LOG_TYPE.
		/// </summary>
		public void setLogicomaLogType(LOGICOMA_LOG_TYPE _logicoma_log_type)
		{
			logicoma_log_type = (int)_logicoma_log_type;
		}
		public LOGICOMA_LOG_TYPE getLogicomaLogType()
		{
			return (LOGICOMA_LOG_TYPE)logicoma_log_type;
		}
		public override string ToString()
		{
			return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson(this,4)));
		}
	}
	/// <summary>
	/// Result-only counterpart to RecvSendLogicomaData.
	/// </summary>
	public class RecvSendLogicomaDataR
	{
		public int result;
		public RecvSendLogicomaDataR()
		{
			result = 0;
		}
		public RecvSendLogicomaDataR(RecvSendLogicomaDataR n)
		{
			result = n.result;
		}
		public void setResult(RESULT_CODE _result)
		{
			result = (int)_result;
		}
		public RESULT_CODE getResult()
		{
			return (RESULT_CODE)result;
		}
		// プロパティ
		public RESULT_CODE ResultCode
		{
			get { return (RESULT_CODE)result; }
		}
		public override string ToString()
		{
			return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson(this,4)));
		}
	}
	/// <summary>
	/// Holds one Authentication value, created fresh by the default constructor.
	/// </summary>
	public class RecvLogin
	{
		public Authentication auth;
		public RecvLogin()
		{
			auth = new Authentication();
		}
		public RecvLogin(RecvLogin n)
		{
			// Assigned directly rather than through an Authentication copy, so sharing between
			// copy and source follows from whether Authentication is a class or a struct.
			auth = n.auth;
		}
		public override string ToString()
		{
			return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson(this,4)));
		}
	}
	/// <summary>
	/// Result-only counterpart to RecvLogin.
	/// </summary>
	public class RecvLoginR
	{
		public int result;
		public RecvLoginR()
		{
			result = 0;
		}
		public RecvLoginR(RecvLoginR n)
		{
			result = n.result;
		}
		public void setResult(RESULT_CODE _result)
		{
			result = (int)_result;
		}
		public RESULT_CODE getResult()
		{
			return (RESULT_CODE)result;
		}
		// プロパティ
		public RESULT_CODE ResultCode
		{
			get { return (RESULT_CODE)result; }
		}
		public override string ToString()
		{
			return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson(this,4)));
		}
	}
	/// <summary>
	/// user_status is an int behind setUserStatus and getUserStatus, defaulting to the raw value 0.
	/// </summary>
	public class RecvUserStatusNotify
	{
		public int user_status;
		public RecvUserStatusNotify()
		{
			user_status = 0;
		}
		public RecvUserStatusNotify(RecvUserStatusNotify n)
		{
			user_status = n.user_status;
		}
		public void setUserStatus(USER_STATUS _user_status)
		{
			user_status = (int)_user_status;
		}
		public USER_STATUS getUserStatus()
		{
			return (USER_STATUS)user_status;
		}
		public override string ToString()
		{
			return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson(this,4)));
		}
	}
	/// <summary>
	/// Carries session_id on its own, with the same empty default as the session field in
	/// RecvRequestTokenCredentialR.
	/// </summary>
	public class RecvGetSessionNotify
	{
		public string session_id;
		public RecvGetSessionNotify()
		{
			session_id = string.Empty;
		}
		public RecvGetSessionNotify(RecvGetSessionNotify n)
		{
			session_id = n.session_id;
		}
		public override string ToString()
		{
			return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson(this,4)));
		}
	}
	/// <summary>
	/// Field-less; copying and printing do no work beyond ToJson on an object without members.
	/// </summary>
	public class RecvLoad
	{
		public RecvLoad()
		{
		}
		public RecvLoad(RecvLoad n)
		{
		}
		public override string ToString()
		{
			return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson(this,4)));
		}
	}
	/// <summary>
	/// Result-only counterpart to RecvLoad.
	/// </summary>
	public class RecvLoadR
	{
		public int result;
		public RecvLoadR()
		{
			result = 0;
		}
		public RecvLoadR(RecvLoadR n)
		{
			result = n.result;
		}
		public void setResult(RESULT_CODE _result)
		{
			result = (int)_result;
		}
		public RESULT_CODE getResult()
		{
			return (RESULT_CODE)result;
		}
		// プロパティ
		public RESULT_CODE ResultCode
		{
			get { return (RESULT_CODE)result; }
		}
		public override string ToString()
		{
			return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson(this,4)));
		}
	}
	/// <summary>
	/// Field-less class paired with RecvGetMypageSceneDataR, which adds only a result code.
	/// </summary>
	public class RecvGetMypageSceneData
	{
		public RecvGetMypageSceneData()
		{
		}
		public RecvGetMypageSceneData(RecvGetMypageSceneData n)
		{
		}
		public override string ToString()
		{
			return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson(this,4)));
		}
	}
	public class RecvGetMypageSceneDataR
	{
		public int result;
		public RecvGetMypageSceneDataR()
		{
			result = 0;
		}
		public RecvGetMypageSceneDataR(RecvGetMypageSceneDataR n)
		{
			result = n.result;
		}
		public void setResult(RESULT_CODE _result)
		{
			result = (int)_result;
		}
		public RESULT_CODE getResult()
		{
			return (RESULT_CODE)result;
		}
		// プロパティ
		public RESULT_CODE ResultCode
		{
			get { return (RESULT_CODE)result; }
		}
		public override string ToString()
		{
			return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson(this,4)));
		}
	}
	/// <summary>
	/// Same empty shape as RecvGetMypageSceneData, paired with a result-only R class.
	/// </summary>
	public class RecvGetOrderSceneData
	{
		public RecvGetOrderSceneData()
		{
		}
		public RecvGetOrderSceneData(RecvGetOrderSceneData n)
		{
		}
		public override string ToString()
		{
			return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson(this,4)));
		}
	}
	public class RecvGetOrderSceneDataR
	{
		public int result;
		public RecvGetOrderSceneDataR()
		{
			result = 0;
		}
		public RecvGetOrderSceneDataR(RecvGetOrderSceneDataR n)
		{
			result = n.result;
		}
		public void setResult(RESULT_CODE _result)
		{
			result = (int)_result;
		}
		public RESULT_CODE getResult()
		{
			return (RESULT_CODE)result;
		}
		// プロパティ
		public RESULT_CODE ResultCode
		{
			get { return (RESULT_CODE)result; }
		}
		public override string ToString()
		{
			return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson(this,4)));
		}
	}
	/// <summary>
	/// Field-less, paired with RecvGetScheduleSceneDataR.
	/// </summary>
	public class RecvGetScheduleSceneData
	{
		public RecvGetScheduleSceneData()
		{
		}
		public RecvGetScheduleSceneData(RecvGetScheduleSceneData n)
		{
		}
		public override string ToString()
		{
			return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson(this,4)));
		}
	}
	public class RecvGetScheduleSceneDataR
	{
		public int result;
		public RecvGetScheduleSceneDataR()
		{
			result = 0;
		}
		public RecvGetScheduleSceneDataR(RecvGetScheduleSceneDataR n)
		{
			result = n.result;
		}
		public void setResult(RESULT_CODE _result)
		{
			result = (int)_result;
		}
		public RESULT_CODE getResult()
		{
			return (RESULT_CODE)result;
		}
		// プロパティ
		public RESULT_CODE ResultCode
		{
			get { return (RESULT_CODE)result; }
		}
		public override string ToString()
		{
			return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson(this,4)));
		}
	}
	/// <summary>
	/// Carries one unsigned schedule_id, defaulting to 0, and copied by value since uint is a value
	/// type.
	/// </summary>
	public class RecvGetMatchResultSceneData
	{
		public uint schedule_id;
		public RecvGetMatchResultSceneData()
		{
			schedule_id = 0;
		}
		public RecvGetMatchResultSceneData(RecvGetMatchResultSceneData n)
		{
			schedule_id = n.schedule_id;
		}
		public override string ToString()
		{
			return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson(this,4)));
		}
	}
	/// <summary>
	/// Result-only counterpart; it does not echo schedule_id back.
	/// </summary>
	public class RecvGetMatchResultSceneDataR
	{
		public int result;
		public RecvGetMatchResultSceneDataR()
		{
			result = 0;
		}
		public RecvGetMatchResultSceneDataR(RecvGetMatchResultSceneDataR n)
		{
			result = n.result;
		}
		public void setResult(RESULT_CODE _result)
		{
			result = (int)_result;
		}
		public RESULT_CODE getResult()
		{
			return (RESULT_CODE)result;
		}
		// プロパティ
		public RESULT_CODE ResultCode
		{
			get { return (RESULT_CODE)result; }
		}
		public override string ToString()
		{
			return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson(this,4)));
		}
	}
	/// <summary>
	/// Field-less, paired with a result-only R class.
	/// </summary>
	public class RecvGetDraftSceneData
	{
		public RecvGetDraftSceneData()
		{
		}
		public RecvGetDraftSceneData(RecvGetDraftSceneData n)
		{
		}
		public override string ToString()
		{
			return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson(this,4)));
		}
	}
	public class RecvGetDraftSceneDataR
	{
		public int result;
		public RecvGetDraftSceneDataR()
		{
			result = 0;
		}
		public RecvGetDraftSceneDataR(RecvGetDraftSceneDataR n)
		{
			result = n.result;
		}
		public void setResult(RESULT_CODE _result)
		{
			result = (int)_result;
		}
		public RESULT_CODE getResult()
		{
			return (RESULT_CODE)result;
		}
		// プロパティ
		public RESULT_CODE ResultCode
		{
			get { return (RESULT_CODE)result; }
		}
		public override string ToString()
		{
			return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson(this,4)));
		}
	}
	/// <summary>
	/// Field-less, paired with RecvGetSugorokuSceneDataR.
	/// </summary>
	public class RecvGetSugorokuSceneData
	{
		public RecvGetSugorokuSceneData()
		{
		}
		public RecvGetSugorokuSceneData(RecvGetSugorokuSceneData n)
		{
		}
		public override string ToString()
		{
			return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson(this,4)));
		}
	}
	public class RecvGetSugorokuSceneDataR
	{
		public int result;
		public RecvGetSugorokuSceneDataR()
		{
			result = 0;
		}
		public RecvGetSugorokuSceneDataR(RecvGetSugorokuSceneDataR n)
		{
			result = n.result;
		}
		public void setResult(RESULT_CODE _result)
		{
			result = (int)_result;
		}
		public RESULT_CODE getResult()
		{
			return (RESULT_CODE)result;
		}
		// プロパティ
		public RESULT_CODE ResultCode
		{
			get { return (RESULT_CODE)result; }
		}
		public override string ToString()
		{
			return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson(this,4)));
		}
	}
	/// <summary>
	/// Field-less, paired with RecvGetCombineSceneDataR.
	/// </summary>
	public class RecvGetCombineSceneData
	{
		public RecvGetCombineSceneData()
		{
		}
		public RecvGetCombineSceneData(RecvGetCombineSceneData n)
		{
		}
		public override string ToString()
		{
			return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson(this,4)));
		}
	}
	public class RecvGetCombineSceneDataR
	{
		public int result;
		public RecvGetCombineSceneDataR()
		{
			result = 0;
		}
		public RecvGetCombineSceneDataR(RecvGetCombineSceneDataR n)
		{
			result = n.result;
		}
		public void setResult(RESULT_CODE _result)
		{
			result = (int)_result;
		}
		public RESULT_CODE getResult()
		{
			return (RESULT_CODE)result;
		}
		// プロパティ
		public RESULT_CODE ResultCode
		{
			get { return (RESULT_CODE)result; }
		}
		public override string ToString()
		{
			return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson(this,4)));
		}
	}
	/// <summary>
	/// Field-less, paired with RecvGetMemberListSceneDataR.
	/// </summary>
	public class RecvGetMemberListSceneData
	{
		public RecvGetMemberListSceneData()
		{
		}
		public RecvGetMemberListSceneData(RecvGetMemberListSceneData n)
		{
		}
		public override string ToString()
		{
			return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson(this,4)));
		}
	}
	public class RecvGetMemberListSceneDataR
	{
		public int result;
		public RecvGetMemberListSceneDataR()
		{
			result = 0;
		}
		public RecvGetMemberListSceneDataR(RecvGetMemberListSceneDataR n)
		{
			result = n.result;
		}
		public void setResult(RESULT_CODE _result)
		{
			result = (int)_result;
		}
		public RESULT_CODE getResult()
		{
			return (RESULT_CODE)result;
		}
		// プロパティ
		public RESULT_CODE ResultCode
		{
			get { return (RESULT_CODE)result; }
		}
		public override string ToString()
		{
			return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson(this,4)));
		}
	}
	/// <summary>
	/// Same single uint schedule_id shape as RecvGetMatchResultSceneData, but a separate type.
	/// </summary>
	public class RecvGetCsMatchResultSceneData
	{
		public uint schedule_id;
		public RecvGetCsMatchResultSceneData()
		{
			schedule_id = 0;
		}
		public RecvGetCsMatchResultSceneData(RecvGetCsMatchResultSceneData n)
		{
			schedule_id = n.schedule_id;
		}
		public override string ToString()
		{
			return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson(this,4)));
		}
	}
	/// <summary>
	/// Result-only counterpart to RecvGetCsMatchResultSceneData.
	/// </summary>
	public class RecvGetCsMatchResultSceneDataR
	{
		public int result;
		public RecvGetCsMatchResultSceneDataR()
		{
			result = 0;
		}
		public RecvGetCsMatchResultSceneDataR(RecvGetCsMatchResultSceneDataR n)
		{
			result = n.result;
		}
		public void setResult(RESULT_CODE _result)
		{
			result = (int)_result;
		}
		public RESULT_CODE getResult()
		{
			return (RESULT_CODE)result;
		}
		// プロパティ
		public RESULT_CODE ResultCode
		{
			get { return (RESULT_CODE)result; }
		}
		public override string ToString()
		{
			return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson(this,4)));
		}
	}
	/// <summary>
	/// A third class with only schedule_id; none of the three shares a base type, so code handling
	/// all of them must name each one.
	/// </summary>
	public class RecvGetJsMatchResultSceneData
	{
		public uint schedule_id;
		public RecvGetJsMatchResultSceneData()
		{
			schedule_id = 0;
		}
		public RecvGetJsMatchResultSceneData(RecvGetJsMatchResultSceneData n)
		{
			schedule_id = n.schedule_id;
		}
		public override string ToString()
		{
			return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson(this,4)));
		}
	}
	/// <summary>
	/// Result-only counterpart to RecvGetJsMatchResultSceneData.
	/// </summary>
	public class RecvGetJsMatchResultSceneDataR
	{
		public int result;
		public RecvGetJsMatchResultSceneDataR()
		{
			result = 0;
		}
		public RecvGetJsMatchResultSceneDataR(RecvGetJsMatchResultSceneDataR n)
		{
			result = n.result;
		}
		public void setResult(RESULT_CODE _result)
		{
			result = (int)_result;
		}
		public RESULT_CODE getResult()
		{
			return (RESULT_CODE)result;
		}
		// プロパティ
		public RESULT_CODE ResultCode
		{
			get { return (RESULT_CODE)result; }
		}
		public override string ToString()
		{
			return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson(this,4)));
		}
	}
	/// <summary>
	/// Field-less, paired with RecvUserInitializeR.
	/// </summary>
	public class RecvUserInitialize
	{
		public RecvUserInitialize()
		{
		}
		public RecvUserInitialize(RecvUserInitialize n)
		{
		}
		public override string ToString()
		{
			return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson(this,4)));
		}
	}
	public class RecvUserInitializeR
	{
		public int result;
		public RecvUserInitializeR()
		{
			result = 0;
		}
		public RecvUserInitializeR(RecvUserInitializeR n)
		{
			result = n.result;
		}
		public void setResult(RESULT_CODE _result)
		{
			result = (int)_result;
		}
		public RESULT_CODE getResult()
		{
			return (RESULT_CODE)result;
		}
		// プロパティ
		public RESULT_CODE ResultCode
		{
			get { return (RESULT_CODE)result; }
		}
		public override string ToString()
		{
			return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson(this,4)));
		}
	}
	/// <summary>
	/// Holds server_time as unparsed text with an empty default.
	/// </summary>
	public class RecvGetServerInfoNotify
	{
		public string server_time;
		public RecvGetServerInfoNotify()
		{
			server_time = string.Empty;
		}
		public RecvGetServerInfoNotify(RecvGetServerInfoNotify n)
		{
			server_time = n.server_time;
		}
		public override string ToString()
		{
			return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson(this,4)));
		}
	}
	/// <summary>
	/// Field-less; its R counterpart carries only a result, not server_time.
	/// </summary>
	public class RecvGetServerInfo
	{
		public RecvGetServerInfo()
		{
		}
		public RecvGetServerInfo(RecvGetServerInfo n)
		{
		}
		public override string ToString()
		{
			return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson(this,4)));
		}
	}
	public class RecvGetServerInfoR
	{
		public int result;
		public RecvGetServerInfoR()
		{
			result = 0;
		}
		public RecvGetServerInfoR(RecvGetServerInfoR n)
		{
			result = n.result;
		}
		public void setResult(RESULT_CODE _result)
		{
			result = (int)_result;
		}
		public RESULT_CODE getResult()
		{
			return (RESULT_CODE)result;
		}
		// プロパティ
		public RESULT_CODE ResultCode
		{
			get { return (RESULT_CODE)result; }
		}
		public override string ToString()
		{
			return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson(this,4)));
		}
	}
	/// <summary>
	/// Groups a NewWorldData with two time strings, all given non-null defaults.
	/// </summary>
	public class RecvGetNextScheduleInfoNotify
	{
		public NewWorldData world_data;
		public string season_time;
		public string draft_time;
		public RecvGetNextScheduleInfoNotify()
		{
			world_data = new NewWorldData();
			season_time = string.Empty;
			draft_time = string.Empty;
		}
		public RecvGetNextScheduleInfoNotify(RecvGetNextScheduleInfoNotify n)
		{
			// world_data is assigned directly, while the two strings are immutable; whether the
			// copy shares world_data with n depends on NewWorldData being a class or a struct.
			world_data = n.world_data;
			season_time = n.season_time;
			draft_time = n.draft_time;
		}
		public override string ToString()
		{
			return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson(this,4)));
		}
	}
	public class RecvGetNextScheduleInfo
	{
		public RecvGetNextScheduleInfo()
		{
		}
		public RecvGetNextScheduleInfo(RecvGetNextScheduleInfo n)
		{
		}
		public override string ToString()
		{
			return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson(this,4)));
		}
	}
	/// <summary>
	/// Holds the same three data fields as RecvGetNextScheduleInfoNotify plus a result, but neither
	/// type can be built from the other, so moving data between them means assigning each field by
	/// hand.
	/// </summary>
	public class RecvGetNextScheduleInfoR
	{
		public int result;
		public NewWorldData world_data;
		public string season_time;
		public string draft_time;
		public RecvGetNextScheduleInfoR()
		{
			result = 0;
			// Default values match the notify class field for field, with result added at 0.
			world_data = new NewWorldData();
			season_time = string.Empty;
			draft_time = string.Empty;
		}
		public RecvGetNextScheduleInfoR(RecvGetNextScheduleInfoR n)
		{
			result = n.result;
			world_data = n.world_data;
			season_time = n.season_time;
			draft_time = n.draft_time;
		}
		public void setResult(RESULT_CODE _result)
		{
			result = (int)_result;
		}
		public RESULT_CODE getResult()
		{
			return (RESULT_CODE)result;
		}
		// プロパティ
		public RESULT_CODE ResultCode
		{
			get { return (RESULT_CODE)result; }
		}
		public override string ToString()
		{
			return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson(this,4)));
		}
	}
	/// <summary>
	/// Wraps one ServerScheduleData under the name group_data, created fresh by the default
	/// constructor.
	/// </summary>
	public class RecvGetServerScheduleNotify
	{
		public ServerScheduleData group_data;
		public RecvGetServerScheduleNotify()
		{
			group_data = new ServerScheduleData();
		}
		public RecvGetServerScheduleNotify(RecvGetServerScheduleNotify n)
		{
			// Direct assignment, with the same class-or-struct caveat as the other object fields.
			group_data = n.group_data;
		}
		public override string ToString()
		{
			return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson(this,4)));
		}
	}
	/// <summary>
	/// Field-less; the copy constructor ignores n, so null is accepted here as in the other empty
	/// classes.
	/// </summary>
	public class RecvGetServerSchedule
	{
		public RecvGetServerSchedule()
		{
		}
		public RecvGetServerSchedule(RecvGetServerSchedule n)
		{
		}
		public override string ToString()
		{
			return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson(this,4)));
		}
	}
}
