/*
 * @File 			notifies/NewGetWorldInfoNotifyData.cs
 * @Brief 			Data structure for RecvNewGetWorldInfoNotify
*/

using SydeRel;

namespace LordaNia
{
	/// <summary>
	/// A notify wrapping a single NewWorldData, which the default constructor builds new.
	/// </summary>
	public class RecvNewGetWorldInfoNotify
	{
		public NewWorldData world_data;

		public RecvNewGetWorldInfoNotify()
		{
			this.world_data = new NewWorldData();
		}
		public RecvNewGetWorldInfoNotify(RecvNewGetWorldInfoNotify n)
		{
			// Takes the source's world_data as it is instead of constructing a new one.
			this.world_data = n.world_data;
		}

		public override string ToString()
		{
            return this.ToJson().Unescape().ToShiftJis();
		}
	}
}
