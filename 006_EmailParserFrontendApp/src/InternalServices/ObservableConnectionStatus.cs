namespace EmailParserFrontendApp.InternalServices
{
    using System.ComponentModel;

    /// <summary>
    /// This class is used to indicate the status of the server connection.
    /// </summary>
    public class ObservableConnectionStatus :
        INotifyPropertyChanged
    {
        /// <summary>
        /// NotSet is the first member, so a new instance reports NotSet until a status is assigned.
        /// </summary>
        public enum ConnectionStatus
        {
            NotSet,

            Connecting,

            Connected,

            Error
        }

        public event PropertyChangedEventHandler PropertyChanged;

        ConnectionStatus _connection_status;
        /// <summary>
        /// Guards _connection_status so that reads and writes from different threads do not
        /// interleave.
        /// </summary>
        object the_mutex = new object();

        public ObservableConnectionStatus()
        {

        }

        /// <summary>
        /// Gets or sets the connection status.
        /// </summary>
        public ConnectionStatus value
        {
            get
            {
                lock (the_mutex)
                {
                    return _connection_status;
                }
            }
            set
            {
                lock (the_mutex)
                {
                    // Assigning the current status raises no event, so bindings refresh only on a
                    // real change. Handlers run on the setting thread while the lock is held.
                    if (this._connection_status != value)
                    {


                        this._connection_status = value;

                        // If somebody subscribed to the event...
                        if (null != PropertyChanged)
                            PropertyChanged(this, new PropertyChangedEventArgs("value"));
                    }
                }
            }
        }
    }
}
