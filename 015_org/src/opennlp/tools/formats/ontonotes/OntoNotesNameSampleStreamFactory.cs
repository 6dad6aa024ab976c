/*
 * Lets the OntoNotes name-sample factory pass its static AcceptsFile rule wherever a
 * java.io.FileFilter is expected, through a private adapter with no state.
 */
namespace opennlp.tools.formats.ontonotes
{
	using IKVM.Attributes;
	using CmdLineUtil = opennlp.tools.cmdline.CmdLineUtil;
	using TerminateToolException = opennlp.tools.cmdline.TerminateToolException;
	using opennlp.tools.cmdline.namefind;
	using opennlp.tools.cmdline.@params;
	using AbstractSampleStreamFactory = opennlp.tools.formats.AbstractSampleStreamFactory;
	using NameSample = opennlp.tools.namefind.NameSample;
	using ObjectStream = opennlp.tools.util.ObjectStream;

	/// <summary>
	/// Factory creates <seealso cref="NameSampleStream"/> from the OntoNotes v5 training files.
	/// </summary>
	[Signature("Lopennlp/tools/formats/AbstractSampleStreamFactory<Lopennlp/tools/namefind/NameSample;>;")]
	public partial class OntoNotesNameSampleStreamFactory : AbstractSampleStreamFactory
	{
		private sealed class FileFilterAdapter : java.io.FileFilter
		{
			internal FileFilterAdapter()
			{
			}

			/// <summary>
			/// Each call defers wholly to AcceptsFile, so changing which files are accepted means
			/// changing that method, not this class.
			/// </summary>
			public bool accept(java.io.File file)
			{
				return OntoNotesNameSampleStreamFactory.AcceptsFile(file);
			}
		}
	}
}
