/*
 * Holds one read-only row of a team id, a card id and a tutorial id. SerializeField on the private
 * fields lets Unity serialize them, while code reads the values through getters.
 */
namespace LordaNia
{
  [System.Serializable]
  public sealed class ClTutorialGetCharaMst
  {
    #region Serialize Variable
    [UnityEngine.SerializeField]
    private int _teamId;
    [UnityEngine.SerializeField]
    private int _cardId;
    [UnityEngine.SerializeField]
    private TUTORIAL_ID _getTutorialId;
    #endregion

    /// <summary>
    /// Lets serializers create an instance with every field left at its default value.
    /// </summary>
    public ClTutorialGetCharaMst() { }
    public ClTutorialGetCharaMst(int team_id, int card_id, TUTORIAL_ID get_tutorial_id)
    {
      _teamId = team_id;
      _cardId = card_id;
      _getTutorialId = get_tutorial_id;
    }

    #region Properties
    public int TeamId { get { return _teamId; } }
    public int CardId { get { return _cardId; } }
    public TUTORIAL_ID GetTutorialId { get { return _getTutorialId; } }
    #endregion

    public override string ToString()
    {
      return Selsatia.Common.SelsatiaUtils.ToLogString(this);
    }
  }
}
