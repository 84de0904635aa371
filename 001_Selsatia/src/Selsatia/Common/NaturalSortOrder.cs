namespace Selsatia.Common
{
	/// <summary>並び順</summary>
	public enum NaturalSortOrder
	{
		/// <summary>ソートしない</summary>
		None = 0,

		/// <summary>昇順</summary>
		Ascending = 1,

		/// <summary>降順</summary>
		Descending = 2,
	}

}
