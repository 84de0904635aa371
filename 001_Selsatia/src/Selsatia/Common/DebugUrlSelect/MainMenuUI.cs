/*
 * Debug main-menu panel. Awake wires each button. Decide and back are only forwarded through this
 * panel's own events, for the owning scene to handle. The other buttons act directly: they set the
 * tutorial skip flag, clear Unity's asset bundle cache, clear the saved cache data or toggle the
 * remote-control UI. OnEnable refreshes the info label each time the panel is shown, so a server
 * picked while the panel was hidden appears once it is enabled again.
 */
using System;
using UnityEngine;
using SydeRel;
using Selsatia.Common;
using Selsatia.Scenes.DebugMenu;

namespace Selsatia.Common.DebugUrlSelect
{
	public sealed class MainMenuUI : CachableMonoBehaviour
	{
		//==================================================
		/*
		 * inspector field
		 */
		//==================================================
		[SerializeField] private LabelUI mInfoLabelUI;
		[SerializeField] private ButtonUI mDecideButtonUI;
		[SerializeField] private ButtonUI mTutorialSkipOnButtonUI;
		[SerializeField] private ButtonUI mDeleteAssetBundleButtonUI;
		[SerializeField] private ButtonUI mDeleteSaveDataButtonUI;
		[SerializeField] private ButtonUI mRemoteControlButtonUI;
		[SerializeField] private ButtonUI mBackButtonUI;

		public event Action mReleasedDecideButtonUI;
		public event Action mReleasedBackButtonUI;

		//==================================================
		/*
		 * unity event
		 */
		//==================================================
		private void Awake()
		{
			mDecideButtonUI.mReleased += () =>
			{
				mReleasedDecideButtonUI.Call();
			};

			mBackButtonUI.mReleased += () =>
			{
				mReleasedBackButtonUI.Call();
			};

			mTutorialSkipOnButtonUI.mReleased += () => 
			{
				TutorialMessageUI.IsSkip = true;
			};

			mDeleteAssetBundleButtonUI.mReleased += () => {
				Caching.CleanCache();
			};

			mDeleteSaveDataButtonUI.mReleased += () => {
				GameData.CacheData.ClearAll();
			};
			
			mRemoteControlButtonUI.mReleased += () =>
			{
				DebugMenuScene.ToggleRemoteControlUIActive();
			};
		}

		private void OnEnable()
		{
			var serverType = ConfigManager.Instance.ServerType;

			// These arguments fill the label's format slots in this order, with the server type
			// and its HTTP URL last.
			mInfoLabelUI.SetTextFormatWith(
				BuildInfoUtils.JobName,
				BuildInfoUtils.BuildNumber,
				BuildInfoUtils.BuildDate,
				BuildInfoUtils.SvnRevision,
				BuildInfoUtils.BuildIdentifier,
				Application.unityVersion,
				serverType,
				serverType.GetHttpUrl()
			);
		}
	}
}
