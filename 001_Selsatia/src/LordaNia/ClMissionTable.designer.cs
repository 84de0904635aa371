using System.Linq;
using SydeRel;

namespace LordaNia
{
  /// <summary>ミッションマスタ</summary>
  public static class ClMissionTable
  {
    private static ClMissionMst[] mTable;
    
    /// <summary>AssetBundleからの読み込み</summary>
    /// <param name="onLoaded">読み込み正常完了時のコールバック</param>
    public static void LoadFromAssetBundle( System.Action onLoaded = null)
    {
      global::Loader.LoadAssetBundle<UnityEngine.TextAsset>( "Master/cl_mission.csv",( text)=>{
        LoadFromCsv( text != null ? text.text : null);
        onLoaded.Call();
      },()=>{
        if( mTable == null){ mTable = new ClMissionMst[ 0];}
        onLoaded.Call();
      });
    }
    
    /// <summary>ローカルデータからの読み込み</summary>
    /// <param name="onLoaded">読み込み正常完了時のコールバック</param>
    public static void LoadFromLocal( System.Action onLoaded = null)
    {
      global::Loader.LoadResources<UnityEngine.TextAsset>( "LocalData/Master/cl_mission",( text)=>{
        LoadFromCsv( text != null ? text.text : null);
        onLoaded.Call();
      });
    }
    
    /// <summary>CSVからのロード</summary>
    /// <param name="csv">CSVファイルの中身</param>
    public static void LoadFromCsv( string csv)
    {
      if( csv.IsNullOrWhiteSpace()){
        mTable = new ClMissionMst[ 0];
        return;
      }
      var rows = csv.Split( new[]{ '\n'}, System.StringSplitOptions.RemoveEmptyEntries);
      mTable = new ClMissionMst[ rows.Length];
      for( int i = 0; i < rows.Length; ++i){
        var cols = rows[ i].Split(','); // カンマ区切り
        var mission_id = cols.ElementAtOrDefault( 0).ToUIntOrDefault( 0);
        var summary = cols.ElementAtOrDefault( 1);
        var detail = cols.ElementAtOrDefault( 2);
        var mission_type = cols.ElementAtOrDefault( 3).ToEnumOrDefault<MISSION_TYPE>( MISSION_TYPE.NONE);
        var mission_category_type = cols.ElementAtOrDefault( 4).ToEnumOrDefault<MISSION_CATEGORY_TYPE>( 0);
        var sort_id = cols.ElementAtOrDefault( 5).ToIntOrDefault( 0);
        var mission_lead_type = cols.ElementAtOrDefault( 6).ToEnumOrDefault<Selsatia.Common.MISSION_LEAD_TYPE>( Selsatia.Common.MISSION_LEAD_TYPE.NONE);
        var building_category = cols.ElementAtOrDefault( 7).ToEnumOrDefault<BUILDING_CATEGORY>( 0);
        mTable[ i] = new ClMissionMst( mission_id, summary, detail, mission_type, mission_category_type, sort_id, mission_lead_type, building_category);
      }
    }

    /// <summary>ミッションマスタ</summary>
    public static ClMissionMst[] Items{ get{ return mTable;}}
    
    /// <summary>ミッションマスタの文字列化</summary>
    public static new string ToString()
    {
      return mTable.IsNullOrEmpty() ?
          string.Empty : mTable.Select( c=> c.ToString()).ConcatWith( "\n");
    }
    
    /// <summary>ミッションIDから1件検索</summary>
    public static ClMissionMst FindAtMissionId( this System.Collections.Generic.IList<ClMissionMst> self, uint mission_id)
    {
      return self.Find( (c)=> c.MissionId == mission_id);
    }
    
    /// <summary>ミッションサマリーから1件検索</summary>
    public static ClMissionMst FindAtSummary( this System.Collections.Generic.IList<ClMissionMst> self, string summary)
    {
      return self.Find( (c)=> c.Summary == summary);
    }
    
    /// <summary>ミッション詳細から1件検索</summary>
    public static ClMissionMst FindAtDetail( this System.Collections.Generic.IList<ClMissionMst> self, string detail)
    {
      return self.Find( (c)=> c.Detail == detail);
    }
    
    /// <summary>ミッション種類から1件検索</summary>
    public static ClMissionMst FindAtMissionType( this System.Collections.Generic.IList<ClMissionMst> self, MISSION_TYPE mission_type)
    {
      return self.Find( (c)=> c.MissionType == mission_type);
    }
    
    /// <summary>ミッションカテゴリー種類から1件検索</summary>
    public static ClMissionMst FindAtMissionCategoryType( this System.Collections.Generic.IList<ClMissionMst> self, MISSION_CATEGORY_TYPE mission_category_type)
    {
      return self.Find( (c)=> c.MissionCategoryType == mission_category_type);
    }
    
    /// <summary>ミッションソートIDから1件検索</summary>
    public static ClMissionMst FindAtSortId( this System.Collections.Generic.IList<ClMissionMst> self, int sort_id)
    {
      return self.Find( (c)=> c.SortId == sort_id);
    }
    
    /// <summary>ミッション遷移先種別から1件検索</summary>
    public static ClMissionMst FindAtMissionLeadType( this System.Collections.Generic.IList<ClMissionMst> self, Selsatia.Common.MISSION_LEAD_TYPE mission_lead_type)
    {
      return self.Find( (c)=> c.MissionLeadType == mission_lead_type);
    }
    
    /// <summary>建物カテゴリから1件検索</summary>
    public static ClMissionMst FindAtBuildingCategory( this System.Collections.Generic.IList<ClMissionMst> self, BUILDING_CATEGORY building_category)
    {
      return self.Find( (c)=> c.BuildingCategory == building_category);
    }
    
    /// <summary>ミッションIDから検索</summary>
    public static ClMissionMst[] FindAllAtMissionId( this System.Collections.Generic.IList<ClMissionMst> self, uint mission_id)
    {
      return self.FindAll( (c)=> c.MissionId == mission_id);
    }
    
    /// <summary>ミッションサマリーから検索</summary>
    public static ClMissionMst[] FindAllAtSummary( this System.Collections.Generic.IList<ClMissionMst> self, string summary)
    {
      return self.FindAll( (c)=> c.Summary == summary);
    }
    
    /// <summary>ミッション詳細から検索</summary>
    public static ClMissionMst[] FindAllAtDetail( this System.Collections.Generic.IList<ClMissionMst> self, string detail)
    {
      return self.FindAll( (c)=> c.Detail == detail);
    }
    
    /// <summary>ミッション種類から検索</summary>
    public static ClMissionMst[] FindAllAtMissionType( this System.Collections.Generic.IList<ClMissionMst> self, MISSION_TYPE mission_type)
    {
      return self.FindAll( (c)=> c.MissionType == mission_type);
    }
    
    /// <summary>ミッションカテゴリー種類から検索</summary>
    public static ClMissionMst[] FindAllAtMissionCategoryType( this System.Collections.Generic.IList<ClMissionMst> self, MISSION_CATEGORY_TYPE mission_category_type)
    {
      return self.FindAll( (c)=> c.MissionCategoryType == mission_category_type);
    }
    
    /// <summary>ミッションソートIDから検索</summary>
    public static ClMissionMst[] FindAllAtSortId( this System.Collections.Generic.IList<ClMissionMst> self, int sort_id)
    {
      return self.FindAll( (c)=> c.SortId == sort_id);
    }
    
    /// <summary>ミッション遷移先種別から検索</summary>
    public static ClMissionMst[] FindAllAtMissionLeadType( this System.Collections.Generic.IList<ClMissionMst> self, Selsatia.Common.MISSION_LEAD_TYPE mission_lead_type)
    {
      return self.FindAll( (c)=> c.MissionLeadType == mission_lead_type);
    }
    
    /// <summary>建物カテゴリから検索</summary>
    public static ClMissionMst[] FindAllAtBuildingCategory( this System.Collections.Generic.IList<ClMissionMst> self, BUILDING_CATEGORY building_category)
    {
      return self.FindAll( (c)=> c.BuildingCategory == building_category);
    }

    /// <summary>ミッションID</summary>
    public static ClMissionMst Find( uint mission_id)
    {
      return System.Array.Find( mTable, (e) => (e.MissionId == mission_id));
    }
    
    /// <summary>通常ミッション登録ミッション一覧</summary>
    public static ClMissionMst[] TotalList{ get{
    return ClMissionMstExtensions.ToTotalList( Items);
    }}
    
    /// <summary>Dailyミッション登録ミッション一覧</summary>
    public static ClMissionMst[] DailyList{ get{
    return ClMissionMstExtensions.ToDailyList( Items);
    }}
    
    /// <summary>Eventミッション登録ミッション一覧</summary>
    public static ClMissionMst[] EventList{ get{
    return ClMissionMstExtensions.ToEventList( Items);
    }}
    
    /// <summary>ミッションIDのリスト</summary>
    public static uint[] IdList{ get{
    return ClMissionMstExtensions.ToIdList( Items);
    }}
    
    /// <summary>通常ミッション登録ミッションID一覧</summary>
    public static uint[] TotalIdList{ get{
    return ClMissionMstExtensions.ToIdList( TotalList);
    }}
    
    /// <summary>Dailyミッション登録ミッションID一覧</summary>
    public static uint[] DailyIdList{ get{
    return ClMissionMstExtensions.ToIdList( DailyList);
    }}
    
    /// <summary>Eventミッション登録ミッションID一覧</summary>
    public static uint[] EventIdList{ get{
    return ClMissionMstExtensions.ToIdList( EventList);
    }}
  }
  
}
