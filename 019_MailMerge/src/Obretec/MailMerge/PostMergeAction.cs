/*
 * Base for actions run after a merge, holding an output format, the extension derived from it and
 * optional encoder settings.
 */
using Obretec.Core;

namespace Obretec.MailMerge
{
	public abstract class PostMergeAction
	{
		private MergeHelper mergeHelper = new MergeHelper();
		protected string fileFormat = "";

		protected string extn = "";
		protected EncoderSettings encoderSettings = null;

		public PostMergeAction(string outputFileFormat = ".docx", EncoderSettings encoderSettings = null)
		{
			this.encoderSettings = encoderSettings;
			this.FileFormat = outputFileFormat;
		}

		public string FileFormat
		{
			get
			{
				return this.fileFormat;
			}
			set
			{
				// extn is recomputed only on change. fileFormat starts empty, so the default
				// ".docx" gives extn ".docx", and an unknown format throws from the constructor.
				if (fileFormat != value)
				{
					this.fileFormat = value;
					extn = mergeHelper.GetFileExtension(fileFormat);
				}
			}
		}
		public abstract string ActionName
		{
			get;
		}
		public EncoderSettings EncoderSettings
		{
			get
			{
				return this.encoderSettings;
			}
			set
			{
				this.encoderSettings = value;
			}
		}
		internal abstract PostMergeAction Clone();
	}
}
