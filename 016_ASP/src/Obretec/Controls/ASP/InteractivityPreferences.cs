/*
 * Two interaction switches, form filling and annotations, both on by default and changed only
 * through their setters, with no checks.
 */
namespace Obretec.Controls.ASP
{
    public class InteractivityPreferences
    {
        private bool allowFormFilling = true;
        private bool allowAnnotations = true;

        public bool AllowFormFilling
        {
            get { return allowFormFilling; }
            set { allowFormFilling = value; }
        }

        public bool AllowAnnotations
        {
            get { return allowAnnotations; }
            set { allowAnnotations = value; }
        }
    }
}
