using UnityEngine;

namespace Selsatia.Scenes.Wbc
{
	/// <summary>
	/// ワールドベースボールクラシックの、それぞれのタブに存在するUIできるのにオーバーライドできる機能
	/// </summary>
	public abstract class WbcTabUi : CachableMonoBehaviour
	{
		/// <summary>
		/// 表示フラグを設定する オーバーライドしない場合GameObject.Activeと同じ動作をする
		/// </summary>
		/// <param name="active"></param>
		public virtual void SetActiveGameObject( bool active )
		{
			// Default show and hide. SwitchUi calls this for every tab on each change.
			gameObject.SetActive( active );
		}
	}
}
