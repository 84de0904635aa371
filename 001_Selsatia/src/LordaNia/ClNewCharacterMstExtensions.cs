namespace LordaNia
{
	public static class ClNewCharacterMstExtensions
	{
		/// <summary>
		/// The card's full name, or an empty string when there is no card.
		/// </summary>
		public static string GetFullNameOrDefault(this ClNewCharacterMst self)
		{
			return self == null ? string.Empty : self.FullName;
		}

		/// <summary>
		/// The largest skill slot count of the cards (0 for none).
		/// </summary>
		public static int GetMaxSkillSlotNum(System.Collections.Generic.IList<ClNewCharacterMst> items)
		{
			var max = 0;
			if (items != null)
			{
				foreach (var mst in items)
				{
					if (mst.SkillSlotNum > max)
					{
						max = mst.SkillSlotNum;
					}
				}
			}
			return max;
		}
	}
}
