/*
 * Answers licensing questions through CryptoLicensing. Every method builds a fresh CryptoLicense
 * with the same validation key and hidden storage mode, so they all read and write one stored
 * license. Whenever no stored license loads, LoadThe30dayTrialLicense saves a built-in evaluation
 * code, so later loads find it. For non-evaluation licenses, this program's own link time from its
 * PE header decides expiry: a license covers builds linked up to 365 days after it was generated.
 * Errors never propagate; each method falls back to a pessimistic result.
 */
using System;
using LogicNP.CryptoLicensing;
using System.Reflection;

namespace EmailParserBackend
{
    public static class License
    {
        /// <summary>
        /// Result of GetLicenseStatus; evaluation is also returned right after a trial has been
        /// installed.
        /// </summary>
        public enum LicenseStatus
        {
            evaluation,
            expired,
            registered
        }

        /// <summary>
        /// Result of ValidateLicense; valid_but_expired means the code verified but was generated
        /// too long before this build.
        /// </summary>
        public enum LicenseCodeValidationResult
        {
            valid,
            invalid,
            valid_but_expired
        }

        public static LicenseStatus GetLicenseStatus()
        {
            CryptoLicense lic = new CryptoLicense();
            try
            {
                lic.ValidationKey = "ln3fn5QLqXoIsEFxAEaPJ9M/YOohRSR9uqHYe2mGlWvfSOlCcuhStTNvXz1PkwsJjAAZ7weJSiDFEyS4eoAA+et887sSZbNecGtWwp2CdPJKtN4wj4UATl/VXOqOgOl2VwGuftrPMEQS/b78lA/DL1l1ns1kdOA8mtD9cWZzq0TiPZppEa5a2CkBINplPBJ+syd6LvNyfszsIzHk42fkfibwIfcLAFOxfgt2NVVn1AF/IjeHC7iqlFBIdgEwl6U2HzaEZg==";
                lic.StorageMode = LicenseStorageMode.Hidden;
                // False when nothing is stored yet; the trial is saved and evaluation returned
                // without reloading it.
                if (!lic.Load())
                {
                    //trial version
                    License.LoadThe30dayTrialLicense();
                    return LicenseStatus.evaluation;
                }
                else
                {
                    if (lic.Status == LogicNP.CryptoLicensing.LicenseStatus.Valid)
                    {
                        Assembly assembly = Assembly.GetExecutingAssembly();
                        // Registered licenses get a one-year window measured against the build's
                        // link time, not the current clock.
                        TimeSpan expiration = new TimeSpan(365, 0, 0, 0);
                        DateTime build_date = GetLinkerTime(assembly);
                        DateTime license_date = lic.DateGenerated;
                        // Evaluation licenses expire by the library's remaining usage days, not by
                        // the build-date rule.
                        if (lic.IsEvaluationLicense())
                        {
                            if (lic.RemainingUsageDays > 0) 
                                return LicenseStatus.evaluation;
                            else
                            {
                                return LicenseStatus.expired;
                            }
                        }
                        else
                        {
                            // A code generated 400 days before this build fails (400 > 365), while
                            // one generated 300 days before passes.
                            bool ok = (license_date + expiration) >= build_date;
                            return ok ? LicenseStatus.registered : LicenseStatus.expired;
                        }
                    }
                    else
                        return LicenseStatus.expired;
                }
            }
            catch
            {
                // Any failure, including an unreadable assembly file in GetLinkerTime, counts as
                // expired.
                return LicenseStatus.expired;
            }
            finally
            {
                lic.Dispose();
            }
        }

        public static string GetLicensedTo()
        {
            CryptoLicense lic = new CryptoLicense();
            try
            {
                lic.ValidationKey = "ln3fn5QLqXoIsEFxAEaPJ9M/YOohRSR9uqHYe2mGlWvfSOlCcuhStTNvXz1PkwsJjAAZ7weJSiDFEyS4eoAA+et887sSZbNecGtWwp2CdPJKtN4wj4UATl/VXOqOgOl2VwGuftrPMEQS/b78lA/DL1l1ns1kdOA8mtD9cWZzq0TiPZppEa5a2CkBINplPBJ+syd6LvNyfszsIzHk42fkfibwIfcLAFOxfgt2NVVn1AF/IjeHC7iqlFBIdgEwl6U2HzaEZg==";
                lic.StorageMode = LicenseStorageMode.Hidden;
                if (!lic.Load())
                {
                    License.LoadThe30dayTrialLicense();
                    // Empty string means no registered owner; the trial saved just before carries
                    // no user data that is read here.
                    return "";
                }
                else
                {
                    // UserData of the stored license, whatever kind it is, with no check of Status
                    // or expiry.
                    return lic.UserData;
                }
            }
            catch
            {
                return "";
            }
            finally
            {
                lic.Dispose();
            }
        }

        public static int GetDaysLeft()
        {
            CryptoLicense lic = new CryptoLicense();
            try
            {
                lic.ValidationKey = "ln3fn5QLqXoIsEFxAEaPJ9M/YOohRSR9uqHYe2mGlWvfSOlCcuhStTNvXz1PkwsJjAAZ7weJSiDFEyS4eoAA+et887sSZbNecGtWwp2CdPJKtN4wj4UATl/VXOqOgOl2VwGuftrPMEQS/b78lA/DL1l1ns1kdOA8mtD9cWZzq0TiPZppEa5a2CkBINplPBJ+syd6LvNyfszsIzHk42fkfibwIfcLAFOxfgt2NVVn1AF/IjeHC7iqlFBIdgEwl6U2HzaEZg==";
                lic.StorageMode = LicenseStorageMode.Hidden;
                if (!lic.Load())
                {
                    License.LoadThe30dayTrialLicense();
                    // Reload so RemainingUsageDays reflects the trial that was just saved.
                    lic.Load();
                }

                return lic.RemainingUsageDays;
            }
            catch
            {
                // Zero on any failure, so callers cannot tell an error from an exhausted trial.
                return 0;
            }
            finally
            {
                lic.Dispose();
            }
        }

        /// <summary>
        /// Checks a user-entered code and persists it only when it passes the build-date rule; both
        /// out dates are DateTime.MinValue when the code is invalid or an exception occurs.
        /// </summary>
        public static LicenseCodeValidationResult ValidateLicense(string licensekey, out DateTime license_date, out DateTime build_date)
        {
            CryptoLicense lic = new CryptoLicense();
            try
            {
                lic.ValidationKey = "ln3fn5QLqXoIsEFxAEaPJ9M/YOohRSR9uqHYe2mGlWvfSOlCcuhStTNvXz1PkwsJjAAZ7weJSiDFEyS4eoAA+et887sSZbNecGtWwp2CdPJKtN4wj4UATl/VXOqOgOl2VwGuftrPMEQS/b78lA/DL1l1ns1kdOA8mtD9cWZzq0TiPZppEa5a2CkBINplPBJ+syd6LvNyfszsIzHk42fkfibwIfcLAFOxfgt2NVVn1AF/IjeHC7iqlFBIdgEwl6U2HzaEZg==";
                lic.StorageMode = LicenseStorageMode.Hidden;
                // Assigning the code is what makes Status reflect this key rather than the stored
                // license.
                lic.LicenseCode = licensekey;

                if (lic.Status == LogicNP.CryptoLicensing.LicenseStatus.Valid)
                {
                    Assembly assembly = Assembly.GetExecutingAssembly();
                    TimeSpan expiration = new TimeSpan(365, 0, 0, 0);
                    build_date = GetLinkerTime(assembly);
                    license_date = lic.DateGenerated;
                    bool ok = (license_date + expiration) >= build_date;
                    if (ok)
                    {
                        // Only a passing code replaces the stored license; an expired one is
                        // reported but not saved.
                        lic.Save();
                        lic.Dispose();
                        return LicenseCodeValidationResult.valid;
                    }
                    else
                    {
                        return LicenseCodeValidationResult.valid_but_expired;
                    }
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
            finally
            {
                lic.Dispose();
            }
        }

        /// <summary>
        /// Reads the linker timestamp from the PE header of the assembly file and returns it in
        /// local time.
        /// </summary>
        private static DateTime GetLinkerTime(Assembly assembly)
        {
            TimeZoneInfo target = TimeZoneInfo.Local;
            string filePath = assembly.Location;

            // Offset 60 (0x3C) of the DOS header holds the file offset of the PE signature; the
            // COFF TimeDateStamp sits 8 bytes past it, after the 4-byte signature and two 2-byte
            // fields.
            const int c_PeHeaderOffset = 60;
            const int c_LinkerTimestampOffset = 8;
            byte[] b = new byte[2048];
            System.IO.Stream s = null;

            try
            {
                s = new System.IO.FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                s.Read(b, 0, 2048);
            }
            finally
            {
                if (s != null)
                {
                    s.Close();
                }
            }

            // Only the first 2048 bytes were read, so the header must start early enough for i +
            // 12 to fit, or ToInt32 throws.
            int i = System.BitConverter.ToInt32(b, c_PeHeaderOffset);
            // E.g. if i is 128, the timestamp is read from bytes 136 to 139 as seconds since the
            // Unix epoch.
            int secondsSince1970 = System.BitConverter.ToInt32(b, i + c_LinkerTimestampOffset);
            DateTime dt = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            dt = dt.AddSeconds(secondsSince1970);

            return TimeZoneInfo.ConvertTimeFromUtc(dt, target);
        }

        /// <summary>
        /// Writes the built-in evaluation code to hidden storage; the result of Save and any
        /// exception are ignored.
        /// </summary>
        private static void LoadThe30dayTrialLicense()
        {
            // FOR TRIAL
            CryptoLicense lic = new CryptoLicense();
            try
            {
                lic.ValidationKey = "ln3fn5QLqXoIsEFxAEaPJ9M/YOohRSR9uqHYe2mGlWvfSOlCcuhStTNvXz1PkwsJjAAZ7weJSiDFEyS4eoAA+et887sSZbNecGtWwp2CdPJKtN4wj4UATl/VXOqOgOl2VwGuftrPMEQS/b78lA/DL1l1ns1kdOA8mtD9cWZzq0TiPZppEa5a2CkBINplPBJ+syd6LvNyfszsIzHk42fkfibwIfcLAFOxfgt2NVVn1AF/IjeHC7iqlFBIdgEwl6U2HzaEZg==";
                lic.StorageMode = LicenseStorageMode.Hidden;
                lic.LicenseCode = "FECjSvEi9i1EkV+K7cIFlvsl8yLMN3CPkaGRuRIVDF6D1VF+mmhLjxtEPHVIDD50F5MkqgKrZoeHKvuQM3lelwVaeKt4JzE40M1O5Vw9yX3eELQ0AgnodGL0tFFOAqRtlQZyjjEBJoY4mvFNF4hejdDBWSVJyQLVTtrjqyg8NJLJaOAgd6WMTWR3ucZThnfdvIWxvtccO1IzqAVxV6hIDDpf4GLNXdgk4PucoWXh1AspmxWkORIPx4VInEaZnr9sy/Fs7oOojlZiYYOg+dmgaXL407JyPf/bmqKEl8QlM1UPrWkBWunQ/zALaTdEY+vq8IVXVqKrURxJkyJnAC5nP/8dBVJTR86p4dbTT8eFOz5uxd2x8l7Rnle2xziu6Yqrh7mvwygIt+Vig3BK4grK1H3rK1TMHd09HZ/oMmbwJXeyZ6hhXcHHrkPcugNlrPBiqByoJAKdIdvDKd4W2cgrfs==";
                bool ok = lic.Save();
                return;
            }
            catch
            {
                return;
            }
            finally
            {
                lic.Dispose();
            }
        }
    }
}
