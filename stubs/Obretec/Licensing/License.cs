// Stand-in for the document SDK's licence (Obretec.Licensing.License). No licence is ever granted:
// the provider named on it refuses every request, so LicenseManager.IsLicensed(typeof(License)) is false.
using System.ComponentModel;

namespace Obretec.Licensing
{
    [LicenseProvider(typeof(ObretecLicenseProvider))]
    public sealed partial class License
    {
    }
}
