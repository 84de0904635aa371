namespace LordaNia
{
  /// <summary>ミッションマスタ</summary>
  [System.Serializable]
  public sealed class  ClMissionMst
  {
    [UnityEngine.SerializeField] private uint _missionId = 0;
    [UnityEngine.SerializeField] private string _summary = null;
    [UnityEngine.SerializeField] private string _detail = null;
    [UnityEngine.SerializeField] private MISSION_TYPE _missionType = MISSION_TYPE.NONE;
    [UnityEngine.SerializeField] private MISSION_CATEGORY_TYPE _missionCategoryType = 0;
    [UnityEngine.SerializeField] private int _sortId = 0;
    [UnityEngine.SerializeField] private Selsatia.Common.MISSION_LEAD_TYPE _missionLeadType = Selsatia.Common.MISSION_LEAD_TYPE.NONE;
    [UnityEngine.SerializeField] private BUILDING_CATEGORY _buildingCategory = BUILDING_CATEGORY.NONE;

    public ClMissionMst(){}

    /// <summary>コンストラクタ</summary>
    public ClMissionMst(uint mission_id, string summary, string detail, MISSION_TYPE mission_type, MISSION_CATEGORY_TYPE mission_category_type, int sort_id, Selsatia.Common.MISSION_LEAD_TYPE mission_lead_type, BUILDING_CATEGORY building_category)
    {
      _missionId = mission_id;
      _summary = summary;
      _detail = detail;
      _missionType = mission_type;
      _missionCategoryType = mission_category_type;
      _sortId = sort_id;
      _missionLeadType = mission_lead_type;
      _buildingCategory = building_category;
    }
    
    /// <summary>ミッションID</summary>
    public uint MissionId{ get{ return _missionId;}}

    /// <summary>ミッションサマリー</summary>
    public string Summary{ get{ return _summary;}}

    /// <summary>ミッション詳細</summary>
    public string Detail{ get{ return _detail;}}

    /// <summary>ミッション種類</summary>
    public MISSION_TYPE MissionType{ get{ return _missionType;}}

    /// <summary>ミッションカテゴリー種類</summary>
    public MISSION_CATEGORY_TYPE MissionCategoryType{ get{ return _missionCategoryType;}}

    /// <summary>ミッションソートID</summary>
    public int SortId{ get{ return _sortId;}}

    /// <summary>ミッション遷移先種別</summary>
    public Selsatia.Common.MISSION_LEAD_TYPE MissionLeadType{ get{ return _missionLeadType;}}

    /// <summary>建物カテゴリ</summary>
    public BUILDING_CATEGORY BuildingCategory{ get{ return _buildingCategory;}}
    
    public override string ToString()
    {
      return Selsatia.Common.SelsatiaUtils.ToLogString( this);
    }
  }
  
}
