/*
 * Supplies the label text for one debug menu button.
 */
namespace Selsatia.Scenes.DebugMenu {
	public interface IButtonUIData {
		string Text {get;}
	}
}
