// The host's part for PSAccess: initiate with the security code, then every filing job in order
// against the API that Evnevo.PrivateService.config names. Usage: PrivateServiceExample <zip>
using System;
using Evnevo.PrivateService;
using Evnevo.PrivateService.Models;

class Program
{
    static void Show(string job, PSErrCode code, string log)
    {
        // Writes one line per job as "job: code"; for any code other than OK it adds the first
        // line of log. For example, with log "E1 bad\nmore" it prints "Job: code E1 bad".
        Console.WriteLine("{0}: {1}{2}", job, code, code == PSErrCode.OK ? "" : " " + log.Split('\n')[0]);
    }

    static void Main(string[] args)
    {
        // args[0] is the zip path sent by the submit, correct and previous-submit jobs. The
        // certificate and the 13-digit corporate number are fixed values reused by every call
        // below.
        string zip = args[0], cert = "CERTIFICATE", corp = "1234567890123", log;
        var ps = new PSAccess();
        // Every job below goes through this same instance after this call.
        ps.Initiate("stub-security-code");

        PSAuthProviderInfo provider;
        Show("GetProvider", ps.GetProvider(Defines.AUMETHOD_CERT, corp, "http://127.0.0.1/done", out provider, out log), log);
        PSCertAuthUserInfo user;
        Show("GetAuthUser", ps.GetAuthUser("03-1234-5678", "user@example.com", cert, out user, out log), log);

        PSSubmitApplicationSetInfo submit;
        Show("SubmitApplicationSet", ps.SubmitApplicationSet(corp, Defines.OSS_TYPE_OSS, zip, cert, "example", out submit, out log), log);
        // Each job's status is only printed, never checked, so the run goes on after a failure and
        // the next job reads whatever the out value holds.
        Console.WriteLine("  temporary number: " + submit.temporary_reference_number);
        PSReferenceNumberInfo reference;
        // The temporary number from the submit is turned into the reference number used by the
        // list and cancel jobs below.
        Show("GetReferenceNumber", ps.GetReferenceNumber(submit.temporary_reference_number, out reference, out log), log);
        Console.WriteLine("  reference number: {0} finished: {1}", reference.result_reference_number, reference.result_reference_finished);

        PSListAppSetsInfo sets;
        Show("GetListAppSets", ps.GetListAppSets("", "", "example", reference.result_reference_number, "", out sets, out log), log);
        Console.WriteLine("  sets: " + sets.resultset_count);
        PSListAppInfo app;
        Show("GetListApp", ps.GetListApp(reference.result_reference_number, out app, out log), log);
        foreach (PSProcedure p in app.listAppProcedures)
        {
            Console.WriteLine("  procedure {0} {1} {2}", p.procedure_code, p.procedure_name, p.status_name);
        }
        // Takes the first message of the first procedure; an empty procedure or message list here
        // ends the run with an index exception.
        string messageId = app.listAppProcedures[0].procMessages[0].message_id;
        PSMessageAppInfo message;
        Show("GetMessageApp", ps.GetMessageApp(messageId, out message, out log), log);
        Console.WriteLine("  message: {0} files: {1}", message.result_title, message.downloadFileCount);
        PSDocumentAppInfo document;
        Show("GetDocumentApp", ps.GetDocumentApp(message.document_id, out document, out log), log);
        Console.WriteLine("  documents: " + document.count);

        PSCorrectAppSetInfo correct;
        // The same zip and certificate are sent again for the correction and previous-application
        // jobs.
        Show("CorrectApplicationSet", ps.CorrectApplicationSet(corp, Defines.OSS_TYPE_OSS, zip, cert, out correct, out log), log);
        PSSubmitPreviousAppInfo previous;
        Show("SubmitPreviousApplicationSet", ps.SubmitPreviousApplicationSet(corp, Defines.OSS_TYPE_OSS, zip, cert, "example", out previous, out log), log);
        PSCorrectPreviousAppSetInfo correctPrevious;
        Show("CorrectPreAppSet", ps.CorrectPreAppSet(corp, Defines.OSS_TYPE_OSS, zip, cert, out correctPrevious, out log), log);
        PSCancelAppSetInfo cancel;
        // Cancels the first procedure listed for the submitted set.
        Show("CancelAppSet", ps.CancelAppSet(Defines.OSS_TYPE_OSS, reference.result_reference_number, app.listAppProcedures[0].procedure_code, "example", out cancel, out log), log);
        Console.WriteLine("  procedures left: " + cancel.followProcCount);
    }
}
