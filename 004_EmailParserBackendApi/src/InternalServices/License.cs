/*
 * Reads and stores the application's license in the current user's registry and turns it into the
 * app's own license status, issue and expiry dates, licensee text and remaining evaluation days.
 * Each public method builds a fresh license object, sets the same validation key and storage mode,
 * then loads a stored code or assigns a given one, and disposes the object in a finally block, so
 * calls share no license state. When a stored license fails to load, the private Unlicense step
 * overwrites the stored code before the caller's fallback value is returned. A license with no
 * expiry date is treated as lasting 395 days from its generation date, both when checking status
 * and when reporting dates. ValidateLicense is the only method that stores a caller-supplied code.
 */
using System;
using LogicNP.CryptoLicensing;
using EmailParserBackendApi.Model;

namespace EmailParserBackendApi.InternalServices
{
    public static class License
    {
        /// <summary>
        /// Returns the current license status
        /// </summary>
        /// <returns></returns>
        public static Model.LicenseStatus GetLicenseStatus()
        {
            CryptoLicense license = new CryptoLicense();
            try
            {
                license.ValidationKey = "YOUR_VALIDATION_KEY";
                // The key and storage mode are set before Load, so loading reads from the current
                // user's registry.
                license.StorageMode = LicenseStorageMode.Registry_CurrentUser;

                // Return eval status if license does not load
                if (!license.Load())
                {
                    // Any load failure, including having no stored code at all, rewrites the
                    // stored code through Unlicense and still reports evaluation.
                    Unlicense();
                    return Model.LicenseStatus.evaluation;
                }

                // Check license status if it loaded
                if (license.Status == LogicNP.CryptoLicensing.LicenseStatus.Expired)
                {
                    return Model.LicenseStatus.license_expired;
                }

                // Check for evaluation licenses
                if (license.Status == LogicNP.CryptoLicensing.LicenseStatus.OK)
                {
                    // For an evaluation license the remaining days decide the result: 5 days left
                    // gives evaluation, 0 gives evaluation_expired.
                    if (license.IsEvaluationLicense())
                    {
                        if (license.RemainingUsageDays > 0)
                        {
                            return Model.LicenseStatus.evaluation;
                        }
                        else
                        {
                            return Model.LicenseStatus.evaluation_expired;
                        }
                    }
                    else // If not eval license, but loadable
                    { 
                        // 395 days is one year plus 30 days. A license with no expiry date
                        // generated 400 days ago returns license_expired, and one generated 100
                        // days ago returns licensed.
                        TimeSpan days = new TimeSpan(395,0,0,0);
                        var d = license.DateGenerated;

                        // If not expiring
                        if(!license.HasDateExpires)
                        {
                            // Check so its not older then 1 year and 30 days
                            if (license.DateGenerated + days < DateTime.Now)
                            {
                                return Model.LicenseStatus.license_expired;
                            }
                        }

                        // Reached by non-evaluation licenses that have an expiry date and an OK
                        // status, and by licenses without an expiry date that are younger than 395
                        // days.
                        return Model.LicenseStatus.licensed;
                    }
                }

                // None of the above - return this
                return Model.LicenseStatus.evaluation_expired;
            }
            catch
            {
            }
            finally
            {
                license.Dispose();
            }

            // Reached only when the try block throws, because every path inside it returns and the
            // catch is empty. The finally block has already disposed the license.
            return Model.LicenseStatus.evaluation_expired;
        }

        /// <summary>
        /// Returns the licensed to string or an empty if not available
        /// </summary>
        /// <returns></returns>
        public static string GetLicensedTo()
        {
            CryptoLicense license = new CryptoLicense();
            try
            {
                license.ValidationKey = "YOUR_VALIDATION_KEY";
                license.StorageMode = LicenseStorageMode.Registry_CurrentUser;

                if (!license.Load())
                {
                    Unlicense();
                    return "";
                }
                // UserData is returned for any license that loads, whatever its status, because
                // the status is not checked here.
                return license.UserData;
            }
            catch
            {
                return "";
            }
            finally
            {
                license.Dispose();
            }
        }

        /// <summary>
        /// Returns a tuple with the issu date (Item1) and the expire date (Item2)
        /// </summary>
        /// <returns></returns>
        public static Tuple<DateTime, DateTime> GetLicenseIssuingAndExpirationDate()
        {
            CryptoLicense license = new CryptoLicense();
            try
            {
                license.ValidationKey = "YOUR_VALIDATION_KEY";
                license.StorageMode = LicenseStorageMode.Registry_CurrentUser;

                // Return eval status if license does not load
                if (!license.Load())
                {
                    Unlicense();
                    // A load failure gives the pair MinValue to MaxValue. An invalid status or an
                    // exception gives the reversed pair MaxValue to MinValue.
                    return new Tuple<DateTime, DateTime>(DateTime.MinValue, DateTime.MaxValue);
                }

                // Expired licenses still report their dates, so an expired license yields a real
                // issue and end date.
                if (license.Status == LogicNP.CryptoLicensing.LicenseStatus.OK || license.Status == LogicNP.CryptoLicensing.LicenseStatus.Expired)
                {
                    if(license.HasDateExpires)
                    {
                        return new Tuple<DateTime, DateTime>(license.DateGenerated, license.DateExpires);
                    }
                    else
                    {
                        // With no expiry date, the end date is the issue date plus 395 days, the
                        // same window that GetLicenseStatus uses.
                        return new Tuple<DateTime, DateTime>(license.DateGenerated, license.DateGenerated + TimeSpan.FromDays(395));
                    }

                }
                else
                {
                    return new Tuple<DateTime, DateTime>(DateTime.MaxValue, DateTime.MinValue);
                }


            }
            catch
            {
                return new Tuple<DateTime, DateTime>(DateTime.MaxValue, DateTime.MinValue);
            }
            finally
            {
                license.Dispose();
            }
        }

        /// <summary>
        /// Get remaining number of eval days
        /// </summary>
        /// <returns></returns>
        public static int GetEvaluationDaysLeft()
        {
            CryptoLicense license = new CryptoLicense();
            try
            {
                license.ValidationKey = "YOUR_VALIDATION_KEY";
                license.StorageMode = LicenseStorageMode.Registry_CurrentUser;

                // Return eval status if license does not load
                if (!license.Load())
                {
                    Unlicense();
                    // The second Load runs after Unlicense has stored its code. Its result is
                    // ignored, and RemainingUsageDays is read whatever it returned.
                    license.Load();
                }

                return license.RemainingUsageDays;
            }
            catch
            {
                // Any exception reports zero evaluation days left.
                return 0;
            }
            finally
            {
                license.Dispose();
            }
        }

        /// <summary>
        /// Validates a license key and stores it to the OS
        /// </summary>
        /// <param name="licensekey"></param>
        /// <param name="license_date"></param>
        /// <returns></returns>
        public static LicenseCodeValidationResult ValidateLicense(string licensekey, out DateTime license_date)
        {
            CryptoLicense license = new CryptoLicense();
            try
            {
                license.ValidationKey = "YOUR_VALIDATION_KEY";
                license.StorageMode = LicenseStorageMode.Registry_CurrentUser;
                // The code is assigned directly instead of loaded, so Status reflects the supplied
                // key and not what is already stored.
                license.LicenseCode = licensekey;

                if (license.Status == LogicNP.CryptoLicensing.LicenseStatus.Expired)
                {
                    // Expired codes are saved too, so they replace the stored code even though the
                    // result is valid_but_expired.
                    license.Save();
                    license.Dispose();
                    license_date = license.DateGenerated;
                    return LicenseCodeValidationResult.valid_but_expired;
                }

                // If license loaded
                if (license.Status == LogicNP.CryptoLicensing.LicenseStatus.OK)
                {
                    //  licens length
                    TimeSpan days = new TimeSpan(395, 0,0,0);
                    // The issue date is reported through license_date for every valid result,
                    // including the expired ones.
                    license_date = license.DateGenerated;

                    // Checl License issued 1 year and 30 days
                    if (license.DateGenerated + days > DateTime.Now)
                    {
                        bool result = license.Save();
                        license.Dispose();
                        return LicenseCodeValidationResult.valid;
                    }else if(license.HasDateExpires) {

                        // Past 395 days, the code counts as valid only while its expiry date is
                        // still ahead. Otherwise it is saved but reported as valid_but_expired.
                        if (license.DateExpires > DateTime.Now)
                        {
                            license.Save();
                            license.Dispose();
                            return LicenseCodeValidationResult.valid;
                        }

                        bool result = license.Save();
                        license.Dispose();
                        return LicenseCodeValidationResult.valid_but_expired;
                    }
                    else
                    {
                        bool result = license.Save();
                        license.Dispose();
                        return LicenseCodeValidationResult.valid_but_expired;
                    }

                }
                else // License code is invalid
                {
                    // Any status other than OK or Expired leaves the stored code untouched and
                    // returns MinValue as the date.
                    license_date = DateTime.MinValue;
                    return LicenseCodeValidationResult.invalid;
                }
            }
            catch
            {
                // The out parameter must be assigned on every path, so the exception path sets it
                // too.
                license_date = DateTime.MinValue;
                return LicenseCodeValidationResult.invalid;
            }
            finally
            {
                license.Dispose();
            }
        }

        /// <summary>
        /// Removes the license key from the registry
        /// </summary>
        private static void Unlicense()
        {
            CryptoLicense license = new CryptoLicense();
            try
            {
                license.ValidationKey = "YOUR_VALIDATION_KEY";
                license.StorageMode = LicenseStorageMode.Registry_CurrentUser;

                // Saving this fixed code replaces whatever license code is stored for the current
                // user. Any failure is ignored by the empty catch.
                license.LicenseCode = "d8ab7c7487dbafebee43c05c4304d0c35a4647fagkfdgkgj75f2c639e09urbfbvjjkd";

                license.Save();
            }
            catch
            {
            }
            finally
            {
                license.Dispose();
            }
        }
    }
}
