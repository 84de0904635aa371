// Stand-in for the Sakasho SDK's call layer: what the native library "sakasho" would do is done by SakashoService.
using System;

/// <summary>The callbacks every Sakasho call takes.</summary>
public class SakashoSystemCallback
{
	public delegate void OnSuccess(string json);
	public delegate void OnError(SakashoError error);
}

/// <summary>The shape of the SDK's native entry points: callback id and JSON arguments.</summary>
public delegate int SakashoNativeFunction(int callbackId, string json);

public class SakashoAPIBase
{
	private static int mLastCallbackId;

	/// <summary>Runs the native entry point <paramref name="fn"/> names and answers through the callbacks before returning.</summary>
	protected static int Call(SakashoNativeFunction fn, string json, SakashoSystemCallback.OnSuccess onSuccess, SakashoSystemCallback.OnError onError)
	{
		return Call(fn.Method.Name, json, onSuccess, onError);
	}

	protected static int Call(string entryPoint, string json, SakashoSystemCallback.OnSuccess onSuccess, SakashoSystemCallback.OnError onError)
	{
		int callbackId = ++mLastCallbackId;
		SakashoError error;
		string result = SakashoService.Run(entryPoint, json, out error);
		if (error == null)
		{
			if (onSuccess != null)
			{
				onSuccess(result);
			}
		}
		else if (onError != null)
		{
			onError(error);
		}
		return callbackId;
	}
}

public class SakashoAPICallContext
{
	public SakashoAPICallContext(int callbackId)
	{
		CallbackId = callbackId;
	}

	public int CallbackId { get; private set; }
}

public enum SakashoErrorId
{
	UNKNOWN,
	INVALID_WORD,
}

public class SakashoError
{
	public SakashoError(int responseCode, string errorCode) : this(responseCode, errorCode, "{}")
	{
	}

	public SakashoError(int responseCode, string errorCode, string errorDetailJson)
	{
		ResponseCode = responseCode;
		ErrorCode = errorCode;
		ErrorDetailJSON = errorDetailJson;
	}

	/// <summary>HTTP-like status of the answer (1002: the player cancelled).</summary>
	public int ResponseCode { get; private set; }

	/// <summary>The error's name, e.g. "INVALID_WORD".</summary>
	public string ErrorCode { get; private set; }

	public string ErrorDetailJSON { get; private set; }

	public SakashoErrorId getErrorId()
	{
		SakashoErrorId id;
		return Enum.TryParse(ErrorCode, out id) ? id : SakashoErrorId.UNKNOWN;
	}
}
