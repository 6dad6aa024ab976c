/*
 * Turns a byte count into text with a binary prefix, dividing by 1024 until the value drops below
 * 1024 or the largest prefix is reached. A value that is not a boxed long fails the cast and
 * yields an empty string.
 */
using System;
using System.Windows.Data;

namespace EmailParserFrontendApp
{
	public class ByteLengthToReadableText : System.Windows.Data.IValueConverter
	{
		public object
		Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			try
			{
				return GetReadableSize((long) value);
			}
			catch
			{
				return "";
			}
		}

		public object ConvertBack(
			 object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			throw new System.NotSupportedException();
		}

		private string GetReadableSize(long size_in_bytes)
		{
			string[] prefixes = new[] { "bytes", "kibi", "mebi", "gibi" };

			var s = (double) size_in_bytes;
			int i = 0;

			// The second condition stops at the last prefix, so very large sizes stay in the
			// largest unit, e.g. 2048 of that unit.
			while (s >= 1024 && i + 1 < prefixes.Length)
			{
				++i;
				s /= 1024;
			}

			// For example 1536 is divided once to 1.5 and formatted as "1.5 kibi", with at most
			// two decimals kept.
			return string.Format("{0:0.##} {1}", s, prefixes[i]);
		}
	}
}
