using System.IO;
using GameData;
using Selsatia.Common;
using Selsatia.Scenes.Option;
using Talvorix.Application.Cache;
using UnityEngine;
using Xunit;

namespace Selsatia.Tests
{
	/// <summary>The team screens, through their own dialogs and the player.</summary>
	public class TeamTests
	{
		/// <summary>
		/// Option: the volume and quality dialogs save what the player set when OK is tapped; the next
		/// start reads the same values from the cache.
		/// </summary>
		[Fact]
		public void OptionVolumesAndQualityAreKeptAcrossARestart()
		{
			Application.persistentDataPath = Directory.CreateTempSubdirectory("selsatia-option").FullName;
			ApplicationCache.Init(null);
			CacheData.Init();
			CSoundManager.Create();
			SoundManager.Init();
			var host = new Selsatia.Player.Host(TextWriter.Null);

			var volume = new GameObject("VolumeSettingDialogUI").AddComponent<VolumeSettingDialogUI>();
			volume.Open();
			GameObject.Find("mBgmSliderUI").GetComponent<UISlider>().value = 0.25f;
			GameObject.Find("mSeSliderUI").GetComponent<UISlider>().value = 0.75f;
			host.Run("wait 1");
			host.Run("tap mOkButtonUI");
			host.Run("wait 1");

			var render = new GameObject("RenderSettingDialogUI").AddComponent<RenderSettingDialogUI>();
			render.Open();
			Assert.True(MngOptionData.RenderSetting.mIsHighQuality);
			host.Run("wait 1");
			host.Run("tap mOnButtonUI");
			host.Run("wait 0.2");
			host.Run("tap mOkButtonUI");

			// The next start: the cache is read again from what the last one left.
			ApplicationCache.Init(null);
			CacheData.Init();
			MngOptionData.LoadAll();

			Assert.Equal(0.25f, MngOptionData.VolumeSetting.mBgmVolume);
			Assert.Equal(0.75f, MngOptionData.VolumeSetting.mSeVolume);
			Assert.False(MngOptionData.RenderSetting.mIsHighQuality);
		}
	}
}
