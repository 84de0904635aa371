/*
 * Placed display object that reports whether it is alive, toggles its display and can be
 * destroyed.
 */
namespace Selsatia.Scenes.Sugoroku.Data {
	public interface IDispObjectData {
		/// <summary>
		/// 配置の番号
		/// </summary>
		int Index {get;}
		bool IsAlive {get;}
		void SetDisp(bool isDisp);
		void Destroy();
	}
}
