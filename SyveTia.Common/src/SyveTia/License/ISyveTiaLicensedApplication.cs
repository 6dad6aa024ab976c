using SyveTia.Common;

namespace SyveTia.License
{
	/// <summary>
	/// An application that runs under a licence; EvaluationOnly is true while it has no full licence.
	/// </summary>
	public interface ISyveTiaLicensedApplication : ISyveTiaApplication
	{
		bool EvaluationOnly();
	}
}
