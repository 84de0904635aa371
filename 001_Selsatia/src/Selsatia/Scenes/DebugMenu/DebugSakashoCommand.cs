using Selsatia.Common;

namespace Selsatia.Scenes.DebugMenu
{
	/// <summary>
	/// 坂省(課金、受信箱、引継ぎ、規約ページ)の確認コマンド: 結果はログに出す
	/// </summary>
	public class DebugSakashoCommand
	{
		public static void LoadLevelTitle()
		{
			DebugMenuScene.Close();
			LoadingManager.StartFadeOutTransition(SceneName.Title);
		}

		/// <summary>
		/// 商品一覧の先頭の商品を購入する
		/// </summary>
		public static void Purchase()
		{
			SakashoManager.GetProducts(() =>
			{
				if (SakashoManager.ProductDataList.Count == 0)
				{
					Debug.Log("Sakasho Purchase: no product");
					return;
				}
				int productId = SakashoManager.ProductDataList[0].Id;
				SakashoManager.Purchase(productId,
					() => Debug.Log("Sakasho Purchase: " + productId + " bought, billing point " + SakashoManager.BillingPoint),
					() => Debug.Log("Sakasho Purchase: " + productId + " cancelled"),
					error => Debug.Log("Sakasho Purchase: " + productId + " " + error));
			}, () => Debug.Log("Sakasho GetProducts: error"));
		}

		public static void RunRecoveryProcess()
		{
			SakashoManager.RunRecoveryProcess(() => Debug.Log("Sakasho RunRecoveryProcess: done"), () => Debug.Log("Sakasho RunRecoveryProcess: error"));
		}

		public static void GetProducts()
		{
			SakashoManager.GetProducts(() =>
			{
				foreach (var product in SakashoManager.ProductDataList)
				{
					Debug.Log("Sakasho product: " + product.Id + " " + product.Price);
				}
			}, () => Debug.Log("Sakasho GetProducts: error"));
		}

		public static void GetInventories()
		{
			SakashoManager.GetInventories(() => Debug.Log("Sakasho inventories: " + SakashoManager.InventoryList.Count), () => Debug.Log("Sakasho GetInventories: error"));
		}

		public static void GetPassphrase()
		{
			SakashoManager.GetPassphrase(() => Debug.Log("Sakasho passphrase: " + SakashoManager.Passphrase), () => Debug.Log("Sakasho GetPassphrase: error"));
		}

		public static void CreatePlayerFromPassphrase(string passphrase)
		{
			SakashoManager.CreatePlayerFromPassphrase(passphrase, () => Debug.Log("Sakasho CreatePlayerFromPassphrase: " + SakashoManager.PlayerId), () => Debug.Log("Sakasho CreatePlayerFromPassphrase: error"));
		}

		public static void OpenTokushoPage()
		{
			DebugMenuScene.Close();
			WebViewDialog.OpenTokushoPage();
		}

		public static void ClearDeviceLoginData()
		{
			SakashoManager.ClearDeviceLoginData();
		}
	}
}
