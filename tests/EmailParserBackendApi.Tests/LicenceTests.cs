/*
 * Checks that the licence rules still limit use once the evaluation ends. ForgetStoredLicence
 * deletes the licence registry key of the current user, so a test can start with no stored code.
 * The first test follows the status from evaluation to evaluation_expired over two calls. The
 * second waits for the expired status and then processes a file email, expecting the header and
 * the expiry notice in the output, no action output, and the email recorded as processed.
 */
using System;
using System.IO;
using System.Threading;
using EmailParserBackendApi.InternalServices;
using EmailParserBackendApi.Model;
using EmailParserBackendApi.Model.Actions;
using EmailParserBackendApi.Model.Sources;
using Microsoft.Win32;
using Xunit;

namespace EmailParserBackendApi.Tests
{
    /// <summary>
    /// The licence check stays in force: the licensing stand-in stores codes but never finds one
    /// valid.
    /// </summary>
    public class LicenceTests
    {
        public LicenceTests() { TestEnvironment.Init(); }

        private static void ForgetStoredLicence()
        {
            // With false, a missing key raises no error, so this also works when nothing was ever
            // stored.
            Registry.CurrentUser.DeleteSubKeyTree(LogicNP.CryptoLicensing.CryptoLicense.RegistryKey, false);
        }

        [Fact]
        public void WithNoLicenceStoredTheEvaluationCodeIsStoredAndThenExpired()
        {
            ForgetStoredLicence();
            var service = new Api.Service();
            // 004's rule: no licence loads, so the evaluation code is stored and evaluation is reported.
            Assert.Equal(LicenseStatus.evaluation, service.GetLicenseStatus().license_status);
            // The stored code can't be validated, so from then on the evaluation has expired.
            Assert.Equal(LicenseStatus.evaluation_expired, service.GetLicenseStatus().license_status);
            // An expired evaluation leaves zero days.
            Assert.Equal(0, License.GetEvaluationDaysLeft());

            DateTime date;
            // Any code given here is rejected as invalid.
            Assert.Equal(LicenseCodeValidationResult.invalid, License.ValidateLicense("ABCD-1234", out date));
        }

        [Fact]
        public void ProcessingStopsAfterTheHeaderOnceTheEvaluationHasExpired()
        {
            // Each status call can move the state forward. With no code stored the first call
            // reports evaluation and stores it, and later calls report expired.
            while (License.GetLicenseStatus() != LicenseStatus.evaluation_expired) { }

            string folder = TestEnvironment.NewFolder();
            string eml = Path.Combine(folder, "order.eml");
            File.WriteAllText(eml, Processing.SampleEml);
            var source = new SourceFileSystemFolder { id = Processing.NewId(), name = "orders", folder_path = folder };
            var action = new ActionStaticFields { id = Processing.NewId(), name = "mark", apply_to_output_from_id = source.id, run_condition = RunCondition.AfterSource, field_names = { "marked" }, field_values = { "yes" } };
            Processing.SetItems(source, action);
            // A new event that is not signalled, so the processor sees no request to stop.
            EmailProcessor.exit_process_flag = new ManualResetEvent(false);

            // Output is read from the last id known before processing, so only this email's output
            // is checked.
            ulong from = OutputHandler.GetLastKnownOutputId();
            EmailProcessor.ProcessEmail(source, eml);
            string output = string.Join("\n", System.Linq.Enumerable.Select(OutputHandler.GetOutput(from), o => o.Item2));

            Assert.Contains("email-info-header", output);
            Assert.Contains("The evaluation period with EmailParser has terminated", output);
            // The action's step text is absent, so the action never ran.
            Assert.DoesNotContain("This step is applied", output);
            // The email is still recorded as processed.
            Assert.True(ProcessedEmailsDB.IsEmailProcessed(source.id, eml));
        }
    }
}
