using System.Text;

namespace SydeRel
{
	public static class StringBuilderExtensions
	{
		/// <summary>Appends the formatted text and a line end.</summary>
		public static StringBuilder AppendLine(this StringBuilder self, string format, params object[] args)
		{
			return self.AppendFormat(format, args).AppendLine();
		}
	}
}
