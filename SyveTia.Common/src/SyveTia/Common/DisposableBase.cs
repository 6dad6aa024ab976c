using System;

namespace SyveTia.Common
{
	/// <summary>
	/// The dispose pattern in one place: a subclass releases its resources in OnDispose, which is
	/// called once, with disposing true from Dispose and false from the finalizer.
	/// </summary>
	public abstract class DisposableBase : IDisposable
	{
		private bool mDisposed;

		~DisposableBase()
		{
			Dispose(false);
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		private void Dispose(bool disposing)
		{
			if (!mDisposed)
			{
				mDisposed = true;
				OnDispose(disposing);
			}
		}

		protected virtual void OnDispose(bool disposing)
		{
		}
	}
}
