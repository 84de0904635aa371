using System.Linq;
using SydeRel;

namespace LordaNia
{
  /// <summary>ログインボーナススケジュールマスタ</summary>
  public static class ClLoginBonusScheduleTable
  {
    private static ClLoginBonusScheduleMst[] mTable;
    
    /// <summary>AssetBundleからの読み込み</summary>
    /// <param name="onLoaded">読み込み正常完了時のコールバック</param>
    public static void LoadFromAssetBundle( System.Action onLoaded = null)
    {
      global::Loader.LoadAssetBundle<UnityEngine.TextAsset>( "Master/cl_login_bonus_schedule.csv",( text)=>{
        LoadFromCsv( text != null ? text.text : null);
        onLoaded.Call();
      },()=>{
        if( mTable == null){ mTable = new ClLoginBonusScheduleMst[ 0];}
        onLoaded.Call();
      });
    }
    
    /// <summary>ローカルデータからの読み込み</summary>
    /// <param name="onLoaded">読み込み正常完了時のコールバック</param>
    public static void LoadFromLocal( System.Action onLoaded = null)
    {
      global::Loader.LoadResources<UnityEngine.TextAsset>( "LocalData/Master/cl_login_bonus_schedule",( text)=>{
        LoadFromCsv( text != null ? text.text : null);
        onLoaded.Call();
      });
    }
    
    /// <summary>CSVからのロード</summary>
    /// <param name="csv">CSVファイルの中身</param>
    public static void LoadFromCsv( string csv)
    {
      if( csv.IsNullOrWhiteSpace()){
        mTable = new ClLoginBonusScheduleMst[ 0];
        return;
      }
      var rows = csv.Split( new[]{ '\n'}, System.StringSplitOptions.RemoveEmptyEntries);
      mTable = new ClLoginBonusScheduleMst[ rows.Length];
      for( int i = 0; i < rows.Length; ++i){
        var cols = rows[ i].Split(','); // カンマ区切り
        var login_bonus_id = cols.ElementAtOrDefault( 0).ToIntOrDefault( 0);
        var login_bonus_lineup_id = cols.ElementAtOrDefault( 1).ToIntOrDefault( 0);
        var title_texture_name = cols.ElementAtOrDefault( 2);
        var period_notation = cols.ElementAtOrDefault( 3);
        mTable[ i] = new ClLoginBonusScheduleMst( login_bonus_id, login_bonus_lineup_id, title_texture_name, period_notation);
      }
    }

    /// <summary>ログインボーナススケジュールマスタ</summary>
    public static ClLoginBonusScheduleMst[] Items{ get{ return mTable;}}
    
    /// <summary>ログインボーナススケジュールマスタの文字列化</summary>
    public static new string ToString()
    {
      return mTable.IsNullOrEmpty() ?
          string.Empty : mTable.Select( c=> c.ToString()).ConcatWith( "\n");
    }
    
    /// <summary>ログインボーナスIDから1件検索</summary>
    public static ClLoginBonusScheduleMst FindAtLoginBonusId( this System.Collections.Generic.IList<ClLoginBonusScheduleMst> self, int login_bonus_id)
    {
      return self.Find( (c)=> c.LoginBonusId == login_bonus_id);
    }
    
    /// <summary>ログインボーナス一覧IDから1件検索</summary>
    public static ClLoginBonusScheduleMst FindAtLoginBonusLineupId( this System.Collections.Generic.IList<ClLoginBonusScheduleMst> self, int login_bonus_lineup_id)
    {
      return self.Find( (c)=> c.LoginBonusLineupId == login_bonus_lineup_id);
    }
    
    /// <summary>タイトルテクスチャ名から1件検索</summary>
    public static ClLoginBonusScheduleMst FindAtTitleTextureName( this System.Collections.Generic.IList<ClLoginBonusScheduleMst> self, string title_texture_name)
    {
      return self.Find( (c)=> c.TitleTextureName == title_texture_name);
    }
    
    /// <summary>開催期間から1件検索</summary>
    public static ClLoginBonusScheduleMst FindAtPeriodNotation( this System.Collections.Generic.IList<ClLoginBonusScheduleMst> self, string period_notation)
    {
      return self.Find( (c)=> c.PeriodNotation == period_notation);
    }
    
    /// <summary>ログインボーナスIDから検索</summary>
    public static ClLoginBonusScheduleMst[] FindAllAtLoginBonusId( this System.Collections.Generic.IList<ClLoginBonusScheduleMst> self, int login_bonus_id)
    {
      return self.FindAll( (c)=> c.LoginBonusId == login_bonus_id);
    }
    
    /// <summary>ログインボーナス一覧IDから検索</summary>
    public static ClLoginBonusScheduleMst[] FindAllAtLoginBonusLineupId( this System.Collections.Generic.IList<ClLoginBonusScheduleMst> self, int login_bonus_lineup_id)
    {
      return self.FindAll( (c)=> c.LoginBonusLineupId == login_bonus_lineup_id);
    }
    
    /// <summary>タイトルテクスチャ名から検索</summary>
    public static ClLoginBonusScheduleMst[] FindAllAtTitleTextureName( this System.Collections.Generic.IList<ClLoginBonusScheduleMst> self, string title_texture_name)
    {
      return self.FindAll( (c)=> c.TitleTextureName == title_texture_name);
    }
    
    /// <summary>開催期間から検索</summary>
    public static ClLoginBonusScheduleMst[] FindAllAtPeriodNotation( this System.Collections.Generic.IList<ClLoginBonusScheduleMst> self, string period_notation)
    {
      return self.FindAll( (c)=> c.PeriodNotation == period_notation);
    }

    /// <summary>ログインボーナスID</summary>
    public static ClLoginBonusScheduleMst Find( int login_bonus_id)
    {
      return System.Array.Find( mTable, (e) => (e.LoginBonusId == login_bonus_id));
    }
  }
  
}
