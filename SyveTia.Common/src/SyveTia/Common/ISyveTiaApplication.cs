namespace SyveTia.Common
{
	/// <summary>
	/// The application that loads a plug-in and hands itself to it.
	/// </summary>
	public interface ISyveTiaApplication
	{
	}
}
