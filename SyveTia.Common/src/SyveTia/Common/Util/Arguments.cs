using System.Collections.Specialized;

namespace SyveTia.Common.Util
{
	/// <summary>
	/// Command-line parsing for the tools: "-name value" pairs.
	/// </summary>
	public static class Arguments
	{
		/// <summary>
		/// Adds each "-name value" pair of args to parsed (StringDictionary keys are lower case, so
		/// names are case-insensitive). A switch that no value follows gets an empty value, a later
		/// switch of the same name replaces an earlier one, and a value with no switch before it is
		/// ignored.
		/// </summary>
		public static void Parse(string[] args, StringDictionary parsed)
		{
			string name = null;
			foreach (string arg in args)
			{
				if (arg.Length > 1 && arg[0] == '-')
				{
					if (name != null)
					{
						parsed[name] = string.Empty;
					}
					name = arg.Substring(1);
				}
				else if (name != null)
				{
					parsed[name] = arg;
					name = null;
				}
			}

			if (name != null)
			{
				parsed[name] = string.Empty;
			}
		}
	}
}
