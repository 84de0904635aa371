using System.Linq;
using SydeRel;

namespace LordaNia
{
  /// <summary>ミッション報酬登録マスタ</summary>
  public static class ClMissionRewardTable
  {
    private static ClMissionRewardMst[] mTable;
    
    /// <summary>AssetBundleからの読み込み</summary>
    /// <param name="onLoaded">読み込み正常完了時のコールバック</param>
    public static void LoadFromAssetBundle( System.Action onLoaded = null)
    {
      global::Loader.LoadAssetBundle<UnityEngine.TextAsset>( "Master/cl_mission_reward.csv",( text)=>{
        LoadFromCsv( text != null ? text.text : null);
        onLoaded.Call();
      },()=>{
        if( mTable == null){ mTable = new ClMissionRewardMst[ 0];}
        onLoaded.Call();
      });
    }
    
    /// <summary>ローカルデータからの読み込み</summary>
    /// <param name="onLoaded">読み込み正常完了時のコールバック</param>
    public static void LoadFromLocal( System.Action onLoaded = null)
    {
      global::Loader.LoadResources<UnityEngine.TextAsset>( "LocalData/Master/cl_mission_reward",( text)=>{
        LoadFromCsv( text != null ? text.text : null);
        onLoaded.Call();
      });
    }
    
    /// <summary>CSVからのロード</summary>
    /// <param name="csv">CSVファイルの中身</param>
    public static void LoadFromCsv( string csv)
    {
      if( csv.IsNullOrWhiteSpace()){
        mTable = new ClMissionRewardMst[ 0];
        return;
      }
      var rows = csv.Split( new[]{ '\n'}, System.StringSplitOptions.RemoveEmptyEntries);
      mTable = new ClMissionRewardMst[ rows.Length];
      for( int i = 0; i < rows.Length; ++i){
        var cols = rows[ i].Split(','); // カンマ区切り
        var mission_id = cols.ElementAtOrDefault( 0).ToUIntOrDefault( 0);
        var mission_reward_type = cols.ElementAtOrDefault( 1).ToEnumOrDefault<MISSION_REWARD_TYPE>( MISSION_REWARD_TYPE.NONE);
        var detail_id = cols.ElementAtOrDefault( 2).ToUIntOrDefault( 0);
        var num = cols.ElementAtOrDefault( 3).ToUIntOrDefault( 0);
        mTable[ i] = new ClMissionRewardMst( mission_id, mission_reward_type, detail_id, num);
      }
    }

    /// <summary>ミッション報酬登録マスタ</summary>
    public static ClMissionRewardMst[] Items{ get{ return mTable;}}
    
    /// <summary>ミッション報酬登録マスタの文字列化</summary>
    public static new string ToString()
    {
      return mTable.IsNullOrEmpty() ?
          string.Empty : mTable.Select( c=> c.ToString()).ConcatWith( "\n");
    }
    
    /// <summary>ミッションIDから1件検索</summary>
    public static ClMissionRewardMst FindAtMissionId( this System.Collections.Generic.IList<ClMissionRewardMst> self, uint mission_id)
    {
      return self.Find( (c)=> c.MissionId == mission_id);
    }
    
    /// <summary>ミッション報酬種類から1件検索</summary>
    public static ClMissionRewardMst FindAtMissionRewardType( this System.Collections.Generic.IList<ClMissionRewardMst> self, MISSION_REWARD_TYPE mission_reward_type)
    {
      return self.Find( (c)=> c.MissionRewardType == mission_reward_type);
    }
    
    /// <summary>詳細IDから1件検索</summary>
    public static ClMissionRewardMst FindAtDetailId( this System.Collections.Generic.IList<ClMissionRewardMst> self, uint detail_id)
    {
      return self.Find( (c)=> c.DetailId == detail_id);
    }
    
    /// <summary>指定種類の付与数から1件検索</summary>
    public static ClMissionRewardMst FindAtNum( this System.Collections.Generic.IList<ClMissionRewardMst> self, uint num)
    {
      return self.Find( (c)=> c.Num == num);
    }
    
    /// <summary>ミッションIDから検索</summary>
    public static ClMissionRewardMst[] FindAllAtMissionId( this System.Collections.Generic.IList<ClMissionRewardMst> self, uint mission_id)
    {
      return self.FindAll( (c)=> c.MissionId == mission_id);
    }
    
    /// <summary>ミッション報酬種類から検索</summary>
    public static ClMissionRewardMst[] FindAllAtMissionRewardType( this System.Collections.Generic.IList<ClMissionRewardMst> self, MISSION_REWARD_TYPE mission_reward_type)
    {
      return self.FindAll( (c)=> c.MissionRewardType == mission_reward_type);
    }
    
    /// <summary>詳細IDから検索</summary>
    public static ClMissionRewardMst[] FindAllAtDetailId( this System.Collections.Generic.IList<ClMissionRewardMst> self, uint detail_id)
    {
      return self.FindAll( (c)=> c.DetailId == detail_id);
    }
    
    /// <summary>指定種類の付与数から検索</summary>
    public static ClMissionRewardMst[] FindAllAtNum( this System.Collections.Generic.IList<ClMissionRewardMst> self, uint num)
    {
      return self.FindAll( (c)=> c.Num == num);
    }
  }
  
}
