/*
 * Builds num banner items through the base SetupUi, giving each item the shared texture and its
 * index as text.
 */
using UnityEngine;
using Selsatia.Common;

namespace Sample.ScrollBanner
{
	//UI管理シーン(必ず継承先に実装すること)
	public class ScrollBannerUiSample : ScrollBannerUi<ScrollBannerItemUiSample>
	{
		[SerializeField] private Texture mTexture;

		//Itemの生成
		public void Setup(int num)
		{
			SetupUi(num, (ui, index) =>
			{
				ui.Set(mTexture, index.ToString());
			});
		}
	}
}
