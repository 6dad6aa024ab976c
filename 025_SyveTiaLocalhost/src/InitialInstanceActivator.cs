using System;
using System.Collections;
using System.Linq;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting;
using System.Runtime.Serialization.Formatters;
using System.Security.Principal;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using SyveTia.Localhost;

namespace SyveTia.Localhost
{
    /// <summary>Provides an initial instance activator using a .NET remoting IPC channel for single instance applications.</summary>
    /// <remarks>Publishes a <see cref="SyveTia.Localhost.InitialInstanceActivator.MainFormActivator"/> for the main form of your application on an IPC channel. If another instance of the application is started, it will try to connect to the first instance using the same IPC channel name. Once a connection is made, the arguments of the new instance are passed to the callback of the first instance so that it can process them.</remarks>
    public class InitialInstanceActivator
    {
        /// <summary>Mutex for checking for initial instance.</summary>
        static Mutex mutex;

        /// <summary>Defines a main form activator object on an IPC channel.</summary>
        public class MainFormActivator : MarshalByRefObject
        {
            /// <summary>Main form's application context.</summary>
            ApplicationContext mContext;

            /// <summary>Callback method for new instance.</summary>
            OtherInstanceCallback mCallback;

            /// <summary>Constructs a main form activator.</summary>
            /// <param name="context"></param>
            /// <param name="callback"></param>
            public MainFormActivator(ApplicationContext context, OtherInstanceCallback callback)
            {
                mContext = context;
                mCallback = callback;
            }

            /// <summary>Initializes lifetime services.</summary>
            /// <returns>ILease interface of base.</returns>
            public override object InitializeLifetimeService()
            {
                System.Runtime.Remoting.Lifetime.ILease lease = (System.Runtime.Remoting.Lifetime.ILease)base.InitializeLifetimeService();
                // A zero initial lease time gives an infinite lifetime, so the published activator
                // is never disconnected while the app runs.
                lease.InitialLeaseTime = TimeSpan.Zero;
                return lease;
            }

            /// <summary>Executes when another instance starts.</summary>
            /// <param name="args">New instance's arguments.</param>
            /// <returns></returns>
            public object OnOtherInstance(string[] args)
            {
                object result = null;

                // Remoting calls arrive on a thread-pool thread. The call is marshalled to the
                // form's thread so the callback can touch UI controls. The recursive call then
                // runs on the UI thread, where InvokeRequired is false.
                if (mContext.MainForm != null && mContext.MainForm.InvokeRequired)
                {
                    OtherInstanceCallback callback = new OtherInstanceCallback(OnOtherInstance);
                    return mContext.MainForm.Invoke(callback, new object[] { args });
                }

                // With no callback, the remote caller gets null back.
                if (mCallback != null)
                    result = mCallback(args);

                return result;
            }
        }

        /// <summary>Returns the IPC channel port for the app.</summary>
        public static int Port
        {
            get
            {
                return GetPort();
            }
        }

        /// <summary>Returns the server name of the app.</summary>
        public static string ServerName
        {
            get
            {
                // Only the executable file name is used here, so every user of the same executable
                // shares this IPC port name. The mutex and object URI also include the user data
                // path.
                return GetChannelName(Path.GetFileName(Application.ExecutablePath));
            }
        }

        /// <summary>Gets the IPC channel name of the app.</summary>
        /// <remarks>The name of the IPC channel is based on the executable name and the user application path found in Application.UserAppDataPath.</remarks>
        public static string ChannelName
        {
            get
            {
                return GetChannelName();
            }
        }
        /// <summary>Gets the mutex name of the app.</summary>
        /// <remarks>The name of the mutex is the same as the name of the IPC channel name.</remarks>
        public static string MutexName
        {
            get
            {
                return ChannelName;
            }
        }


        /// <summary>Gets an IPC channel port based on the current app name.</summary>
        /// <remarks>The port number is computed based on the hash code of the IPC channel name (which is based on Application.ExecutablePath and Application.UserAppDataPath).</remarks>
        public static int GetPort()
        {
            return GetPort(ChannelName);
        }

        /// <summary>Gets an IPC channel port for the specified application name.</summary>
        /// <param name="userApp">Name of the application to generate the port number for.</param>
        /// <remarks>The port number is computed based on the hash code of the IPC channel name (which is based on Application.ExecutablePath and Application.UserAppDataPath).</remarks>
        public static int GetPort(string userApp)
        {
            // The hash is halved before Math.Abs so that int.MinValue cannot overflow. The result
            // lies in 1024 to 32766, which keeps it above the well-known ports. For example, a
            // hash of 100000 gives 50000 % 31743 + 1024 = 19281.
            return Math.Abs(GetChannelName(userApp).GetHashCode() / 2) % 31743 + 1024;
        }

        /// <summary>Returns the IPC channel name for the current app.</summary>
        /// <remarks>The name of the channel is the same as the executable name and the user application path generated by Application.UserAppDataPath.</remarks>
        public static string GetChannelName()
        {
            return GetChannelName(Path.GetFileName(Application.ExecutablePath) + "_" + Application.UserAppDataPath);
        }
        static string GetChannelName(string userApp)
        {
            // Lowercasing makes names differ only in casing map to the same channel. Backslashes
            // from the data path are replaced because they are not valid in the IPC port or mutex
            // name.
            return userApp.ToLower().Replace("\\", "_");
        }
        /// <summary>Starts the intial instance of the application using the main form activator.</summary>
        /// <param name="mainForm">Instance of the main form.</param>
        /// <returns>True if application should close or false to continue.</returns>
        /// <remarks>An application can start an initial instance by calling this method and running the main form when it returns false.</remarks>
        public static bool Activate(Form mainForm)
        {
            return Activate(new ApplicationContext(mainForm), null, null);
        }
        /// <summary>Starts the intial instance of the application using the main form activator.</summary>
        /// <param name="mainForm">Instance of the main form.</param>
        /// <param name="callback">Dispatcher callback method.</param>
        /// <param name="args">Argument list.</param>
        /// <returns>True if application should close or false to continue.</returns>
        public static bool Activate(Form mainForm, OtherInstanceCallback callback, string[] args)
        {
            return Activate(new ApplicationContext(mainForm), callback, args);
        }


        /// <summary>Starts the intial instance of the application using the main form activator.</summary>
        /// <param name="context">Application context for the main form.</param>
        /// <param name="callback">Callback dispatcher method.</param>
        /// <param name="args">Arugment list.</param>
        /// <param name="result">Return result from other instance.</param>
        /// <returns>True if application should close or false to continue.</returns>
        public static bool Activate(ApplicationContext context, OtherInstanceCallback callback, string[] args, out object result)
        {
            return Activate(Port, context, callback, args, out result);
        }
        /// <summary>Starts the intial instance of the application using the main form activator.</summary>
        /// <param name="context">Application context for the main form.</param>
        /// <param name="callback">Callback response method.</param>
        /// <param name="args">Argument list.</param>
        /// <returns>True if application should close or false to continue.</returns>
        public static bool Activate(ApplicationContext context, OtherInstanceCallback callback, string[] args)
        {
            object result;
            return Activate(Port, context, callback, args, out result);
        }

        /// <summary>Starts the intial instance of the application using the main form activator.</summary>
        /// <param name="port">IPC channel port.</param>
        /// <param name="context">Application context of the main form.</param>
        /// <param name="callback">Callback response method.</param>
        /// <param name="args">Argument list.</param>
        /// <param name="returnResult">Result object from other instance.</param>
        /// <returns>True if application should close or false to continue.</returns>
        /// <remarks>When another instance runs, the MainFormActivator.OnOtherInstance method of the first instance is executed on the thread of its main form with its <c>args</c> parameter set to the arguments passed by the new instance. This allows the first instance to process the arguments from the second instance.</remarks>
        public static bool Activate(int port, ApplicationContext context, OtherInstanceCallback callback, string[] args, out object returnResult)
        {
            returnResult = null;
            bool initial = false;

            // The mutex is kept in a static field so it stays alive, and stays owned, for the
            // whole run. The second launch and the first must compute the same name from the
            // executable name and user data path, or both will think they are first.
            mutex = new Mutex(true, MutexName, out initial);

            // Another copy already owns the mutex, so this copy acts only as a client and hands
            // its arguments over.
            if (!initial)
            {
                try
                {
                    // The URI pairs the IPC port name with the object URI that the first instance
                    // publishes in RemotingServices.Marshal. Both sides must derive these names
                    // the same way.
                    string uri = string.Format("ipc://{0}/{1}", ServerName, ChannelName);

                    MainFormActivator mainForm = (MainFormActivator)RemotingServices.Connect(typeof(MainFormActivator), uri);
                    // This call blocks until the first instance has run its callback on its UI
                    // thread.
                    returnResult = mainForm.OnOtherInstance(args);
                }
                catch
                {
                    // If the connection or the call fails, false tells the caller to keep running.
                    // This copy then opens its own window even though another copy holds the
                    // mutex.
                    return false;
                }

                return true;
            }

            try
            {
                IDictionary properties = new Hashtable();
                // The IPC port name must match the host part of the client URI built above.
                properties["portName"] = ServerName;
                // With exclusive use, a second process cannot open a port with the same name.
                properties["exclusiveAddressUse"] = true;
                using (WindowsIdentity identity = WindowsIdentity.GetCurrent())
                {
                    // Only the current Windows user may connect, so copies run by other users
                    // cannot reach this one.
                    properties["authorizedGroup"] = identity.Name;
                }

                BinaryServerFormatterSinkProvider serverProvider = new BinaryServerFormatterSinkProvider();
                // Low filter level limits which types the binary formatter will deserialize from
                // incoming calls.
                serverProvider.TypeFilterLevel = TypeFilterLevel.Low;

                ChannelServices.RegisterChannel(new System.Runtime.Remoting.Channels.Ipc.IpcChannel(properties, null, serverProvider), false);

                // The object is published under the channel name, which clients use as the object
                // URI.
                RemotingServices.Marshal(new MainFormActivator(context, callback), ChannelName);
            }
            catch
            {
                // ignore exceptions - continue running app
            }

            // return false and continue running app
            return false;
        }
    }
}
