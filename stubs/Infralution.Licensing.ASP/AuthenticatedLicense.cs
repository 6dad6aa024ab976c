// Stand-in for the Infralution licensing library's licence. None is ever issued.
namespace Infralution.Licensing.ASP
{
    public class AuthenticatedLicense
    {
        private AuthenticatedLicense()
        {
        }
    }
}
