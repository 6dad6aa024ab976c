/*
 * Private adapter turning the parse-sample factory's static AcceptsFile check into a
 * java.io.FileFilter object.
 */
namespace opennlp.tools.formats.ontonotes
{
	using IKVM.Attributes;
	using CmdLineUtil = opennlp.tools.cmdline.CmdLineUtil;
	using TerminateToolException = opennlp.tools.cmdline.TerminateToolException;
	using opennlp.tools.cmdline.@params;
	using opennlp.tools.formats;
	using Parse = opennlp.tools.parser.Parse;

	/// <summary>
	/// Factory creates <seealso cref="ParseSampleStream"/> from the OntoNotes v5 training files.
	/// </summary>
	[Signature("Lopennlp/tools/formats/AbstractSampleStreamFactory<Lopennlp/tools/parser/Parse;>;")]
	public partial class OntoNotesParseSampleStreamFactory : AbstractSampleStreamFactory
	{
		private sealed class FileFilterAdapter : java.io.FileFilter
		{
			internal FileFilterAdapter()
			{
			}

			/// <summary>
			/// No fields are kept, so the same instance can filter any number of files; the answer
			/// comes only from AcceptsFile.
			/// </summary>
			public bool accept(java.io.File file)
			{
				return OntoNotesParseSampleStreamFactory.AcceptsFile(file);
			}
		}
	}
}
