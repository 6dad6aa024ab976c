/*
 * Holds the output settings for a merge run: directory, base file name, output format, a file-name
 * value and whether unused fields are removed. The parameterless constructor leaves the strings
 * null and RemoveUnusedFields false.
 */
namespace Obretec.MailMerge
{
	public class MailMergePreferences
	{
		private string outputDirectory;
		private string baseFileName;
		private string outputFileFormat;
		private string dataSourceToFileNameMap;
		private bool removeUnusedFields;


		public MailMergePreferences()
		{
        }

		/// <summary>
		/// fileNameSuffix is stored as DataSourceToFileNameMap, and RemoveUnusedFields defaults to
		/// false here, unlike the true default in MailMergeOptions.
		/// </summary>
		public MailMergePreferences(string outputDirectory, string baseFileName, string outputFileFormat, string fileNameSuffix, bool RemoveUnusedFields = false)
		{
			this.BaseFileName = baseFileName;
			this.DataSourceToFileNameMap = fileNameSuffix;
			this.OutputDirectory = outputDirectory;
			this.OutputFileFormat = outputFileFormat;
			this.RemoveUnusedFields = RemoveUnusedFields;
		}

		public string OutputDirectory
		{
			get
			{
				return outputDirectory;
			}
			set
			{
				outputDirectory = value;
			}
		}

		public string BaseFileName
		{
			get
			{
				return this.baseFileName;
			}
            set
            {
				this.baseFileName = value;
            }
		}

		public string OutputFileFormat
		{
			get
			{
				return this.outputFileFormat;
			}
            set
            {
				this.outputFileFormat = value;
            }
		}

		public string DataSourceToFileNameMap
		{
			get
			{
				return this.dataSourceToFileNameMap;
			}
            set
            {
				this.dataSourceToFileNameMap = value;
            }
		}

		public bool RemoveUnusedFields
		{
			get
			{
				return removeUnusedFields;
			}
			set
			{
				removeUnusedFields = value;
			}
		}
	}
}
