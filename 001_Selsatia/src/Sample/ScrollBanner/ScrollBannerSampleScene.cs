/*
 * On Start, asks the assigned ScrollBannerUiSample to build createNum items, 10 unless the
 * inspector overrides it.
 */
using UnityEngine;

namespace Sample.ScrollBanner
{
	public class ScrollBannerSampleScene : MonoBehaviour
	{
		[SerializeField] private ScrollBannerUiSample sample;
		[SerializeField] private int createNum = 10;

		//Scriptの起動
		void Start()
		{
			sample.Setup(createNum);
		}
	}
}
