// Stand-in for the Infralution licensing library's messages.
namespace Infralution.Licensing.ASP
{
    public static class LicenseResources
    {
        public static string EvaluationInvalidMsg
        {
            get { return "The evaluation record is not valid."; }
        }

        public static string EvaluationExpiredMsg
        {
            get { return "The evaluation period has expired."; }
        }
    }
}
