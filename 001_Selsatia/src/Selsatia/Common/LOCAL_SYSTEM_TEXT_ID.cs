/*
 * Keys for local system texts: numbered Error_ and Title_ strings, Inherit_ messages, Sakasho
 * NG-word and network entries, and an iOS web view network error. Values are implicit, so order
 * defines each number.
 */
using UnityEngine;

namespace Selsatia.Common
{
	public enum LOCAL_SYSTEM_TEXT_ID
	{
		Error_001,
		Error_002,
		Error_003,
		Error_004,
		Error_005,
		Error_006,
		Error_007,
		Error_008,
		Error_009,
		Error_010,
		Error_011,
		Error_012,
		Error_013,
		Error_014,
		Error_015,
		Title_001,
		Title_002,
		Title_003,
		Title_004,
		Inherit_Description,
		Inherit_Warning,
		Inherit_WarningPassphrase,
		Inherit_FailedLogin,
		Inherit_FailedPassphrase,
		Inherit_Success,
		Inherit_Failed,
		Sakasho_NgWordTitle,
		Sakasho_NgWordText,
		Sakasho_NetworkError,
		WebView_iOSNetworkError,
	}
}
