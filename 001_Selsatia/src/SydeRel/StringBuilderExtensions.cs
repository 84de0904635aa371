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

		/// <summary>Appends the text and a line end, unless the text is empty or blank.</summary>
		public static StringBuilder AppendLineIfNotNullOrWhiteSpace(this StringBuilder self, string text)
		{
			return string.IsNullOrWhiteSpace(text) ? self : self.AppendLine(text);
		}
	}
}
