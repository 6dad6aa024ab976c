/*
 * Declares a callback taking a string array and returning any object.
 */
namespace SyveTia.Localhost
{
	public delegate object OtherInstanceCallback( string[] args );
}
