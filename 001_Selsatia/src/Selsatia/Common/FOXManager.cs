using UnityEngine;
using SydeRel;
using Selsatia.Common.Users;

namespace Selsatia.Common
{
	public static class FOXManager
	{
		///**コンバージョン送信関連**/	
		const string INSTANCE_NAME = "fox_instance";	//インスタンス名

		const string TEST_URL_ANDROID = "http://app-adforce.jp/ad/p/r?_site=YOUR_SITE_ID&_article=YOUR_TEST_ARTICLE_ID_ANDROID&_link=YOUR_TEST_LINK_ID_ANDROID&_image=YOUR_TEST_IMAGE_ID_ANDROID";
		const string TEST_URL_IOS = "http://app-adforce.jp/ad/p/r?_site=YOUR_SITE_ID&_article=YOUR_TEST_ARTICLE_ID_IOS&_link=YOUR_TEST_LINK_ID_IOS&_image=YOUR_TEST_IMAGE_ID_IOS";
		const string REENGAGEMENT_URL_ANDROID = "http://app-adforce.jp/ad/p/r?_site=YOUR_SITE_ID&_article=YOUR_REENGAGEMENT_ARTICLE_ID_ANDROID&_link=YOUR_REENGAGEMENT_LINK_ID_ANDROID&_image=YOUR_REENGAGEMENT_IMAGE_ID_ANDROID";
		const string REENGAGEMENT_URL_IOS = "http://app-adforce.jp/ad/p/r?_site=YOUR_SITE_ID&_article=YOUR_REENGAGEMENT_ARTICLE_ID_IOS&_link=YOUR_REENGAGEMENT_LINK_ID_IOS&_image=YOUR_REENGAGEMENT_IMAGE_ID_IOS";
		
		//コンバージョン送信ロジック
		private static FoxPlugin mInstance = null;

		static FoxPlugin FoxPlugin
		{
			get
			{
				return mInstance ?? (mInstance = new UnityEngine.GameObject(
											 INSTANCE_NAME).
										 AddComponent<FoxPlugin>());
			}
		}

		public static string GetTestUrl()
		{
			string url = string.Empty;

#if UNITY_ANDROID
			url = TEST_URL_ANDROID;
#else
			url = TEST_URL_IOS;
#endif

			return url;
		}

		public static string GetReEngagementUrl()
		{
			string url = string.Empty;

#if UNITY_ANDROID
			url = REENGAGEMENT_URL_ANDROID;
#else
			url = REENGAGEMENT_URL_IOS;
#endif

			return url;
		}

		public static void SendConversion()
		{
			string url = GetTestUrl();
			FoxPlugin.sendConversion(url);
		}

		public static void SendReengagement()
		{
			string url = GetReEngagementUrl();
			FoxPlugin.sendConversion(url);
		}
	}
}
