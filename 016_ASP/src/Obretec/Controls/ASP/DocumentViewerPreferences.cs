/*
 * Groups a viewer's settings into five sections: rendering, file operations, interactivity,
 * digitization and security. Each section object is built on first read and then reused, so code
 * can write through a section without creating it first, as in Digitization.Enabled = true. Each
 * setter replaces the whole section object.
 */
namespace Obretec.Controls.ASP
{
    public class DocumentViewerPreferences
    {
        /// <summary>
        /// Backing fields stay null until the matching property is first read or assigned; the
        /// property order below differs from the field order.
        /// </summary>
        private RenderingPreferences _renderingPreferences;
        private FileOperationPreferences _fileOperationPreferences;
        private DigitizationPreferences _digitizationPreferences;
        private SecurityPreferences _securityPreferences;
        private InteractivityPreferences _interactivityPreferences;

        /// <summary>
        /// Contains document rendering info.
        /// </summary>
        public RenderingPreferences Rendering
        {
            // A read of Rendering never yields null; the first read stores a new
            // RenderingPreferences, and later reads return that same instance.
            get
            {
                if (_renderingPreferences == null)
                {
                    _renderingPreferences = new RenderingPreferences();
                }
                return _renderingPreferences;
            }
            // Assigning null here does not disable the section: the next read builds a fresh
            // default object, and any settings on the discarded one are lost.
            set { _renderingPreferences = value; }
        }

        /// <summary>
        /// Contains file operation preferences.
        /// </summary>
        public FileOperationPreferences FileOperations
        {
            get
            {
                if (_fileOperationPreferences == null)
                {
                    _fileOperationPreferences = new FileOperationPreferences();
                }
                return _fileOperationPreferences;
            }
            set { _fileOperationPreferences = value; }
        }

        /// <summary>
        /// Contains interactivity preferences.
        /// </summary>
        public InteractivityPreferences Interactivity
        {
            // Same create-on-first-read pattern as Rendering, for InteractivityPreferences.
            get
            {
                if (_interactivityPreferences == null)
                {
                    _interactivityPreferences = new InteractivityPreferences();
                }
                return _interactivityPreferences;
            }
            set { _interactivityPreferences = value; }
        }

        /// <summary>
        /// Contains document digitization preferences.
        /// </summary>
        public DigitizationPreferences Digitization
        {
            // A new DigitizationPreferences starts with Enabled false and the default recognition
            // language list.
            get
            {
                if (_digitizationPreferences == null)
                {
                    _digitizationPreferences = new DigitizationPreferences();
                }
                return _digitizationPreferences;
            }
            set { _digitizationPreferences = value; }
        }

        /// <summary>
        /// Contains document security paramaters.
        /// </summary>
        public SecurityPreferences Security
        {
            // Creates a default SecurityPreferences on first read; a null assignment resets it to
            // defaults on the next read.
            get
            {
                if (_securityPreferences == null)
                {
                    _securityPreferences = new SecurityPreferences();                    
                }
                return _securityPreferences;
            }
            set { _securityPreferences = value; }
        }
    }
}
