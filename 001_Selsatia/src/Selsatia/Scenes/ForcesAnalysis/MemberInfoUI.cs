/*
 * Fills a member slot with an image, or shows the absence marker when there is no data.
 */
using UnityEngine;

using Selsatia.Common;
using Selsatia.Common.Users;
using SydeRel;

namespace Selsatia.Scenes.ForcesAnalysis
{
	public class MemberInfoUI : CachableMonoBehaviour
	{
		[SerializeField] private NewMemberImageUI mImage;
		[SerializeField] private UIBase mAbsence;

		public void UpdateUI(MemberDataWithMst data, System.Action onEnded = null)
		{
			// With null data, the slot is disabled and onEnded runs at once.
			if (data == null)
			{
				Disable();
				onEnded.Call();
				return;
			}
			mImage.SetMemberData(data, onEnded);
			mImage.SetActive(true);
			mAbsence.SetActiveIfNotNull(false);	
		}

		public void Disable()
		{
			mImage.SetActive(false);
			mAbsence.SetActiveIfNotNull(true);
		}
	}
}
