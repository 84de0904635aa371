/*
 * Manages paid currency through the Sakasho payment SDK: product listing, purchase, balance
 * lookup, interrupted-transaction checks and recovery, plus the birthday used for age-based
 * purchase rules. Balances arrive as JSON balances arrays and are merged into mCurrencyDataList by
 * id, creating a CurrencyData for any id not yet known. The billing-point entry is created up
 * front, so BillingData is the same instance that later updates fill. Product listing also reads
 * player_birthday when present, setting Age, BirthYear and BirthMonth. Every server call is
 * asynchronous and reports back only through the given callbacks.
 */
using System.Linq;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Text;
using Selsatia.Sakasho;
using SydeRel;
using System;
using UnityEngine;
using LitJson;

namespace Selsatia.Sakasho
{	
	/// <summary>通貨の管理クラスです.</summary>
	public sealed class Payment
	{
		/// <summary>購入する数量.</summary>
		private const int QUANTITY = 1;
		/// <summary>現在の通貨の取得に使用するID.</summary>
		private const int CURRENCY_ID = 2;

		/// <summary>プロダクトリストの開始値.</summary>
		private const int ORIGIN = 1;
		/// <summary>プロダクトリストのページ当たりの件数.</summary>
		private const int IPP = 30;
		/// <summary>請求ポイントID.</summary>
		/// <remarks>
		/// 請求ポイントIDは1000(固定)です
		/// </remarks>
		private const int BILLING_ID = 1000;

		/// <summary>中断された決済トランザクションの存在</summary>
		private bool mExistAborted;

		/// <summary>通貨データリスト.</summary>
		private readonly List<CurrencyData> mCurrencyDataList =
			new List<CurrencyData>();

		/// <summary>プロダクトデータのリスト.</summary>
		private readonly List<ProductData> mProductDataList =
			new List<ProductData>();
	
		/// <summary>プロダクトリスト取得のクライテリア.</summary>
		private readonly SakashoProductCriteria mCriteria =
			new SakashoProductCriteria(CURRENCY_ID);

		/// <summary>請求ポイントの通貨データ.</summary>
		private readonly CurrencyData mBillingData =
			new CurrencyData(BILLING_ID);

		/// <summary>インスタンスを生成する.</summary>
		public Payment()
		{
			// 請求ポイントデータを追加する
			mCurrencyDataList.Add(mBillingData);
		}
		
		/// <summary>請求ポイントの通貨データ.</summary>
		public CurrencyData BillingData { get { return mBillingData; } }

		/// <summary>プロダクトデータのリスト.</summary>
		public ReadOnlyCollection<ProductData> ProductDataList
		{
			get { return mProductDataList.AsReadOnly(); }
		}
		/// <summary>中断された決済トランザクションの存在.</summary>
		public bool ExistAbored { get { return mExistAborted; } }

		/// <summary>誕生日が登録されているかを取得.</summary>
		public bool IsRegisterBirthday { get; private set; }

		/// <summary>年齢を取得する</summary>
		public int Age { get; private set; }

		/// <summary>誕生年を取得する</summary>
		public int BirthYear { get; private set; }

		/// <summary>誕生月を取得する</summary>
		public int BirthMonth { get; private set; }

		/// <summary>Inapp年齢の判定に使用する値.</summary>
		public BirthdayType BirthdayType
		{
			get
			{
				// Age is 0 until a birthday is read or set, so it reports TYPE_18_OR_LESS in that
				// state; ages of 18 or less map to that type, and 19 or more to TYPE_19_OR_OVER.
				if(Age <= 18)
				{
					return BirthdayType.TYPE_18_OR_LESS;
				}
				else if( 19 <= Age)
				{
					return BirthdayType.TYPE_19_OR_OVER;
				}

				return BirthdayType.NONE;
			}
		}

		/// <summary>商品の一覧(プロダクトデータのリスト)を取得.</summary>
		///
		/// <param name="onSuccess">成功時に呼び出されるコールバック</param>
		/// <param name="onErrror">失敗時に呼び出されるコールバック</param>
		public void GetProducts(
			Action onSuccess = null,
			Action onErrror = null)
		{
			// The product list is emptied before the request, so a failed request leaves it empty;
			// SetProductData clears it again before refilling.
			mProductDataList.Clear();
			
			// Only one page is fetched: up to IPP (30) products from ORIGIN, filtered by the
			// criteria built with CURRENCY_ID.
			SakashoPayment.GetProducts(
			mCriteria, ORIGIN, IPP,
			json =>
			{
				SetProductData(json);

				onSuccess.Call();
			},
			error =>
			{
				onErrror.Call();
			});
		}

		/// <summary>プロダクトの購入.</summary>
		///
		/// <param name="productId">プロダクトID.</param>
		/// <param name="onSuccess">成功時に呼び出されるコールバック.</param>
		/// <param name="onCancel">ユーザによるキャンセル発生時に呼び出されるコールバック.</param>
		/// <param name="onError">
		/// ユーザによるキャンセル以外のエラーに呼び出されるコールバック.
		/// 引数はエラーコード.
		/// </param>
		public void Purchase(
			int productId,
			Action onSuccess = null,
			Action onCancel = null,
			Action<string> onError = null)
		{
			// One unit (QUANTITY) is bought with CURRENCY_ID; on success the response's balances
			// are merged into the currency list before onSuccess runs.
			SakashoPayment.Purchase(productId, QUANTITY, CURRENCY_ID, 
				json =>{
					SetCurrencyData(json);

					onSuccess.Call();
			},
			error =>
			{
				// Response code 1002 is routed to onCancel; any other failure passes its ErrorCode
				// string to onError.
				if(error.ResponseCode == 1002)
				{
					onCancel.Call();
				}
				else
				{
					onError.Call(error.ErrorCode);
				}
			});
		}

		/// <summary>課金ポイント残量を取得.</summary>
		///
		/// <param name="onSuccess">成功時に呼び出されるコールバック</param>
		/// <param name="onError">失敗時に呼び出されるコールバック</param>
		public void GetBillingPoint(
			Action onSuccess = null,
			Action onError = null)
		{
			// Requests only the billing-point id, so after success BillingData holds the updated
			// balance.
			this.GetRemainingForCurrencyIds(BILLING_ID.ToOneArray(),
			onSuccess: () => onSuccess.Call(),
			onError: onError);
		}
		
		/// <summary>処理中の決済を確認する</summary>
		public void GetPurchasingStatus(
			Action onSuccess = null,
			Action onError = null)
		{
			SakashoPayment.GetPurchasingStatus(
			json =>
			{
				JsonData jsonData = JsonMapper.ToObject(json);
				// mExistAborted is written only on success, so it keeps its previous value when
				// the request fails.
				mExistAborted =
					jsonData["aborted_transaction_exists"].ToString().ToBooleanOrDefault();

				onSuccess.Call();
			},
			result =>
			{
				onError.Call();
			});
		}

		/// <summary>Recovery Engineを実行</summary>
		public void RunRecoveryProcess(
			Action onSuccess = null,
			Action onError = null)
		{
			SakashoPayment.RunRecoveryProcess(
			json =>
			{
				onSuccess.Call();
			},
			error =>
			{	
				onError.Call();
			});
		}
		
		/// <summary>
		/// 通貨IDに紐付いた通貨値を取得.
		/// onSuccessの処理で通貨値を取得可能.
		/// </summary>
		///
		/// <param name="ids">通貨値を取得したい通貨のIDのリスト(現在値:2,課金ポイント:1000)</param>
		/// <param name="onSuccess">成功時に呼び出されるコールバック</param>
		/// <param name="onError">失敗時に呼び出されるコールバック</param>
		private void GetRemainingForCurrencyIds(
			int[] ids,
			Action onSuccess = null,
			Action onError = null)
		{
			SakashoPayment.GetRemainingForCurrencyIds(ids,
			success =>
			{
				// A null or empty response skips parsing and still calls onSuccess, leaving the
				// currency data unchanged.
				if(success.IsNullOrEmpty())
				{
					onSuccess.Call();
					return;
				}

				SetCurrencyData(success);
				onSuccess.Call();
			},
			failer =>
			{
				onError.Call();
			});
		}

		/// <summary>通貨データを更新.</summary>
		///
		/// <remarks>
		/// 通貨値を扱うので、updateの中で使用しないでください
		/// </remarks>
		///
		/// <param name="json">json化された通貨データ一式.</param>
		private void SetCurrencyData(string json)
		{
			JsonData jsonData = JsonMapper.ToObject(json);
			JsonData balances = jsonData["balances"];

			for(int i=0; i<balances.Count; ++i)
			{
				JsonData jsonData_ = balances[i];

				var id = jsonData_["id"].ToString();
				// The lookup compares the balance id as a string against Id, which
				// CurrencyData(int) built from the number, so a balance with id 1000 updates
				// mBillingData in place.
				var currencyData_ = FindAtId(id);

				if(currencyData_ == null)
				{
					currencyData_ = new CurrencyData();
					mCurrencyDataList.Add(currencyData_);
				}

				// id==2のデータもしくは、id==1000のdataがはいる
				currencyData_.Set(jsonData_);
			}
		}

		/// <summary>プロダクトデータを更新.</summary>
		///
		/// <param name="json">json化されたプロダクトデータ一式.</param>
		private void SetProductData(string json)
		{
			mProductDataList.Clear();
					
			JsonData jsonData = JsonMapper.ToObject(json);

			JsonData products = jsonData["products"];

			// The birthday block is detected by searching the raw JSON text for the key, not by
			// checking the parsed object. When it is absent, Age and the birth fields keep their
			// earlier values.
			if (json.Contains("player_birthday"))
			{
				JsonData birthday = jsonData["player_birthday"];

				Age = birthday["age"].ToString().ToIntOrDefault();
				BirthYear = birthday["birth_year"].ToString().ToIntOrDefault();
				BirthMonth = birthday["birth_month"].ToString().ToIntOrDefault();

				var sBuilder = new StringBuilder();
				sBuilder.AppendLine("PlayerBirthdayが存在します");
				sBuilder.AppendLine("Age\t\t: {0}",Age);
				sBuilder.AppendLine("BirthYear\t: {0}", BirthYear);
				sBuilder.AppendLine("BirthMonth\t: {0}", BirthMonth);
				
				// IsRegisterBirthday is only ever set to true, here and in SetBirthday, and never
				// reset.
				IsRegisterBirthday = true;
			}

			for(int i=0; i<products.Count; ++i)
			{
				JsonData jsonData_ = products[i];
				mProductDataList.Add(new ProductData(jsonData_));
			}
		}
		
		
		/// <summary>指定されたIDの通貨データの検索.</summary>
		///
		/// <param name="id">検索値.</param>
		/// <returns>ある場合は、通貨データ。無い場合はnull</returns>
		private CurrencyData FindAtId(int id)
		{ return FindAtId("" + id); }

		///  <summary>指定されたIDの通貨データの検索.</summary>
		///
		///  <param name="id">検索値.</param>
		/// <returns>ある場合は、通貨データ。無い場合はnull</returns>
		private CurrencyData FindAtId(string id)
		{
			return mCurrencyDataList.Find(c => c.Id == id);
		}

		/// <summary>誕生日をwebサーバー上にセット</summary>
		public void SetBirthday(
			BirthdayType birthdayType,
			Action onSuccess = null,
			Action onError = null)
		{
			// The birth year is the current local year minus the enum's integer value, and the
			// month is fixed at 1; for a value of 19 in year Y, the server receives year Y−19,
			// month 1.
			DateTime nowDateTime = DateTime.Now;
			int ageYear = (int)birthdayType;

			int nowYear = nowDateTime.Year;
			int setBirthYear = nowYear - ageYear;
			int setBirthMonth = 1;

			// inApp処理を行う場合は1月を選択する仕様である

			SakashoBirthday.SetBirthday(

				setBirthYear,
				setBirthMonth,

				json =>
				{
					// Local fields are updated only after the server accepts the birthday, and Age
					// becomes the enum's integer value rather than an age computed from the date.
					IsRegisterBirthday = true;

					Age = ageYear;
					BirthYear = setBirthYear;
					BirthMonth = setBirthMonth;

					onSuccess.Call();
				},
				result => {

					onError.Call();
				});
		}
	}
}
