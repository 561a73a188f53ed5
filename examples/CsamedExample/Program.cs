// The host's part for ClCSEDAccess: a seeded user of the data bank that SADB.ini's service knows,
// then the data jobs in order, printing each reply and the records returned.
// Usage: CsamedExample <file to put in the cabinet>
using System;
using System.IO;
using System.Windows.Forms;
using Evnevo.CSAMED;

class Program
{
    /// <summary>
    /// Windows Forms needs a single-threaded apartment for the host window and any dialogs the
    /// library shows over it.
    /// </summary>
    [STAThread]
    static void Main(string[] args)
    {
        var host = new Form();   // the host's window, which owns the library's dialogs
        // Reading host.Handle creates the window's handle even though the form is never shown; the
        // credentials and product fields are set in the initializer so they are in place before
        // Authenticate runs.
        ICSEDAccess db = new ClCSEDAccess { ParentWnd = (long)host.Handle, SerialKey = "2010-0000-0000-0001", Password = "Seed@2026", ProductInfo = "sal00001", BSymbol = "SAL" };
        Console.WriteLine("Authenticate: " + db.Authenticate() + " (service serial " + db.ServiceSerial + ")");

        // The client works through its properties: CompanyName, Biko and PayYM are set first,
        // AddCompanyData runs, and CompanyID is read back afterwards and reused by the later
        // calls.
        db.CompanyName = "青葉商事 本社"; db.Biko = "example"; db.PayYM = 202612;
        Console.WriteLine("AddCompanyData: " + db.AddCompanyData() + " -> company " + db.CompanyID);
        CompanyEDDataStruct[] companies;
        Console.WriteLine("GetCompanyHaishinDataList: " + db.GetCompanyHaishinDataList(out companies));
        foreach (CompanyEDDataStruct c in companies) Console.WriteLine("  {0} {1} {2} {3}", c.CompanyID, c.CompanyName, c.Biko, c.PayYM);
        // Only the name changes before UpdateCompData; GetCompanyDataByID then reads the row back
        // by db.CompanyID into the out values.
        db.CompanyName = "青葉商事";
        Console.WriteLine("UpdateCompData: " + db.UpdateCompData());
        string name, biko;
        Console.WriteLine("GetCompanyDataByID: " + db.GetCompanyDataByID(db.CompanyID, out name, out biko) + " -> " + name);

        db.ClearList();
        foreach (int shain in new[] { 1, 2 })
        {
            db.ShainID = shain; db.ShainName = "社員" + shain; db.EmailShoushinYN = true; db.SelectedEmail = 1; db.Email1 = "staff" + shain + "@example.com";
            db.AddInputUserHaishinData();
        }
        Console.WriteLine("AddInputUserHaishinAllData: " + db.AddInputUserHaishinAllData(true));
        InputUserHaishinDataStruct[] staff;
        Console.WriteLine("GetInputUserHaishinDataList: " + db.GetInputUserHaishinDataList(db.CompanyID, out staff));
        foreach (InputUserHaishinDataStruct s in staff) Console.WriteLine("  {0} {1} {2}", s.ShainID, s.ShainName, s.Email1);
        // Staff 1 is added again on its own before SynchronizedHaishinData, as the printed label
        // notes.
        db.ShainID = 1; db.ShainName = "社員1"; db.Email1 = "staff1@example.com"; db.AddInputUserHaishinData();
        Console.WriteLine("SynchronizedHaishinData (only staff 1): " + db.SynchronizedHaishinData());

        HaishinExclusionStateDataStruct[] states;
        // states[0] is read straight away, so this line expects at least one row back for staff 1;
        // an empty array would throw IndexOutOfRangeException.
        Console.WriteLine("GetHaishinExclusionStateData: " + db.GetHaishinExclusionStateData(db.CompanyID, 1, out states) + " -> state " + states[0].nState + " since " + states[0].szStartTime);
        Console.WriteLine("ForcedInterruptionHaishinExclusionState: " + db.ForcedInterruptionHaishinExclusionState(db.CompanyID, 1));

        // args[0] must be given, or this throws IndexOutOfRangeException; the date and time are
        // digit runs, 20261218 and 120000.
        db.FromFilePath = args[0]; db.FileName = Path.GetFileName(args[0]); db.FileInfo = "2026年12月 給与明細"; db.FileDate = 20261218; db.FileTime = 120000;
        db.FileTypeCabinet = 1; db.ShainID = 1; db.HozonKikan = 5; db.nShiharaiYMD = 20261225; db.ReservationListNo = "";
        Console.WriteLine("SendFileCabinet: " + db.SendFileCabinet());
        FileCabinetDataStruct[] files;
        Console.WriteLine("GetFileCabinetList: " + db.GetFileCabinetList("", out files));
        // The ?? turns a null list into an empty one, so nothing is printed and no exception is
        // thrown.
        foreach (FileCabinetDataStruct f in files ?? new FileCabinetDataStruct[0]) Console.WriteLine("  {0} staff {1} {2} mail {3}", f.FileName, f.ShainID, f.FileInfo, f.Email);
        Console.WriteLine("UpdateHaishinSumiYN: " + db.UpdateHaishinSumiYN(true));
        Console.WriteLine("SendHaishinMail: " + db.SendHaishinMail("http://127.0.0.1/meisai", "2026/12/25", true, "202612"));
        HaiShinDateTimeDataStruct[] dates;
        Console.WriteLine("GetCabinetInfoDatetimeList: " + db.GetCabinetInfoDatetimeList(out dates) + " -> " + dates.Length + " companies");

        // The reservation time is set one minute in the past; these properties stay set for the
        // later AddReservationList at the R0002 step, where only ReservationListNo changes.
        db.ReservationListNo = "R0001"; db.nReservationListTime = DateTime.Now.AddMinutes(-1); db.nReservationListResult = 0;
        db.AddReservationList();
        db.AddReservationMail();
        ReservationListDataStruct[] lists;
        Console.WriteLine("GetReservationList: " + db.GetReservationList(out lists, -2) + " -> " + lists.Length + " lists");
        ReservationMailDataStruct[] mails;
        Console.WriteLine("GetReservationMail: " + db.GetReservationMail(out mails, "R0001", db.CompanyID) + " -> result " + mails[0].ReservationMailResult);
        string shainName; bool found, unsent;
        Console.WriteLine("GetShainInfoForReservationMail: " + db.GetShainInfoForReservationMail(1, out shainName, out found, out unsent, db.CompanyID) + " -> " + shainName);
        bool exists;
        Console.WriteLine("CheckReservationMailByListNo: " + db.CheckReservationMailByListNo("R0001", out exists) + " -> " + exists);
        // mails is reused as an out argument, so the array from GetReservationMail is replaced
        // here.
        Console.WriteLine("GetReservationMailResult: " + db.GetReservationMailResult(out mails, 1) + " -> " + mails.Length + " sent");
        Console.WriteLine("CheckReservationShain: " + db.CheckReservationShain(db.CompanyID));
        Console.WriteLine("DeleteReservationMail: " + db.DeleteReservationMail(1, "R0001"));
        Console.WriteLine("DeleteReservationData: " + db.DeleteReservationData());
        db.ReservationListNo = "R0002"; db.AddReservationList();
        Console.WriteLine("DeleteReservationList: " + db.DeleteReservationList("R0002"));

        string now;
        db.GetServerDateTime(out now);
        Console.WriteLine("GetServerDateTime: " + now);
        Console.WriteLine("ChkConnectedToInternet: " + db.ChkConnectedToInternet());
        // EncCompID and EncPass are read only after both Encrypt calls have run.
        db.EncryptCompID(); db.EncryptSerial();
        Console.WriteLine("EncryptCompID / EncryptSerial: " + db.EncCompID + " / " + db.EncPass);

        // Teardown runs in reverse of setup: cabinet file, cabinet employee, cabinet list, staff
        // rows, then the company.
        Console.WriteLine("DeleteFileCabinet: " + db.DeleteFileCabinet(1, db.FileName, 1, db.CompanyID));
        Console.WriteLine("DeleteCabinetEmployee: " + db.DeleteCabinetEmployee());
        Console.WriteLine("DeleteCabinetList: " + db.DeleteCabinetList());
        Console.WriteLine("DeleteInputUserHaishinAllData: " + db.DeleteInputUserHaishinAllData());
        Console.WriteLine("DeleteCompData: " + db.DeleteCompData());
        // EndProgress is the last call, after every delete.
        db.EndProgress();
    }
}
