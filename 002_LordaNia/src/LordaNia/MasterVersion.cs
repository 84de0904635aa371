using SydeRel;

namespace LordaNia
{
	/// <summary>
	/// One entry of the master data version table: a file and its version.
	/// </summary>
	public sealed class MasterVersion
	{
		public string file = string.Empty;
		public int version;

		public MasterVersion()
		{
		}

		public MasterVersion(MasterVersion n)
		{
			this.file = n.file;
			this.version = n.version;
		}
	}
}
