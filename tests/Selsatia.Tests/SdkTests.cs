using System;
using System.IO;
using GameData;
using Selsatia.Common;
using Selsatia.Sakasho;
using Talvorix.Application.Cache;
using UnityEngine;
using Xunit;

namespace Selsatia.Tests
{
	/// <summary>The local cache and billing, through the project's own CacheData and Sakasho wrappers.</summary>
	public class SdkTests
	{
		[Fact]
		public void CacheDataSavedInOneStartIsReadInTheNext()
		{
			Application.persistentDataPath = Directory.CreateTempSubdirectory("selsatia-cache").FullName;
			ApplicationCache.Init(null);
			CacheData.Init();
			CacheData.Save(CacheDataType.PLAY_OPENING, true);

			// The next start reads the cache again from what the last one left.
			ApplicationCache.Init(null);
			bool loaded = false;
			CacheData.Init(() => loaded = true);

			Assert.True(loaded);
			Assert.True(CacheData.LoadToBool(CacheDataType.PLAY_OPENING));
		}

		/// <summary>The SDK's accounts are on its server, which the game server stand-in hosts at the setting's address.</summary>
		[Fact]
		public void UnpaidPurchaseLeavesBalancesUnchanged()
		{
			ServerRun.WithServer(port =>
			{
				Environment.SetEnvironmentVariable("SELSATIA_SERVER", "127.0.0.1:" + port);
				try
				{
					Application.persistentDataPath = Directory.CreateTempSubdirectory("selsatia-sakasho").FullName;
					new UserToken().CreatePlayer();
					var payment = new Payment();
					payment.GetBillingPoint();
					uint before = payment.BillingData.Value;

					string result = null;
					payment.Purchase(1, () => result = "paid", () => result = "cancelled", code => result = code);
					payment.GetBillingPoint();

					Assert.Equal("PAYMENT_NOT_COMPLETED", result);
					Assert.Equal(before, payment.BillingData.Value);
				}
				finally
				{
					Environment.SetEnvironmentVariable("SELSATIA_SERVER", null);
				}
			});
		}
	}
}
