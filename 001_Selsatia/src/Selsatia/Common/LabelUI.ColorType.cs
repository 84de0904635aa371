namespace Selsatia.Common
{
	public partial class LabelUI
	{
		/// <summary>Gives the label one of the colour presets of UILabelColor.</summary>
		public void SetLabelColorType(UILabelColor.Type type)
		{
			GetOrAdd<UILabelColor>().SetType(type);
		}
	}
}
