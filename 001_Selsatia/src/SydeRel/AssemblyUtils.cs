using System.Reflection;

namespace SydeRel
{
	/// <summary>The game's own assembly, for looking its types up by reflection.</summary>
	public static class AssemblyUtils
	{
		public static Assembly ExecutingAssembly
		{
			get { return Assembly.GetExecutingAssembly(); }
		}
	}
}
