/*
 * Tests actions and sources whose outside service cannot be reached: each reports an error, in the
 * output or in its status, and processing goes on. The first test runs one email through actions
 * on a source. The second checks cloud sources and OAuth tasks through a Service.
 */
using EmailParserBackendApi.Api;
using EmailParserBackendApi.Model;
using EmailParserBackendApi.Model.Actions;
using EmailParserBackendApi.Model.Sources;
using Xunit;

namespace EmailParserBackendApi.Tests
{
    /// <summary>
    /// Actions and sources whose service can't be reached from here end in their own error
    /// path: the error is reported, and the actions after them still run.
    /// </summary>
    public class UnreachableServiceTests
    {
        public UnreachableServiceTests() { TestEnvironment.Init(); }

        [Fact]
        public void TheErrorIsReportedAndTheNextActionsStillRun()
        {
            var source = new SourceFileSystemFolder { id = Processing.NewId(), name = "orders", folder_path = "/tmp" };
            // Three actions hang on the source. The "after" action hangs on this lambda action
            // with AfterAction, so it runs only after the lambda has been handled.
            var lambda = new ActionAwsLambda { id = Processing.NewId(), name = "lambda", apply_to_output_from_id = source.id, aws_account_access_key = "key", aws_account_secret_key = "secret", aws_region = "eu-west-1", run_js_script = false, function_name = "f" };
            var powershell = new ActionPowerShell { id = Processing.NewId(), name = "ps", apply_to_output_from_id = source.id, script_content = "Write-Output 1" };
            var sheet = new ActionInsertToGoogleSheet { id = Processing.NewId(), name = "sheet", apply_to_output_from_id = source.id, email_address = "ann@example.com", google_drive_file_id = "f", columns = { "${subject}" } };
            var after = new ActionStaticFields { id = Processing.NewId(), name = "after", apply_to_output_from_id = lambda.id, run_condition = RunCondition.AfterAction, field_names = { "after_lambda" }, field_values = { "yes" } };
            Processing.SetItems(source, lambda, powershell, sheet, after);
            var email = Processing.EmailFrom(Processing.SampleEml, source);

            string output = Processing.Run(email);

            // The apostrophe appears as &#39; because output messages are HTML-escaped.
            Assert.Contains("AWS can&#39;t be reached from here", output);
            Assert.Contains("powershell.exe", output);
            Assert.Contains("The Google account ann@example.com has not signed in.", output);
            // The field set by "after" shows that the action chained behind the failing lambda
            // still ran.
            Assert.Equal("yes", email.fields.GetValue("after_lambda"));
        }

        [Fact]
        public void CloudSourcesReportThatTheyAreNotSignedIn()
        {
            var gmail = new SourceGmail { id = Processing.NewId(), name = "ann@example.com" };
            var office365 = new SourceOffice365 { id = Processing.NewId(), name = "ann@example.com" };
            // The web service address is port 1 on the loopback, where the test expects no answer.
            var exchange = new SourceExchange { id = Processing.NewId(), name = "exchange", exchange_web_service_url = "http://127.0.0.1:1/EWS/Exchange.asmx", user_name = "ann", password = "x" };
            Processing.SetItems(gmail, office365, exchange);
            var service = new Service();

            // Each source tries to check for new mail and keeps the outcome in its status.
            foreach (var source in new Source[] { gmail, office365, exchange })
                source.CheckForNewEmailsAndUpdateStatusIfRequired();

            // The task id returned here is what the result is fetched with once MailServer.Wait
            // sees it.
            int gmail_state = service.BeginTaskCheckOAuthState(gmail.id);
            Assert.Equal(OAuthState.not_authorized, MailServer.Wait(() => service.GetTaskRestultCheckOAuthState(gmail_state)));
            int office365_state = service.BeginTaskCheckOAuthState(office365.id);
            Assert.Equal(OAuthState.not_authorized, MailServer.Wait(() => service.GetTaskRestultCheckOAuthState(office365_state)));
            Assert.StartsWith("Error: This source doesn't have the required parameters", office365.GetStatus());
            Assert.StartsWith("coult_not_check_for_new_email_because_", exchange.GetStatus());
            // Starting an OAuth flow is expected to fail with a fault.
            Assert.Throws<System.ServiceModel.FaultException>(() => service.StartOAuthFlow("ann@example.com", OAuthServiceType.GMail));
        }
    }
}
