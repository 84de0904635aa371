/*
 * Declares parameterless callback delegate types for login confirmation outcomes and for cancelled
 * logout.
 */
using UnityEngine;

namespace SakashoLoginCallback
{
    public delegate void OnMakeSureLoginCancel();
    public delegate void OnMakeSureLoginSuccess();
    public delegate void OnTryToLogoutCancel();
}
