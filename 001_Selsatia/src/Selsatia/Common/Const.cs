/*
 * TaskType fixes its four members at 0 to 3 explicitly; TeamSelectState numbers NONE to END as 0
 * to 6 by position, so reordering it renumbers them.
 */
namespace Selsatia.Common
{

    //--------------------------------------------------------
    public enum TaskType
    {
        TUTORIAL = 0,
        GLOBAL = 1,
        MYPAGE = 2,
        SUGOROKU = 3
    }
    
    public enum TeamSelectState
    {
        NONE,                   //未初期化
        CREATE_UI,              //UI構築
        TEAM_TARGET,            //チーム方針
        HOME_SELECT,            //ホームタウン選択
        TEAM_UNIFORM,           //ユニフォーム決定
        CONFIRM,                //最終確認
        END,                    //チーム作成終了
        
    }
	
}
