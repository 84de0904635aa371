/*
 * Finishes My Page setup: it starts the timer events, moves to MOVE_CAMERA, starts the tutorial
 * task, readies the UI tween list and closes the loading UI.
 */
namespace Selsatia.Scenes.MyPage2
{
	using Selsatia.Common;

	/// <summary>
	/// 初期化状態.
	/// </summary>
	public class CreateTransitionState : Systems.BaseState<MyPageScene>
	{
		public override void OnBegin() {
			That.SetTimerEvent();

			That.SetState(MyPageState.MOVE_CAMERA);

			// タスク開始(市街地に戻っている場合を考慮してチュートリアルだけ常に開始)
			SyncTask.Play(TaskType.TUTORIAL);

			// 破棄中のUIがあるかもしれないので再利用状態にする
			That.UITweenList.Ready();

			// ローディング処理中UI破棄
			CommonLoadingUI.End();
		}
	}
}
