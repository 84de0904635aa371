/*
 * Routes server error notifications by result code. Maintenance, resource download and session
 * errors each go to their own handler, and every other code goes to the generic error notify
 * handler. RegisterNotify attaches OnRecvErrorNotify once.
 */
using UnityEngine;
using LordaNia;
using Selsatia.Common;
using Selsatia.Common.Error;

namespace Selsatia.Common
{
    /// <summary>
    /// エラー通知
    /// </summary>
    public static class MngErrorNotify
    {
        static bool mIsRegisterEvent = false;

        public static void RegisterNotify()
        {
            if (mIsRegisterEvent)
            {
                return;
            }

            mIsRegisterEvent = true;
            Protocol.Recv_error_notify_completed += OnRecvErrorNotify;
        }


        static void OnRecvErrorNotify(RecvErrorNotify param)
        {
            switch (param.ResultCode)
            {
                case RESULT_CODE.ERROR_MAINTENANCE:
                    MaintenanceDialogUI.Open();
                    break;
                case RESULT_CODE.ERROR_RESOURCE_DL:
                    ErrorManager.OpenFromResourceDownloadError();
                    break;
                case RESULT_CODE.ERROR_SESSION:
                    ErrorManager.OpenFromSessionError();
                    break;
                default:
                    // Any code not listed above is passed through unchanged to the generic
                    // handler.
                    ErrorManager.OpenFromErrorNotify(param.ResultCode);
                    break;
            }
        }
    }
}
