using Selsatia.Common;

namespace LordaNia
{
  /// <summary>ミッション報酬登録マスタ</summary>
  [System.Serializable]
  public sealed class  ClMissionRewardMst
  {
    [UnityEngine.SerializeField] private uint _missionId = 0;
    [UnityEngine.SerializeField] private MISSION_REWARD_TYPE _missionRewardType = MISSION_REWARD_TYPE.NONE;
    [UnityEngine.SerializeField] private uint _detailId = 0;
    [UnityEngine.SerializeField] private uint _num = 0;
    
    private ClItemMst mItemMst;
    
    private ClBuildingBaseMst mBuildingBaseMst;
    
    private ClNewCharacterMst mCharacterMst;
    
    public ClMissionRewardMst(){}

    /// <summary>コンストラクタ</summary>
    public ClMissionRewardMst(uint mission_id, MISSION_REWARD_TYPE mission_reward_type, uint detail_id, uint num)
    {
      _missionId = mission_id;
      _missionRewardType = mission_reward_type;
      _detailId = detail_id;
      _num = num;
    }
    
    /// <summary>ミッションID</summary>
    public uint MissionId{ get{ return _missionId;}}

    /// <summary>ミッション報酬種類</summary>
    public MISSION_REWARD_TYPE MissionRewardType{ get{ return _missionRewardType;}}

    /// <summary>詳細ID</summary>
    public uint DetailId{ get{ return _detailId;}}

    /// <summary>指定種類の付与数</summary>
    public uint Num{ get{ return _num;}}
    
    public override string ToString()
    {
      return Selsatia.Common.SelsatiaUtils.ToLogString( this);
    }
    
    /// <summary>アイテムマスタ</summary>
    public ClItemMst ItemMst{ get{
      return mItemMst ?? (mItemMst = ClItemTable.Find( DetailId));
    }}
    
    /// <summary>建物マスタ</summary>
    public ClBuildingBaseMst BuildingBaseMst{ get{
      return mBuildingBaseMst ?? (mBuildingBaseMst = ClBuildingBaseTable.Find( DetailId));
    }}
    
    /// <summary>キャラクターマスタ</summary>
    public ClNewCharacterMst CharacterMst{ get{
      return mCharacterMst ?? (mCharacterMst = ClNewCharacterTable.Find( DetailId));
    }}
    
    /// <summary>ミッション詳細ダイアログの報酬文言</summary>
    public string MissionDetailDialogComment{ get{
      switch( MissionRewardType){
      case MISSION_REWARD_TYPE.BILLING_POINT: // 契約ポイント
        return Selsatia.Common.SYSTEM_TEXT_ID.Mission_ContentBillingPoint.FormatWith( Num);
      case MISSION_REWARD_TYPE.DRAFT_POINT: // ドラフトポイント
        return Selsatia.Common.SYSTEM_TEXT_ID.Mission_ContentDraftPoint.FormatWith( Num);
      case MISSION_REWARD_TYPE.ITEM: // アイテム
        return Selsatia.Common.SYSTEM_TEXT_ID.Mission_ContentItem.FormatWith( ItemMst.ItemName, Num);
      case MISSION_REWARD_TYPE.FOLLOWER: // フォロワー
        return Selsatia.Common.SYSTEM_TEXT_ID.Mission_ContentFollower.FormatWith( Num);
      case MISSION_REWARD_TYPE.BUILDING: // 建物
        return Selsatia.Common.SYSTEM_TEXT_ID.Mission_ContentBuilding.FormatWith( BuildingBaseMst.BuildingName);
      case MISSION_REWARD_TYPE.CHARA: // キャラクター
        return Selsatia.Common.SYSTEM_TEXT_ID.Mission_ContentChara.FormatWith( CharacterMst.Rare.ToStarText(), CharacterMst.FullName);
      case MISSION_REWARD_TYPE.OPEN_BUILDING: // 解放建物
        return Selsatia.Common.SYSTEM_TEXT_ID.Mission_ContentOpenBuilding.FormatWith( BuildingBaseMst.BuildingName);
      default:
        return string.Empty;
      }
    }}
    
    public string FrameAtlasName{ get{
      return Selsatia.Common.MissionRewardTypeExtensions.ToFrameAtlasName(MissionRewardType, DetailId);
    }}
    
    public string FrameSpriteName{ get{
      return Selsatia.Common.MissionRewardTypeExtensions.ToFrameSpriteName(MissionRewardType, DetailId);
    }}
    
    public string IconSpriteName{ get{
      return Selsatia.Common.MissionRewardTypeExtensions.ToIconSpriteName(MissionRewardType, DetailId);
    }}
  }
  
}
