using System.IO;
using GameData;
using Selsatia.Common;
using Talvorix.Application.Cache;
using UnityEngine;
using Xunit;

namespace Selsatia.Tests
{
	/// <summary>The local cache and billing, through the project's own CacheData and SakashoManager.</summary>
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
	}
}
