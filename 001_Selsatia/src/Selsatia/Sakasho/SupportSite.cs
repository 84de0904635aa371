/*
 * Fetches the support-site URLs that SakashoManager exposes from the Sakasho support-site API and
 * stores each in its own property. Each getter asks the server for a template or inquiry URL,
 * parses the JSON reply, takes the url_with_token field and stores it before calling onSuccess. On
 * failure the SDK error is discarded, the stored value is left as it was, and onError is called.
 * Each property stays null until its fetch has succeeded once.
 */
using System;
using LitJson;
using SydeRel;

namespace Selsatia.Sakasho {
	/// <summary>
	/// サポートサイト
	/// </summary>
	public sealed class SupportSite {
		public SupportSite() { }
		
		/// <summary>
		/// 特商法URL
		/// </summary>
		private const string TEMP_NAME_TOKUSHO_HO_ANDROID = "tokusho_ho_android";
		private const string TEMP_NAME_TOKUSHO_HO_IOS = "tokusho_ho_ios";
		/// <summary>
		/// 利用規約URL
		/// </summary>
		private const string TEMP_NAME_RIYOU_KIYAKU = "riyou_kiyaku";
		/// <summary>
		/// 資金決済法URL
		/// </summary>
		private const string TEMP_NAME_SHIKIN_KESSAI_HO_ANDROID = "shikin_kessai_ho_sub";
		private const string TEMP_NAME_SHIKIN_KESSAI_HO_IOS = "shikin_kessai_ho";
		/// <summary>
		/// プライバシーポリシーURL
		/// </summary>
		private const string TEMP_NAME_PRIVACYPOLICY_ANDROID = "android_privacypolicy";
		private const string TEMP_NAME_PRIVACYPOLICY_IOS = "ios_privacypolicy";
		/// <summary>
		/// 権利表示URL
		/// </summary>
		private const string TEMP_NAME_LEGEND_ANDROID = "use_of_legend_sub";
		private const string TEMP_NAME_LEGEND_IOS = "use_of_legend";
		    
		/// <summary>
		/// 特商法URL
		/// </summary>
		public string TokushoUrl { get; private set; }
		/// <summary>
		/// 利用規約URL
		/// </summary>
		public string RiyouKiyakuUrl { get; private set; }
		/// <summary>
		/// 資金決済法URL
		/// </summary>
		public string ShikinKessaiUrl { get; private set; }
		/// <summary>
		/// プライバシーポリシーURL
		/// </summary>
		public string PrivacypolicyUrl { get; private set; }
		/// <summary>
		/// お問い合わせURL
		/// </summary>
		public string InquiryUrl { get; private set; }
		/// <summary>
		/// 権利表記書URL
		/// </summary>
		public string LegendUrl { get; private set; }

		/// <summary>
		/// 特商法URLを取得
		/// </summary>
		/// <param name="onSuccess">取得成功</param>
		/// <param name="onError">取得失敗</param>
		public void GetTokushoUrl(Action onSuccess = null, Action onError = null) {
			string templateName = string.Empty;

			// The template name is fixed to the Android-named constant; nothing in this method
			// depends on the platform.
			templateName = TEMP_NAME_TOKUSHO_HO_ANDROID;

			GetCommonTemplateUrl(templateName, url => {
				TokushoUrl = url;
				onSuccess.Call();
			}, onError);
		}

		/// <summary>
		/// 利用規約URLを取得
		/// </summary>
		/// <param name="onSuccess">取得成功</param>
		/// <param name="onError">取得失敗</param>
		public void GetRiyouKiyakuUrl(Action onSuccess = null, Action onError = null) {
			// The terms of use come from one template name, with no per-platform variant.
			GetCommonTemplateUrl(TEMP_NAME_RIYOU_KIYAKU, url => {
				RiyouKiyakuUrl = url;
				onSuccess.Call();
			}, onError);
		}
		
		/// <summary>
		/// 資金決済法URLを取得
		/// </summary>
		/// <param name="onSuccess">取得成功</param>
		/// <param name="onError">取得失敗</param>
		public void GetShikinKessaiHoUrl(Action onSuccess = null, Action onError = null) {
			string templateName = string.Empty;
			
			// As with the other getters, the Android-named template constant is the one passed to
			// the server here.
			templateName = TEMP_NAME_SHIKIN_KESSAI_HO_ANDROID;

			GetCommonTemplateUrl(templateName, url => {
				ShikinKessaiUrl = url;
				onSuccess.Call();
			}, onError);
		}
		
		/// <summary>
		/// プライバシーポリシーを取得
		/// </summary>
		/// <param name="onSuccess">取得成功</param>
		/// <param name="onError">取得失敗</param>
		public void GetPrivacyPolicyUrl(Action onSuccess = null, Action onError = null) {
			string templateName = string.Empty;

			templateName = TEMP_NAME_PRIVACYPOLICY_ANDROID;
			
			GetCommonTemplateUrl(templateName, url => {
				PrivacypolicyUrl = url;
				onSuccess.Call();
			}, onError);
		}
		
		/// <summary>
		/// 権利表記を取得
		/// </summary>
		/// <param name="onSuccess">取得成功</param>
		/// <param name="onError">取得失敗</param>
		public void GetLegendUrl(Action onSuccess = null, Action onError = null) {
			string templateName = string.Empty;

			templateName = TEMP_NAME_LEGEND_ANDROID;
			
			GetCommonTemplateUrl(templateName, url => {
				LegendUrl = url;
				onSuccess.Call();
			}, onError);
		}
		
		/// <summary>
		/// Common helper for the template-based URLs: the SDK returns JSON text, and the
		/// url_with_token value is converted to a string and handed to onSuccess. The SakashoError
		/// from the SDK is dropped, so callers learn only that the fetch failed.
		/// </summary>
		private void GetCommonTemplateUrl(string name, Action<string> onSuccess, Action onError) {
			SakashoSupportSite.GetCommonTemplateURL(name,
				(json) => {
					JsonData jsonData = JsonMapper.ToObject(json);
					string url = jsonData["url_with_token"].ToString();
					onSuccess.Call(url);
				},
				(error) => {
					onError.Call();
				});
		}
		
		/// <summary>
		/// お問い合わせを取得
		/// </summary>
		/// <param name="onSuccess">取得成功</param>
		/// <param name="onError">取得失敗</param>
		public void GetInquiryUrl(Action onSuccess = null, Action onError = null) {
			// The inquiry URL comes from a separate SDK call without a template name. Its reply
			// has the same url_with_token field, which is parsed inline instead of through
			// GetCommonTemplateUrl.
			SakashoSupportSite.GetInquiryURL(
				(json) => {
					JsonData jsonData = JsonMapper.ToObject(json);
					string url = jsonData["url_with_token"].ToString();
					InquiryUrl = url;
					onSuccess.Call();
				},
				(error) => {
					onError.Call();
				});
		}
	}
}
