/*
 * An empty class with only a parameterless constructor, holding no data.
 */
namespace Selsatia.Common.Users
{
	public class RewardInfo
	{
		public RewardInfo()
		{
		}
	}
}
