/*
 * Describes one digest entry of a tutorial match as fourteen integers. These are the match and
 * digest ids, inning, IsTop, IsOwnPitcher, IsOwnBatter, batter order, the three base values, out
 * count, the scores before and after, and a priority. Every value is stored as a plain int, even
 * those whose names read as yes-or-no. Values are fixed at construction and exposed only through
 * getters, while SerializeField on the private fields lets Unity store and restore them.
 */
namespace LordaNia
{
  [System.Serializable]
  public sealed class ClTutorialOneDigestMst
  {
    #region Serialize Variable
    [UnityEngine.SerializeField]
    private int _matchId;
    [UnityEngine.SerializeField]
    private int _digestId;
    [UnityEngine.SerializeField]
    private int _inning;
    [UnityEngine.SerializeField]
    private int _isTop;
    [UnityEngine.SerializeField]
    private int _isOwnPitcher;
    [UnityEngine.SerializeField]
    private int _isOwnBatter;
    [UnityEngine.SerializeField]
    private int _batterOrder;
    [UnityEngine.SerializeField]
    private int _oneBase;
    [UnityEngine.SerializeField]
    private int _twoBase;
    [UnityEngine.SerializeField]
    private int _threeBase;
    [UnityEngine.SerializeField]
    private int _outCount;
    [UnityEngine.SerializeField]
    private int _beforeScore;
    [UnityEngine.SerializeField]
    private int _afterScore;
    [UnityEngine.SerializeField]
    private int _priority;
    #endregion

    /// <summary>
    /// Leaves every field at 0 so that serializers can create an instance before filling it.
    /// </summary>
    public ClTutorialOneDigestMst() { }
    /// <summary>
    /// Parameters map to fields in declaration order, so a caller building rows from columns must
    /// pass them in that sequence. No range checks are made, so any int, including a negative one,
    /// is stored as given.
    /// </summary>
    public ClTutorialOneDigestMst(int match_id, int digest_id, int inning, int is_top, int is_own_pitcher, int is_own_batter, int batter_order, int one_base, int two_base, int three_base, int out_count, int before_score, int after_score, int priority)
    {
      _matchId = match_id;
      _digestId = digest_id;
      _inning = inning;
      _isTop = is_top;
      _isOwnPitcher = is_own_pitcher;
      _isOwnBatter = is_own_batter;
      _batterOrder = batter_order;
      _oneBase = one_base;
      _twoBase = two_base;
      _threeBase = three_base;
      _outCount = out_count;
      _beforeScore = before_score;
      _afterScore = after_score;
      _priority = priority;
    }

    #region Properties
    /// <summary>
    /// There are no setters, so once built, a row cannot be changed through its public members.
    /// </summary>
    public int MatchId { get { return _matchId; } }
    public int DigestId { get { return _digestId; } }
    public int Inning { get { return _inning; } }
    public int IsTop { get { return _isTop; } }
    public int IsOwnPitcher { get { return _isOwnPitcher; } }
    public int IsOwnBatter { get { return _isOwnBatter; } }
    public int BatterOrder { get { return _batterOrder; } }
    public int OneBase { get { return _oneBase; } }
    public int TwoBase { get { return _twoBase; } }
    public int ThreeBase { get { return _threeBase; } }
    public int OutCount { get { return _outCount; } }
    public int BeforeScore { get { return _beforeScore; } }
    public int AfterScore { get { return _afterScore; } }
    public int Priority { get { return _priority; } }
    #endregion

    /// <summary>
    /// Log text comes from SelsatiaUtils.ToLogString, the same helper ClTutorialGetCharaMst uses.
    /// </summary>
    public override string ToString()
    {
      return Selsatia.Common.SelsatiaUtils.ToLogString(this);
    }
  }
}
