using System;
using System.Windows.Forms;
using System.Threading;
using System.Diagnostics;

namespace SyveTia.Localhost
{
	public partial class ServerUserInterface : Form
	{
		private Server mServer;
		private Uri mServerUri;

		public ServerUserInterface( Uri serverUri )
		{
			mServerUri = serverUri;

			mServer = new Server( mServerUri );
			// Subscribed before the thread starts, so an early failure is never missed.
			mServer.StartFailed += new EventHandler<StartFailedEventArgs>( Server_StartFailed );

			InitializeComponent();
			mServerUriLinkLabel.Text = mServerUri.ToString();
			mServerUriLinkLabel.Click += new EventHandler( mServerUriLinkLabel_Click );

			// The server starts on its own thread so a blocking start never freezes the window;
			// failures come back through StartFailed.
			// The window handle is created here, on the form's thread, so InvokeRequired is reliable
			// when StartFailed is raised from the server thread.
			IntPtr handle = this.Handle;
			Thread thread = new Thread( new ThreadStart( mServer.StartServer ) );
			thread.Start();
		}

		private void OpenServerUri()
		{
			// Mono 6 no longer hands a URL to xdg-open by itself (mono/mono#19836), so there xdg-open is named.
			if (Environment.OSVersion.Platform == PlatformID.Unix) { Process.Start( "xdg-open", mServerUri.ToString() ); return; }
			Process.Start( mServerUri.ToString() );
		}
		
		private void mServerUriLinkLabel_Click( object sender, EventArgs e )
		{
			// Opening the browser on a separate thread keeps the window responsive while the shell
			// launches it.
			Thread thread = new Thread( new ThreadStart( OpenServerUri ) );
			thread.Start();
		}

		private void Server_StartFailed( object sender, StartFailedEventArgs e )
		{
			if( InvokeRequired )
			{
				try
				{
					// The handler re-posts itself to the UI thread, since the event is raised from
					// the server thread and controls must only be touched there.
					BeginInvoke( (EventHandler<StartFailedEventArgs>)Server_StartFailed, new object[2] { sender, e } );
				}
				catch( System.InvalidOperationException )
				{
					// No window handle - let's hope the callback in the
					// form thread completes (Invalid Operation).
				}

				return;
			}

			mServerUriLinkLabel.Enabled = false;
			mServerUriLinkLabel.Text = String.Format( "Unable to listen on port {0}", mServerUri.Port );

			MessageBox.Show(
				this,
				String.Format(
				@"The preview server could not start on port {0}.{1}{1}Another program may already be using that port.  Close it and try again.{1}{1}{2}",
				mServerUri.Port,
				Environment.NewLine,
				e.Exception.Message ),
				"SyveTia localhost",
				MessageBoxButtons.OK,
				MessageBoxIcon.Exclamation );
		}


		protected override void OnClosed( EventArgs e )
		{
			// Stop the server before the window goes away so the port is released.
			mServer.StopServer();
			base.OnClosed( e );
		}
	}
}
