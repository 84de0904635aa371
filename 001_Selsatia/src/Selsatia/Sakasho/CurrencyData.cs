/*
 * Holds one currency balance: an id, name, description and total, paid and free amounts, filled by
 * Set from a balance entry of a JSON response. Amounts are read as signed longs and stored as
 * unsigned, with negatives becoming 0.
 */
using LitJson;
using SydeRel;
using UnityEngine;

namespace Selsatia.Sakasho
{
	/// <summary>通貨の基礎になるクラス.</summary>
	public sealed class CurrencyData
	{
		/// <summary>インスタンスを生成する.</summary>
		public CurrencyData()
		{
			this.Name        = string.Empty;
			this.Description = string.Empty;
		}

		/// <summary>インスタンスを生成する.</summary>
		///
		/// <param name="id">通貨のID.</param>
		public CurrencyData(int id) : this()
		{
			// The id is stored as its decimal string, so a CurrencyData built with 1000 has Id
			// "1000" and matches a JSON balance whose id prints the same.
			this.Id = "" + id;
		}

		/// <summary>通貨のID.</summary>
		public string Id { get; private set; }

		/// <summary>通貨の名前.</summary>
		public string Name { get; private set; }

		/// <summary>通貨の説明.</summary>
		public string Description { get; private set; }

		/// <summary>通貨の現在値.</summary>
		public uint Value { get; private set; }

		/// <summary>通貨の有償値.</summary>
		public uint Paid { get; private set; }

		/// <summary>通貨の無償値.</summary>
		public uint Free { get; private set; }

		/// <summary>通貨値を設定します.</summary>
		///
		/// <param name="jsonData">jsonから変換した構造体.</param>
		public void Set(JsonData jsonData)
		{
			this.Id          = jsonData["id"].ToString();
			this.Name        = jsonData["name"].ToString();
			this.Description = jsonData["description"].ToString();

			// Each amount is parsed as a long so a negative number can be caught; a paid value of
			// -5 stores 0, and a paid value of 120 stores 120.
			var paid         = jsonData["paid"].ToString().ToLong();

			// ここではありえないけど、念のための保護
			Paid = (0 <= paid) ? (uint)paid : 0;

			var free         = jsonData["free"].ToString().ToLong();

			// ここではありえないけど、念のための保護
			Free = (0 <= free) ? (uint)free : 0;

			var total        = jsonData["total"].ToString().ToLong();

			// ここではありえないけど、念のための保護
			Value = (0 <= total) ? (uint)total : 0;

		}
	}
}
