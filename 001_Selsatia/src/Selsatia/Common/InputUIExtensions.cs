using SydeRel;

namespace Selsatia.Common
{
	/// <summary>Checks on the text typed into an input.</summary>
	public static class InputUIExtensions
	{
		public static bool IsNullOrWhiteSpace(this InputUI self)
		{
			return self.Value.IsNullOrWhiteSpace();
		}
	}
}
