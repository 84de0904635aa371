using System;

namespace Selsatia.Common
{
	/// <summary>
	/// A member's reliability bonus: the label's own text used as the format for the value, shown only
	/// while there is a bonus.
	/// </summary>
	[Serializable]
	public class ReliabilityIconUI : LabelUI
	{
		public ReliabilityIconUI()
		{
		}

		public void SetValue(int value)
		{
			SetActive(value != 0);
			SetTextFormatWith(value);
		}
	}
}
