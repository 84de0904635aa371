/*
 * Checks player-entered words against the Sakasho NG word service in one request, dropping blank
 * entries first and succeeding locally if nothing remains. A rejection with INVALID_WORD goes to
 * onError and every other error to onNetworkError, so callers can tell a bad word from a failed
 * check.
 */
using System.Collections.Generic;
using System.Linq;
using SydeRel;
using UnityEngine;

namespace Selsatia.Sakasho
{
	/// <summary>不適切単語の管理クラスです.</summary>
	///
	/// <remarks>
	/// 不適切な単語のデータを管理し、単語を渡すと適切かを判定し返却します
	/// </remarks>
	///
	public sealed class NgWords
	{
		/// <summary>インスタンスを生成します.</summary>
		public NgWords() { }

		/// <summary>すべての単語が不適切であるかをチェックします.</summary>
		///
		/// <remarks>1つでも不適切な単語があればonErrorを実行します.</remarks>
		///
		/// <param name="words">検証する単語.</param>
		/// <param name="onSuccess">成功が返却された時の処理.</param>
		/// <param name="onError">エラーが返却された時の処理.</param>
		/// <param name="onNetworkError">ネットワークエラーの時の処理.</param>
		public void Validate(
			string[] words,
			System.Action onSuccess = null,
			System.Action onError = null,
			System.Action onNetworkError = null)
		{
			// 文字が存在しないものは検証対象外
			var validWords =
				words.Where(c => !c.IsNullOrWhiteSpace())
				.ToArray();

			// 検証対象の空文字なので検証成功
			if(validWords.IsNullOrEmpty())
			{
				onSuccess.Call();
				return;
			}

			// 引数は配列なので整数を文字列にしてkeyにする
			var wordTable = new Dictionary<string, string>();
			// Keys are positions among the remaining words, so {"a", " ", "b"} becomes "0"→"a" and
			// "1"→"b".
			validWords.ForEach((word,idx) =>wordTable.Add("" + idx, word));

			SakashoNgWords.Validate(wordTable,
				json =>
				{
					// NG Wordは含まれていなかったので検証成功
					onSuccess.Call();
				},
				error =>
				{
					if(error.getErrorId()
						== SakashoErrorId.INVALID_WORD)
					{
						// NG Wordだったので検証失敗
						onError.Call();
					}
					else
					{
						// 検証できなかったのでリトライしてください
						onNetworkError.Call();
					}
				});
		}
	}
}
