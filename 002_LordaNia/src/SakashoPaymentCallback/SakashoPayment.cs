/*
 * Declares purchase callback delegates: cancellation takes no arguments, while success receives an
 * array of inventory ids.
 */
using UnityEngine;

namespace SakashoPaymentCallback
{
    public delegate void OnPurchaseCancel();
    public delegate void OnPurchaseSuccess(int[] inventoryIds);
}
