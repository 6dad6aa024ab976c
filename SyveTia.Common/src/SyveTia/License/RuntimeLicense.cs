namespace SyveTia.License
{
	/// <summary>
	/// A licence that SyveTiaLicenseProvider grants. Only the provider makes one, and the provider
	/// here grants none.
	/// </summary>
	public abstract class RuntimeLicense : System.ComponentModel.License
	{
		public abstract bool IsEvaluationKey { get; }

		public abstract bool IsTemporary { get; }
	}
}
