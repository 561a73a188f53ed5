/*
 * Runs PSAccess against a local filing server that FilingFixture starts once for the whole class,
 * posting a temporary two-entry zip as the application set. Each test gets a fresh PSAccess
 * through xUnit's per-test instance, while the server, the zip and the static
 * PSAccessKeyManager.AccessKey are shared. Most flows go GetProvider, then GetAuthUser, then a
 * submit call, then GetReferenceNumber to turn the temporary reference number into a formal one,
 * which the list, message and document calls take. The remaining tests check the error codes for
 * bad input, unknown keys and an unreachable server.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Text;
using Evnevo.PrivateService;
using Evnevo.PrivateService.Env;
using Evnevo.PrivateService.Models;
using FilingApiStub;
using Xunit;

namespace Security.Tests
{
    /// <summary>The filing stand-in on the address Evnevo.PrivateService.config names, and a zip of two forms.</summary>
    public class FilingFixture : IDisposable
    {
        public readonly FilingApiServer Server = FilingApiServer.FromSettings();
        /// <summary>
        /// The path is fixed under the temp folder, so runs on one machine overwrite the same file.
        /// </summary>
        public readonly string Zip = Path.Combine(Path.GetTempPath(), "ps-tests-app.zip");

        public FilingFixture()
        {
            // ZipArchiveMode.Create throws on an existing file, so a zip from an earlier run is
            // deleted first; File.Delete does not throw when the file is absent.
            File.Delete(Zip);
            using (ZipArchive archive = ZipFile.Open(Zip, ZipArchiveMode.Create))
            {
                // The entry order and contents matter: the document test expects health before
                // pension and decodes "<form>health.xml</form>" from the first file.
                foreach (string name in new[] { "health.xml", "pension.xml" })
                {
                    using (var w = new StreamWriter(archive.CreateEntry(name).Open())) w.Write("<form>" + name + "</form>");
                }
            }
            // Started only after the zip exists, and restarted by NoServerMeansExpiredTime after
            // it stops the server.
            Server.Start();
        }

        public void Dispose()
        {
            Server.Stop();
        }
    }

    public class PSAccessTests : IClassFixture<FilingFixture>
    {
        private const string Corp = "1234567890123", Cert = "CERT";
        private readonly FilingFixture fx;
        private readonly PSAccess ps = new PSAccess();
        private string log;

        public PSAccessTests(FilingFixture fx)
        {
            this.fx = fx;
            // Initiating in the constructor means every test starts from an initiated client;
            // AWrongSecurityCodeFailsInitiate shows a wrong code throws here.
            ps.Initiate("stub-security-code");
        }

        /// <summary>
        /// Provider sign-in must come before user sign-in; each call issues its own access key, as
        /// the first test asserts.
        /// </summary>
        private void Login()
        {
            PSAuthProviderInfo provider;
            PSCertAuthUserInfo user;
            Assert.Equal(PSErrCode.OK, ps.GetProvider(Defines.AUMETHOD_CERT, Corp, "http://127.0.0.1/back", out provider, out log));
            Assert.Equal(PSErrCode.OK, ps.GetAuthUser("03-1234-5678", "user@example.com", Cert, out user, out log));
        }

        /// <summary>Logs in, submits the zip and returns the formal reference number.</summary>
        private string Submit(string remarks)
        {
            Login();
            PSSubmitApplicationSetInfo submit;
            PSReferenceNumberInfo reference;
            // The earlier Login is what leaves a valid key in PSAccessKeyManager, replacing any
            // key a previous test set.
            Assert.Equal(PSErrCode.OK, ps.SubmitApplicationSet(Corp, Defines.OSS_TYPE_OSS, fx.Zip, Cert, remarks, out submit, out log));
            Assert.Equal(PSErrCode.OK, ps.GetReferenceNumber(submit.temporary_reference_number, out reference, out log));
            // The temporary number from the submit call is exchanged for the formal one, which the
            // tests expect to be 14 digits.
            return reference.result_reference_number;
        }

        private PSListAppInfo ListApp(string reference)
        {
            PSListAppInfo app;
            Assert.Equal(PSErrCode.OK, ps.GetListApp(reference, out app, out log));
            return app;
        }

        [Fact]
        public void ProviderAndUserAuthenticationIssueAccessKeys()
        {
            PSAuthProviderInfo provider;
            Assert.Equal(PSErrCode.OK, ps.GetProvider(Defines.AUMETHOD_CERT, Corp, "http://127.0.0.1/back", out provider, out log));
            // The provider call stores its issued key in the static PSAccessKeyManager.AccessKey.
            Assert.Equal(provider.result_access_key, PSAccessKeyManager.AccessKey);
            PSCertAuthUserInfo user;
            Assert.Equal(PSErrCode.OK, ps.GetAuthUser("03-1234-5678", "user@example.com", Cert, out user, out log));
            Assert.NotEqual(provider.result_access_key, user.result_access_key);
        }

        [Fact]
        public void SubmissionGetsAFormalNumberAndIsListedByIt()
        {
            string reference = Submit("listed");
            Assert.Matches("^[0-9]{14}$", reference);
            PSListAppSetsInfo sets;
            // Submissions pile up on the shared server across tests, so each test uses its own
            // remark; filtering on "listed" plus this reference yields exactly one set.
            Assert.Equal(PSErrCode.OK, ps.GetListAppSets("", "", "listed", reference, "pension", out sets, out log));
            Assert.Equal(1, sets.resultset_count);
            Assert.Equal(reference, sets.appSetsResults[0].reference_number);
            Assert.Equal(PSErrCode.OK, ps.GetListAppSets("", "", "no such remark", "", "", out sets, out log));
            Assert.Equal(0, sets.resultset_count);
        }

        [Fact]
        public void AnApplicationsMessageAndDocumentHoldTheSubmittedForms()
        {
            PSListAppInfo app = ListApp(Submit("docs"));
            Assert.Equal(new[] { "health", "pension" }, Array.ConvertAll(app.listAppProcedures, p => p.procedure_name));
            PSMessageAppInfo message;
            // The first procedure's first message carries both zip entries, hence a download count
            // of 2.
            Assert.Equal(PSErrCode.OK, ps.GetMessageApp(app.listAppProcedures[0].procMessages[0].message_id, out message, out log));
            Assert.Equal(2, message.downloadFileCount);
            PSDocumentAppInfo document;
            Assert.Equal(PSErrCode.OK, ps.GetDocumentApp(message.document_id, out document, out log));
            Assert.Equal("<form>health.xml</form>", Encoding.UTF8.GetString(Convert.FromBase64String(document.results[0].file_content)));
        }

        [Fact]
        public void CorrectionsActOnTheStoredSubmissions()
        {
            string reference = Submit("correct");
            PSCorrectAppSetInfo correct;
            Assert.Equal(PSErrCode.OK, ps.CorrectApplicationSet(Corp, Defines.OSS_TYPE_OSS, fx.Zip, Cert, out correct, out log));
            // The correction is sent without a reference number, yet it adds exactly one edit
            // transmit time to the first procedure of the earlier submission.
            Assert.Single(ListApp(reference).listAppProcedures[0].edit_procedure_transmit_datetimes);

            PSSubmitPreviousAppInfo previous;
            PSCorrectPreviousAppSetInfo correctPrevious;
            Assert.Equal(PSErrCode.OK, ps.SubmitPreviousApplicationSet(Corp, Defines.OSS_TYPE_OSS, fx.Zip, Cert, "prev", out previous, out log));
            Assert.Equal(PSErrCode.OK, ps.CorrectPreAppSet(Corp, Defines.OSS_TYPE_OSS, fx.Zip, Cert, out correctPrevious, out log));
            // Submitting a previous set and then correcting it must produce two different
            // temporary numbers.
            Assert.NotEqual(previous.temporary_reference_number, correctPrevious.temporary_reference_number);
        }

        [Fact]
        public void CancelWithdrawsOneProcedureOnceAndFillsTheErrorsAfter()
        {
            string reference = Submit("cancel");
            PSCancelAppSetInfo cancel;
            // Withdrawing procedure "001" reports pension as the following procedure and turns off
            // cancel availability on the first procedure.
            Assert.Equal(PSErrCode.OK, ps.CancelAppSet(Defines.OSS_TYPE_OSS, reference, "001", "mistake", out cancel, out log));
            Assert.Equal("pension", cancel.follow_procedures[0].procedure_name);
            Assert.False(ListApp(reference).listAppProcedures[0].cancel_availability);

            // A second cancel of the same procedure fails as a bad request, and the errors are
            // filled into the result, with one entry.
            Assert.Equal(PSErrCode.NGBadRequest, ps.CancelAppSet(Defines.OSS_TYPE_OSS, reference, "001", "again", out cancel, out log));
            Assert.Equal(1, cancel.errorCount);
            Assert.Equal("B7301002", cancel.cancelAppErrors[0].code);
        }

        [Fact]
        public void ABadParameterIsABadRequestWithItsErrorList()
        {
            PSAuthProviderInfo provider;
            // A corporate number of only two digits is rejected as a bad request with one error.
            Assert.Equal(PSErrCode.NGBadRequest, ps.GetProvider(Defines.AUMETHOD_CERT, "12", "", out provider, out log));
            Assert.Equal(1, provider.errorCount);
            Assert.Equal("E0004", provider.authProviderErrors[0].code);
        }

        [Fact]
        public void AnAuthMethodOtherThan01Or02IsForbiddenBeforeAnyRequest()
        {
            PSAuthProviderInfo provider;
            Assert.Equal(PSErrCode.NGForbidden, ps.GetProvider("03", Corp, "", out provider, out log));
        }

        [Fact]
        public void AKeyTheServerNeverIssuedIsForbidden()
        {
            // The static key is overwritten for the rest of the process; later tests that call
            // Login replace it.
            PSAccessKeyManager.AccessKey = "never-issued";
            PSReferenceNumberInfo reference;
            Assert.Equal(PSErrCode.NGForbidden, ps.GetReferenceNumber("SK-0000-000000000001", out reference, out log));
            Assert.Equal("Forbidden", reference.title);
        }

        [Fact]
        public void AWrongSecurityCodeFailsInitiate()
        {
            Assert.ThrowsAny<Exception>(() => new PSAccess().Initiate("wrong-security-code"));
        }

        [Fact]
        public void TheSignInRedirectsErrorCodesAreKept()
        {
            PSGbizIdAuthUserInfo json;
            // The constructor parses the redirect URL's query, turning error_code into an entry of
            // the out value's error list.
            new PSRedirectInfo("http://127.0.0.1/back?error_code=E1001&error_message=x", out json);
            Assert.Equal(1, json.errorCount);
            Assert.Equal("E1001", json.gbizAuthUserErrors[0].code);
        }

        [Fact]
        public void NoServerMeansExpiredTime()
        {
            // Stopping the shared server affects every later test, so the finally block restarts
            // it even when an assertion fails.
            fx.Server.Stop();
            try
            {
                PSReferenceNumberInfo reference;
                // A server that cannot be reached is reported as NGExpiredTime, whether or not a
                // login happened first.
                Assert.Equal(PSErrCode.NGExpiredTime, ps.GetReferenceNumber("T0001", out reference, out log));
                PSAuthProviderInfo provider;
                Assert.Equal(PSErrCode.NGExpiredTime, ps.GetProvider(Defines.AUMETHOD_CERT, Corp, "", out provider, out log));
            }
            finally
            {
                fx.Server.Start();
            }
        }
    }
}
