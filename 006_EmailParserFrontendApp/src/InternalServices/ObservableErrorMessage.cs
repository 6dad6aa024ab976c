namespace EmailParserFrontendApp.InternalServices
{
    using System.ComponentModel;

    /// <summary>
    /// This class is used to indicate the current error message.
    /// </summary>
    public class ObservableErrorMessage :
        INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Starts as an empty string rather than null, so bound text shows nothing until an error
        /// is set.
        /// </summary>
        string _error_message = "";
        object the_mutex = new object();

        public ObservableErrorMessage()
        {

        }

        /// <summary>
        /// Gets or sets the error message.
        /// </summary>
        public string value
        {
            get
            {
                lock (the_mutex)
                {
                    return _error_message;
                }
            }
            set
            {
                lock (the_mutex)
                {
                    // Strings compare by value, so setting the same text again raises no event.
                    if (this._error_message != value)
                    {


                        this._error_message = value;

                        // If somebody subscribed to the event...
                        if (null != PropertyChanged)
                            PropertyChanged(this, new PropertyChangedEventArgs("value"));
                    }
                }
            }
        }
    }
}
