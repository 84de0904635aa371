using System;

namespace Selsatia.Common
{
	/// <summary>
	/// The tabs of a sort dialog: a DefaultTabButtonUIList whose tabs take the sort look.
	/// </summary>
	[Serializable]
	public class SortTabButtonUIList<T> : DefaultTabButtonUIList<T>
	{
		protected override TabLabelButtonUI.Type ButtonType
		{
			get { return TabLabelButtonUI.Type.SORT; }
		}
	}
}
