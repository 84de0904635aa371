/*
 * Null-guarded wrappers that forward visibility, active-state and destroy requests to a
 * TownBaseUI, so callers holding a possibly null UI reference can call them directly.
 */
using Selsatia.Scenes.MyPage2;

namespace Selsatia.Common
{
	/// <summary>
    /// TownBaseUIの拡張メソッド
    /// </summary>
    public static class TownBaseUIExtensions
    {
		/// <summary>
		/// 有効無効を設定する
		/// </summary>
		/// <param name="isEnabled">有効にするならtrue、無効にするならfalse</param>
		public static void SetVisibilityIfNotNull(this TownBaseUI self, bool isEnabled)
		{
			// An extension method can be called on a null receiver, so this check is what keeps
			// the forwarded call from throwing.
			if(self == null)
			{
				return;
			}
			
			// The base TownBaseUI.SetVisibility is empty, so this only has an effect on subclasses
			// that override it.
			self.SetVisibility(isEnabled);
		}


		/// <summary>
		/// ゲームオブジェクトの有効無効を設定する
		/// </summary>
		/// <param name="isActive">アクティブを設定するならtrue、非アクティブにするならfalse</param>
		public static void SetActiveIfNotNull(this TownBaseUI self, bool isActive)
		{
			if(self == null)
			{
				return;
			}
			
			self.SetActive(isActive);
		}


        /// <summary>
        /// ゲームオブジェクトを破棄する
        /// </summary>
        public static void DestroyGameObjectIfNotNull(this TownBaseUI self)
        {
			if(self == null)
			{
				return;
			}
			
			// DestroyGameObject is virtual, so a subclass's override runs here instead of the
			// plain destroy.
			self.DestroyGameObject();
        }
    }
}
