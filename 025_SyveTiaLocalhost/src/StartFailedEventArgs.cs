/*
 * Event data carrying the exception behind a failed server start, created and read only within
 * this assembly.
 */
using System;

namespace SyveTia.Localhost
{
	class StartFailedEventArgs : EventArgs
	{
		private readonly Exception mException;

		internal StartFailedEventArgs( Exception exception )
		{
			mException = exception;
		}

		internal Exception Exception
		{
			get { return mException; }
		}
	}
}
