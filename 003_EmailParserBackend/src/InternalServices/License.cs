/*
 * Reads, installs and checks a license through the CryptoLicense class, which keeps it in the
 * registry, and maps its state onto the application's own LicenseStatus and
 * LicenseCodeValidationResult values. Each public method builds a fresh CryptoLicense with the
 * same validation key and registry storage, then loads or assigns a code and disposes it in
 * finally. Nothing is shared between calls except what sits in the registry. When nothing loads,
 * the four reader methods call create_eval_license_code, so later calls find a saved evaluation
 * code. Exceptions are swallowed and turned into a fallback value such as evaluation_expired, an
 * empty string, 0 or invalid.
 */
using EmailParserBackend.Model;
using LogicNP.CryptoLicensing;
using System;

namespace EmailParserBackend.InternalServices
{
    public static class License
    {
        public static LicenseStatus GetLicenseStatus()
        {
            CryptoLicense cl = new CryptoLicense();
            try
            {
                cl.ValidationKey = "YOUR_LICENSE_VALIDATION_KEY";
                cl.StorageMode = LicenseStorageMode.ToRegistry;
                // When no license can be loaded, an evaluation code is saved and evaluation is
                // returned at once, without checking its remaining days.
                if (!cl.Load())
                {
                    create_eval_license_code();
                    return LicenseStatus.evaluation;
                }
                // Status comes from the library and decides the branch. Any status other than
                // Expired or Valid falls through to evaluation_expired.
                if (cl.Status == LogicNP.CryptoLicensing.LicenseStatus.Expired)
                {
                    return LicenseStatus.license_expired;
                }
                else if (cl.Status == LogicNP.CryptoLicensing.LicenseStatus.Valid)
                {
                    if (cl.IsEvaluationLicense())
                    {
                        if (cl.RemainingUsageDays > 0)
                            return LicenseStatus.evaluation;
                        else
                            return LicenseStatus.evaluation_expired;
                    }
                    else
                    {
                        //License is valid for 13 months after it was generated
                        TimeSpan licensetime = new TimeSpan(395, 0, 0, 0);

                        DateTime licensedate = cl.DateGenerated;

                        // A license with its own expiry date is judged only by Status above. The
                        // 395-day rule applies only when none is set. For example, a code
                        // generated 400 days ago gives license_expired, while one generated 100
                        // days ago gives licensed.
                        if (!cl.HasDateExpires)
                        {
                            if (cl.DateGenerated + licensetime < DateTime.Now)
                                return LicenseStatus.license_expired;

                        }
                        return LicenseStatus.licensed;
                    }
                }
                else
                    return LicenseStatus.evaluation_expired;

            }
            catch
            {
                // Any exception while reading is reported as evaluation_expired rather than
                // propagated.
                return LicenseStatus.evaluation_expired;
            }
            finally
            {
                // Runs after every return above, so each path releases the CryptoLicense.
                cl.Dispose();
            }
        }
        /// <summary>
        /// Returns the stored UserData text. It returns an empty string when nothing was loaded
        /// (after saving an evaluation code) or when reading fails.
        /// </summary>
        public static string GetLicensedTo()
        {
            CryptoLicense cl = new CryptoLicense();
            try
            {
                cl.ValidationKey = "YOUR_LICENSE_VALIDATION_KEY";
                cl.StorageMode = LicenseStorageMode.ToRegistry;
                if (!cl.Load())
                {
                    create_eval_license_code();
                    return "";
                }
                return cl.UserData;
            }
            catch
            {
                return "";
            }
            finally
            {
                cl.Dispose();
            }
        }

        /// <summary>
        /// Returns (issued, expires). No loaded license gives (MinValue, MaxValue), while an
        /// invalid status or an error gives the inverted (MaxValue, MinValue), so the two cases
        /// differ. Without its own expiry date, a code generated on 10 March is reported as
        /// expiring 395 days later.
        /// </summary>
        public static Tuple<DateTime, DateTime> GetLicenseIssuingAndExpirationDate()
        {
            CryptoLicense cl = new CryptoLicense();
            try
            {
                cl.ValidationKey = "YOUR_LICENSE_VALIDATION_KEY";
                cl.StorageMode = LicenseStorageMode.ToRegistry;
                if (!cl.Load())
                {
                    create_eval_license_code();
                    return new Tuple<DateTime, DateTime>(DateTime.MinValue, DateTime.MaxValue);
                }
                if (cl.Status == LogicNP.CryptoLicensing.LicenseStatus.Valid || cl.Status == LogicNP.CryptoLicensing.LicenseStatus.Expired)
                {
                    if (cl.HasDateExpires)
                        return new Tuple<DateTime, DateTime>(cl.DateGenerated, cl.DateExpires);
                    else
                        return new Tuple<DateTime, DateTime>(cl.DateGenerated, cl.DateGenerated + TimeSpan.FromDays(395));
                }
                return new Tuple<DateTime, DateTime>(DateTime.MaxValue, DateTime.MinValue);
            }
            catch
            {
                return new Tuple<DateTime, DateTime>(DateTime.MaxValue, DateTime.MinValue);
            }
            finally
            {
                cl.Dispose();
            }
        }

        public static int GetEvaluationDaysLeft()
        {
            CryptoLicense cl = new CryptoLicense();
            try
            {
                cl.ValidationKey = "YOUR_LICENSE_VALIDATION_KEY";
                cl.StorageMode = LicenseStorageMode.ToRegistry;
                if (!cl.Load())
                {
                    create_eval_license_code();
                    // Loads again so RemainingUsageDays reads the newly saved evaluation code. The
                    // result of this second Load is not checked.
                    cl.Load();
                }
                return cl.RemainingUsageDays;
            }
            catch
            {
                return 0;
            }
            finally
            {
                cl.Dispose();
            }
        }

        /// <summary>
        /// Assigning LicenseCode is what sets Status. Expired and Valid codes are saved to the
        /// registry even when the result is valid_but_expired, and license_date then holds the
        /// generation date. Invalid codes are not saved, and license_date gets MinValue.
        /// </summary>
        public static LicenseCodeValidationResult ValidateLicense(string licensekey, out DateTime license_date)
        {
            CryptoLicense cl = new CryptoLicense();
            try
            {
                cl.ValidationKey = "YOUR_LICENSE_VALIDATION_KEY";
                cl.StorageMode = LicenseStorageMode.ToRegistry;
                cl.LicenseCode = licensekey;



                if (cl.Status == LogicNP.CryptoLicensing.LicenseStatus.Expired)
                {
                    cl.Save();
                    cl.Dispose();
                    license_date = cl.DateGenerated;
                    return LicenseCodeValidationResult.valid_but_expired;
                }
                else if (cl.Status == LogicNP.CryptoLicensing.LicenseStatus.Valid)
                {
                    //License is valid for 13 months after it was generated
                    TimeSpan licensetime = new TimeSpan(395, 0, 0, 0);
                    DateTime licensedate = cl.DateGenerated;
                    license_date = licensedate;
                    // Unlike GetLicenseStatus, the 395-day window is applied here even when the
                    // code has its own expiry date. A key generated 200 days ago gives valid, and
                    // one generated 400 days ago gives valid_but_expired.
                    if (cl.DateGenerated + licensetime > DateTime.Now)
                    {
                        cl.Save();
                        cl.Dispose();
                        return LicenseCodeValidationResult.valid;
                    }
                    else
                    {
                        if (cl.HasDateExpires)
                        {
                            bool isvalid_now = cl.DateExpires > DateTime.Now;
                            cl.Save();
                            cl.Dispose();
                            return LicenseCodeValidationResult.valid_but_expired;
                        }
                        else
                        {
                            bool result = cl.Save();
                            cl.Dispose();
                            return LicenseCodeValidationResult.valid_but_expired;
                        }
                    }
                }
                else
                {
                    license_date = DateTime.MinValue;
                    return LicenseCodeValidationResult.invalid;
                }

            }
            catch
            {
                license_date = DateTime.MinValue;
                return LicenseCodeValidationResult.invalid;
            }
            finally
            {
                cl.Dispose();
            }

        }

        /// <summary>
        /// Saves the fixed evaluation code to the registry. Any failure is ignored, so callers
        /// carry on as if it had been written.
        /// </summary>
        private static void create_eval_license_code()
        {
            CryptoLicense cl = new CryptoLicense();
            try
            {
                cl.ValidationKey = "YOUR_LICENSE_VALIDATION_KEY";
                cl.StorageMode = LicenseStorageMode.ToRegistry;
                cl.LicenseCode = "YOUR_EVALUATION_LICENSE_CODE";
                bool result = cl.Save();
            }
            catch
            {
                return;
            }
            finally
            {
                cl.Dispose();
            }
        }
    }
}
