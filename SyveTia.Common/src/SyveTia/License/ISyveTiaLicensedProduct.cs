namespace SyveTia.License
{
	/// <summary>
	/// A product (such as a plug-in) whose licence SyveTiaLicenseProvider checks.
	/// </summary>
	public interface ISyveTiaLicensedProduct
	{
		string ProductName { get; }

		bool EvaluationLicense { get; }

		bool TemporaryLicense { get; }

		ISyveTiaLicensedApplication Application { get; }
	}
}
