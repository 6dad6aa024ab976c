/*
 * Adapts the factory's static AcceptsFile check to the java.io.FileFilter interface so it can be
 * handed to APIs that take a filter object.
 */
namespace opennlp.tools.formats.muc
{
	using IKVM.Attributes;
	using CmdLineUtil = opennlp.tools.cmdline.CmdLineUtil;
	using TerminateToolException = opennlp.tools.cmdline.TerminateToolException;
	using opennlp.tools.cmdline.@params;
	using AbstractSampleStreamFactory = opennlp.tools.formats.AbstractSampleStreamFactory;
	using NameSample = opennlp.tools.namefind.NameSample;
	using ObjectStream = opennlp.tools.util.ObjectStream;

	/// <summary>
	/// Factory creates <seealso cref="NameSampleStream"/> from the muc6 training files.
	/// </summary>
	[Signature("Lopennlp/tools/formats/AbstractSampleStreamFactory<Lopennlp/tools/namefind/NameSample;>;")]
	public partial class Muc6NameSampleStreamFactory : AbstractSampleStreamFactory
	{
		private sealed class FileFilterAdapter : java.io.FileFilter
		{
			internal FileFilterAdapter()
			{
			}

			/// <summary>
			/// Stateless, so one instance serves every file; accept returns exactly what
			/// AcceptsFile decides.
			/// </summary>
			public bool accept(java.io.File file)
			{
				return Muc6NameSampleStreamFactory.AcceptsFile(file);
			}
		}
	}
}
