using System.ComponentModel;

namespace EmailParserFrontendApp.InternalServices
{
    /// <summary>
    /// This class is used to indicate the current run mode.
    /// </summary>
    public class ObservableRunMode :
        INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        Settings.DialogSettings.RunMode _run_mode;
        /// <summary>
        /// Guards _run_mode so that reads and writes from different threads do not interleave.
        /// </summary>
        object the_mutex = new object();

        public ObservableRunMode()
        {

        }

        /// <summary>
        /// Gets or sets the run mode.
        /// </summary>
        public Settings.DialogSettings.RunMode value
        {
            get
            {
                lock (the_mutex)
                {
                    return _run_mode;
                }
            }
            set
            {
                lock (the_mutex)
                {
                    // Assigning the current value raises no event. Handlers run on the setting
                    // thread while the lock is still held.
                    if (this._run_mode != value)
                    {
                        this._run_mode = value;

                        // If somebody subscribed to the event...
                        if (null != PropertyChanged)
                            PropertyChanged(this, new PropertyChangedEventArgs("value"));
                    }
                }
            }
        }
    }
}
