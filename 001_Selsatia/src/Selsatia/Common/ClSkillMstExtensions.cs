using LordaNia;

namespace Selsatia.Common
{
	public static class ClSkillMstExtensions
	{
		/// <summary>The skill name, or empty when there is no master row.</summary>
		public static string GetSkillNameOrDefault(this ClSkillMst self)
		{
			return self != null ? self.SkillName : string.Empty;
		}
	}
}
