using System;
using System.ComponentModel;

namespace SyveTia.License
{
	/// <summary>
	/// The licence check of the products (LicenseManager.Validate / IsValid). The licence service and
	/// its keys are not here: this provider never grants a licence.
	/// </summary>
	public class SyveTiaLicenseProvider : LicenseProvider
	{
		public override System.ComponentModel.License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
		{
			if (allowExceptions)
			{
				throw new LicenseException(type, instance, string.Format("No licence for {0}.", type.Name));
			}
			return null;
		}
	}
}
