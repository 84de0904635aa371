using LitJson;
using SydeRel;
using System;

namespace Selsatia.Sakasho
{
	/// <summary>公式メール(問い合わせへの返信)の管理クラス.</summary>
	public class Inquiry
	{
		/// <summary>未読の公式メールがあるか.</summary>
		public bool IsNew { get; private set; }

		/// <summary>公式メールを取得し、未読があるかを更新する.</summary>
		///
		/// <param name="onSuccess">成功時に呼び出されるコールバック</param>
		/// <param name="onError">失敗時に呼び出されるコールバック</param>
		public void GetInquiryResponses(
			Action onSuccess = null,
			Action onError = null)
		{
			SakashoInquiry.GetInquiryResponses(
			json =>
			{
				JsonData responses = JsonMapper.ToObject(json)["inquiry_responses"];
				IsNew = false;
				for (int i = 0; i < responses.Count; ++i)
				{
					IsNew |= !(bool)responses[i]["is_read"];
				}
				onSuccess.Call();
			},
			error =>
			{
				onError.Call();
			});
		}
	}
}
