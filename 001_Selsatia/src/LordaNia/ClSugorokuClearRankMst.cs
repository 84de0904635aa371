using System;
using UnityEngine;
using Selsatia;
using Selsatia.Common;

namespace LordaNia {
  /// <summary>
  /// SugorokuClearRank マスタ
  /// </summary>
  [Serializable]
  public sealed class ClSugorokuClearRankMst {
    /// <summary>
    /// クリアランク
    /// </summary>
    [SerializeField]
    private SUGOROKU_CLEAR_RANK _clearRank = default(SUGOROKU_CLEAR_RANK);

    /// <summary>
    /// 経験値取得量
    /// </summary>
    [SerializeField]
    private int _getExp = default(int);

    /// <summary>
    /// 基本経験値取得倍率
    /// </summary>
    [SerializeField]
    private int _expRate = default(int);

    /// <summary>
    /// Leaves ClearRank at its enum default and both exp values at 0.
    /// </summary>
    public ClSugorokuClearRankMst() {}

    /// <summary>
    /// Values are stored as given. Negative or zero GetExp and ExpRate are not rejected here.
    /// </summary>
    public ClSugorokuClearRankMst(
        SUGOROKU_CLEAR_RANK clear_rank,
        int get_exp,
        int exp_rate) {
      _clearRank = clear_rank;
      _getExp = get_exp;
      _expRate = exp_rate;
    }

    /// <summary>
    /// クリアランク
    /// </summary>
    public SUGOROKU_CLEAR_RANK ClearRank { get { return _clearRank; } }

    /// <summary>
    /// 経験値取得量
    /// </summary>
    public int GetExp { get { return _getExp; } }

    /// <summary>
    /// 基本経験値取得倍率
    /// </summary>
    public int ExpRate { get { return _expRate; } }

    /// <summary>
    /// ログ文字列
    /// </summary>
    public override string ToString() {
      return this.ToLogString();
    }

  }
}
