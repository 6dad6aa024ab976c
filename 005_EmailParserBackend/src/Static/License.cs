/*
 * Reads and checks the product license through the CryptoLicense class, with the license kept in
 * file storage. Each public method builds its own CryptoLicense with the same validation key and
 * storage mode, loads or sets a license code, and maps the result to the enums below. When no
 * license loads, GetLicenseStatus, GetLicensedTo and GetDaysLeft first store an evaluation
 * license. A non-evaluation license is judged against the link time in the executing assembly's PE
 * header rather than the clock, so it covers builds linked within 365 days of its generation.
 */
using System;
using System.IO;
using System.Reflection;
using LogicNP.CryptoLicensing;

namespace EmailParserBackend.Static
{
    public static class License
    {
        public enum LicenseStatus { evaluation, expired, registered };
        public enum LicenseCodeValidationResult { valid, invalid, valid_but_expired };

        /// <summary>
        /// With no loadable license, an evaluation license is stored and the result is evaluation.
        /// An evaluation license stays evaluation while days remain. Any other valid license is
        /// registered if generated at most 365 days before the build: 300 days before gives
        /// registered, and 400 days gives expired. Invalid licenses and exceptions give expired.
        /// </summary>
        public static LicenseStatus GetLicenseStatus()
        {
            using (var license = new CryptoLicense())
            {
                try
                {
                    //This is Email Parser's public key
                    license.ValidationKey = "AQEEBYSEE8DzT5fhwo+6qYkQHrgIbuiiZq5+0a2UEufqUblBue6G/Pk+VKLVa9PHJo/p7kuQWMesBTQsOhRigbJTRiE4atBF9pdHw9BjcmtvOt==";

                    //Store license to file
                    license.StorageMode = LicenseStorageMode.ToFile;

                    //Load license
                    if (!license.Load())
                    {
                        //Store initial evaluation license
                        StoreEvaluationLicense();
                        return LicenseStatus.evaluation;
                    }

                    //If the license is valid recheck expiration date using latest assembly build date
                    if (license.Status == LogicNP.CryptoLicensing.LicenseStatus.Valid)
                    {
                        Assembly assembly = Assembly.GetExecutingAssembly();
                        TimeSpan license_lifetime = new TimeSpan(365, 0, 0, 0);

                        DateTime build_date = RetrieveLinkerTimestamp(assembly);
                        DateTime license_date = license.DateGenerated;

                        //Is it an evaluation period ?
                        if (license.IsEvaluationLicense())
                        {
                            //Yes: check remaining days
                            if (license.RemainingUsageDays > 0)
                                return LicenseStatus.evaluation;
                            else
                                return LicenseStatus.expired;
                        }
                        else
                        {
                            //No: check license date
                            if ((license_date + license_lifetime) < build_date)
                                return LicenseStatus.expired;
                            else
                                return LicenseStatus.registered;
                        }
                    }
                    else
                        return LicenseStatus.expired;
                }
                catch
                {
                    return LicenseStatus.expired;
                }
            }
        }

        /// <summary>
        /// Returns the license's UserData, or an empty string when no license loads or an error
        /// occurs.
        /// </summary>
        public static string GetLicensedTo()
        {
            using (var license = new CryptoLicense())
            {
                try
                {
                    //This is Email Parser's public key
                    license.ValidationKey = "AQEEBYSEE8DzT5fhwo+6qYkQHrgIbuiiZq5+0a2UEufqUblBue6G/Pk+VKLVa9PHJo/p7kuQWMesBTQsOhRigbJTRiE4atBF9pdHw9BjcmtvOt==";

                    //Store license to file
                    license.StorageMode = LicenseStorageMode.ToFile;

                    //Load license
                    if (!license.Load())
                    {
                        //Store initial evaluation license
                        StoreEvaluationLicense();
                        return "";
                    }

                    return license.UserData;
                }
                catch
                {
                    return "";
                }
            }
        }

        public static int GetDaysLeft()
        {
            using (var license = new CryptoLicense())
            {
                try
                {
                    //This is Email Parser's public key
                    license.ValidationKey = "AQEEBYSEE8DzT5fhwo+6qYkQHrgIbuiiZq5+0a2UEufqUblBue6G/Pk+VKLVa9PHJo/p7kuQWMesBTQsOhRigbJTRiE4atBF9pdHw9BjcmtvOt==";

                    //Store license to file
                    license.StorageMode = LicenseStorageMode.ToFile;

                    //Load license
                    if (!license.Load())
                    {
                        //Store initial evaluation license
                        StoreEvaluationLicense();
                        // Loads again after storing the evaluation license so that
                        // RemainingUsageDays reflects it. Any exception gives 0.
                        license.Load();
                    }

                    return license.RemainingUsageDays;
                }
                catch
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Checks a key entered by the user. A valid key whose generation date plus 365 days
        /// reaches the build date is saved and returns valid. A valid but older key returns
        /// valid_but_expired and is not saved. Both out dates are MinValue for invalid keys or
        /// errors.
        /// </summary>
        public static LicenseCodeValidationResult ValidateLicense(string licensekey, out DateTime license_date, out DateTime build_date)
        {
            using (var license = new CryptoLicense())
            {
                try
                {
                    //This is Email Parser's public key
                    license.ValidationKey = "AQEEBYSEE8DzT5fhwo+6qYkQHrgIbuiiZq5+0a2UEufqUblBue6G/Pk+VKLVa9PHJo/p7kuQWMesBTQsOhRigbJTRiE4atBF9pdHw9BjcmtvOt==";

                    //Store license to file
                    license.StorageMode = LicenseStorageMode.ToFile;

                    //Store license
                    license.LicenseCode = licensekey;

                    if (license.Status == LogicNP.CryptoLicensing.LicenseStatus.Valid)
                    {
                        Assembly assembly = Assembly.GetExecutingAssembly();
                        TimeSpan license_lifetime = new TimeSpan(365, 0, 0, 0);

                        build_date = RetrieveLinkerTimestamp(assembly);
                        license_date = license.DateGenerated;

                        //Is license still valid?
                        //Yes: Save license in storage
                        if (license_date + license_lifetime >= build_date)
                        {
                            license.Save();
                            license.Dispose();
                            return LicenseCodeValidationResult.valid;
                        }
                        else //No: Return info that license has expired for this build
                            return LicenseCodeValidationResult.valid_but_expired;
                    }
                    else
                    {
                        build_date = DateTime.MinValue;
                        license_date = DateTime.MinValue;
                        return LicenseCodeValidationResult.invalid;
                    }
                }
                catch
                {
                    build_date = DateTime.MinValue;
                    license_date = DateTime.MinValue;
                    return LicenseCodeValidationResult.invalid;
                }
            }
        }

        /// <summary>
        /// The 32-bit value at byte 60 of the DOS header is the offset of the PE signature. The
        /// COFF time stamp lies 8 bytes after it, past the 4-byte signature, 2-byte machine field
        /// and 2-byte section count. Only 2,048 bytes are read, so an offset outside that range
        /// makes BitConverter throw, and callers' catch blocks turn this into expired or invalid.
        /// </summary>
        private static DateTime RetrieveLinkerTimestamp(Assembly assembly)
        {
            // With target left null, the time is converted to the machine's local time zone.
            TimeZoneInfo target = null; //specify the timezone you want it in
            var filePath = assembly.Location;
            const int c_PeHeaderOffset = 60;
            const int c_LinkerTimestampOffset = 8;

            var b = new byte[2048];
            using (FileStream file = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                file.Read(b, 0, 2048);

            int headerPos = BitConverter.ToInt32(b, c_PeHeaderOffset);
            int secondsSince1970 = BitConverter.ToInt32(b, headerPos + c_LinkerTimestampOffset);
            var epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            // The stamp counts seconds since the Unix epoch in UTC.
            DateTime linkTimeUtc = epoch.AddSeconds(secondsSince1970);

            var tz = target ?? TimeZoneInfo.Local;
            DateTime localTime = TimeZoneInfo.ConvertTimeFromUtc(linkTimeUtc, tz);

            return localTime;
        }

        /// <summary>
        /// Saves the fixed evaluation license code to file storage. Errors are ignored, so a later
        /// Load may still find no license.
        /// </summary>
        private static void StoreEvaluationLicense()
        {
            using (var license = new CryptoLicense())
            {
                try
                {
                    //This is Email Parser's public key
                    license.ValidationKey = "AQEEBYSEE8DzT5fhwo+6qYkQHrgIbuiiZq5+0a2UEufqUblBue6G/Pk+VKLVa9PHJo/p7kuQWMesBTQsOhRigbJTRiE4atBF9pdHw9BjcmtvOt==";

                    //Store license to file
                    license.StorageMode = LicenseStorageMode.ToFile;

                    //Store license
                    license.LicenseCode = "[EVALUATION_LICENSE_CODE]";
                    bool result = license.Save();
                }
                catch
                {
                }
            }
        }
    }
}
