namespace SyveTia.Common
{
	/// <summary>
	/// The progress of a long job, handed in by the application; Abort is set when the user stops it.
	/// </summary>
	public interface IProgress
	{
		bool Abort { get; }
	}
}
