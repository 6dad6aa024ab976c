// Stand-in for the document SDK's licence provider (Obretec.Licensing). It never grants a licence.
using System;
using System.ComponentModel;

namespace Obretec.Licensing
{
    public class ObretecLicenseProvider : LicenseProvider
    {
        public override System.ComponentModel.License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
        {
            if (allowExceptions)
                throw new LicenseException(type, instance);
            return null;
        }
    }
}
