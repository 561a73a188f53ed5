/*
 * Exercises ClCSEDAccess operations for companies, staff, cabinet files, reservations, exclusion
 * windows, proxy settings and error replies. Each test compares the returned result strings with
 * Ok or with specific error strings. Most calls take their inputs from properties set on db
 * beforehand, such as ShainID, FileName or ReservationListNo, so those properties must be set
 * before each call. xUnit constructs the class once per test, so each test gets a newly seeded
 * access object from CsamsFixture.Seeded and usually creates its own company with
 * CsamsFixture.NewCompany.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading.Tasks;
using CsamsStub;
using Evnevo.CSAMED;
using Evnevo.CSAMED.Common;
using Xunit;

namespace Security.Tests
{
    [Collection("csams")]
    public class CsamedDataTests
    {
        private const string Ok = "001|正常終了";
        private readonly ClCSEDAccess db = CsamsFixture.Seeded();

        /// <summary>
        /// Sets the staff properties and adds one row to the access object's pending list.
        /// AddInputUserHaishinAllData or SynchronizedHaishinData sends that list later, and
        /// ClearList empties it first.
        /// </summary>
        private void AddStaff(int shain, string mail)
        {
            db.ShainID = shain;
            db.ShainName = "社員" + shain;
            db.EmailShoushinYN = true;
            db.SelectedEmail = 1;
            db.Email1 = mail;
            db.AddInputUserHaishinData();
        }

        [Fact]
        public void ProxyFileSetsTheDefaultProxyAndSadbIniExpect100Continue()
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "[PROXY]\nUSE=1\nBROWSER=0\nADDRESS=http://127.0.0.9\nPORT=3128\n");
            try
            {
                // Cleared first, so a true value afterward can only come from SetProxyInfo.
                ServicePointManager.Expect100Continue = false;
                db.SetProxyInfo(file);
                Assert.Equal(new Uri("http://127.0.0.9:3128/"), WebRequest.DefaultWebProxy.GetProxy(new Uri("http://example.com/")));
                Assert.True(ServicePointManager.Expect100Continue);
            }
            finally
            {
                // A path that does not exist must clear WebRequest.DefaultWebProxy. This step also
                // keeps later tests from being routed through the unreachable proxy.
                db.SetProxyInfo(file + ".none");
            }
            Assert.Null(WebRequest.DefaultWebProxy);
        }

        [Fact]
        public void CompaniesAreAddedListedUpdatedReadAndDeleted()
        {
            int id = CsamsFixture.NewCompany(db, "会社A");
            CompanyEDDataStruct[] list;
            Assert.Equal(Ok, db.GetCompanyHaishinDataList(out list));
            // The new company must carry the pay month 202612.
            Assert.Contains(list, c => c.CompanyID == id && c.CompanyName == "会社A" && c.PayYM == 202612);
            // UpdateCompData and DeleteCompData take no ID. The test expects them to act on the
            // company that NewCompany left on db.
            db.CompanyName = "会社B";
            db.Biko = "備考";
            Assert.Equal(Ok, db.UpdateCompData());
            string name, biko;
            Assert.Equal(Ok, db.GetCompanyDataByID(id, out name, out biko));
            Assert.Equal("会社B", name);
            Assert.Equal("備考", biko);
            Assert.Equal(Ok, db.DeleteCompData());
            Assert.Equal(Ok, db.GetCompanyHaishinDataList(out list));
            Assert.DoesNotContain(list, c => c.CompanyID == id);
        }

        [Fact]
        public void StaffListsAreAddedSynchronizedAndDeleted()
        {
            int id = CsamsFixture.NewCompany(db, "社員テスト");
            db.ClearList();
            AddStaff(1, "a@example.com");
            AddStaff(2, "b@example.com");
            AddStaff(2, "dup@example.com");
            Assert.Equal(Ok, db.AddInputUserHaishinAllData(true));
            InputUserHaishinDataStruct[] staff;
            Assert.Equal(Ok, db.GetInputUserHaishinDataList(id, out staff));
            Assert.Equal(new[] { "a@example.com", "b@example.com" }, staff.Select(s => s.Email1));
            // Every stored staff row must have a password, although none was set.
            Assert.All(staff, s => Assert.False(string.IsNullOrEmpty(s.Password)));

            AddStaff(2, "b2@example.com");
            // After synchronization the company must hold exactly one staff row, with the new
            // address.
            Assert.Equal(Ok, db.SynchronizedHaishinData());
            Assert.Equal(Ok, db.GetInputUserHaishinDataList(id, out staff));
            Assert.Equal("b2@example.com", Assert.Single(staff).Email1);

            Assert.Equal(Ok, db.DeleteInputUserHaishinAllData());
            Assert.Equal(Ok, db.GetInputUserHaishinDataList(id, out staff));
            Assert.Empty(staff);
        }

        [Fact]
        public void AnExclusionWindowIsHeldUntilItIsInterrupted()
        {
            int id = CsamsFixture.NewCompany(db, "配信停止");
            HaishinExclusionStateDataStruct[] first, again;
            // The first request for window 1 opens it with state 1. Repeating the request must
            // return the same row key, because the window is still held.
            Assert.Equal(Ok, db.GetHaishinExclusionStateData(id, 1, out first));
            Assert.Equal(1, first[0].nState);
            Assert.Equal(Ok, db.GetHaishinExclusionStateData(id, 1, out again));
            Assert.Equal(first[0].szRowKey, again[0].szRowKey);
            Assert.Equal(Ok, db.ForcedInterruptionHaishinExclusionState(id, 1));
            // A second interruption has nothing to end and must return code 100.
            Assert.Equal("100|取得対象ファイルが存在しない", db.ForcedInterruptionHaishinExclusionState(id, 1));
            Assert.Equal(Ok, db.GetHaishinExclusionStateData(id, 1, out again));
            Assert.NotEqual(first[0].szRowKey, again[0].szRowKey);
        }

        /// <summary>
        /// Fills every upload property and then sends the file. FileDate is a yyyymmdd number, and
        /// the date-list check later matches it exactly.
        /// </summary>
        private string SendFile(string path)
        {
            db.FromFilePath = path;
            db.FileName = Path.GetFileName(path);
            db.FileInfo = "12月分";
            db.FileDate = 20261218;
            db.FileTypeCabinet = 1;
            db.ShainID = 1;
            db.ReservationListNo = "";
            return db.SendFileCabinet();
        }

        [Fact]
        public void CabinetFilesAreSentListedMailedAndDeleted()
        {
            int id = CsamsFixture.NewCompany(db, "キャビネット");
            db.ClearList();
            AddStaff(1, "cab@example.com");
            Assert.Equal(Ok, db.AddInputUserHaishinAllData(false));
            string path = Path.Combine(Path.GetTempPath(), "cabinet.pdf");
            File.WriteAllBytes(path, new byte[] { 1, 2, 3 });
            Assert.Equal(Ok, SendFile(path));

            FileCabinetDataStruct[] files;
            Assert.Equal(Ok, db.GetFileCabinetList("", out files));
            FileCabinetDataStruct file = Assert.Single(files);
            Assert.Equal("12月分", file.FileInfo);
            // The listed file must carry the address of the only staff row.
            Assert.Equal("cab@example.com", file.Email);
            Assert.Equal(Ok, db.UpdateHaishinSumiYN(true));
            // Both the delivered flag and the URL-sent flag must be true after these two calls.
            Assert.Equal(Ok, db.SendHaishinMail("http://127.0.0.1/meisai", "2026/12/25", false, "202612"));
            Assert.Equal(Ok, db.GetFileCabinetList("", out files));
            Assert.True(files[0].HaishinSumiYN && files[0].HaishinURLSumi);
            HaiShinDateTimeDataStruct[] dates;
            Assert.Equal(Ok, db.GetCabinetInfoDatetimeList(out dates));
            Assert.Contains(dates, d => d.CompanyID == id && d.FileDate == 20261218);

            Assert.Equal(Ok, db.DeleteFileCabinet(1, "cabinet.pdf", 1, id));
            // Deleting the same file again must return code 100.
            Assert.Equal("100|取得対象ファイルが存在しない", db.DeleteFileCabinet(1, "cabinet.pdf", 1, id));
            // The file is uploaded again before each bulk delete. An empty list comes back as a
            // null array, not an empty one.
            Assert.Equal(Ok, SendFile(path));
            Assert.Equal(Ok, db.DeleteCabinetEmployee());
            Assert.Equal(Ok, SendFile(path));
            Assert.Equal(Ok, db.DeleteCabinetList());
            Assert.Equal(Ok, db.GetFileCabinetList("", out files));
            Assert.Null(files);
        }

        [Fact]
        public void AFileLargerThanTheSadbIniSplitSizeGoesInPartsAndListsAsOne()
        {
            int id = CsamsFixture.NewCompany(db, "分割");
            // SADB.ini is read from the library assembly's folder. Its text is saved first so the
            // finally block can restore it, and later tests then see the original settings.
            string ini = Path.Combine(Path.GetDirectoryName(typeof(ClCSEDAccess).Assembly.Location), "SADB.ini");
            string saved = File.ReadAllText(ini);
            // Bytes 0..255 repeat across 2500 bytes. If the parts came back in the wrong order,
            // the reassembled data would no longer match.
            byte[] data = Enumerable.Range(0, 2500).Select(i => (byte)i).ToArray();
            string path = Path.Combine(Path.GetTempPath(), "split.pdf");
            File.WriteAllBytes(path, data);
            try
            {
                // Turns the commented 1000000 setting into an active 1000-byte split size. A
                // 2500-byte file is then sent as 3 parts: 1000, 1000 and 500 bytes.
                File.WriteAllText(ini, saved.Replace(";SPLITSIZE=1000000", "SPLITSIZE=1000"));
                Assert.Equal(Ok, SendFile(path));
            }
            finally
            {
                File.WriteAllText(ini, saved);
            }
            FileCabinetDataStruct[] files;
            Assert.Equal(Ok, db.GetFileCabinetList("", out files));
            Assert.Equal("split.pdf", Assert.Single(files).FileName);
            // The stored copy is read from the Store under the seeded serial. It must show 3 parts
            // and the original bytes, while the list shows one file.
            CabinetFile stored = Store.BySerial["2010000000000001"].Files.Single(f => f.CompanyID == id);
            Assert.Equal(3, stored.PartCount);
            Assert.Equal(data, stored.Data);
        }

        [Fact]
        public void ReservationsAreDeliveredWhenDueAndDeleted()
        {
            int id = CsamsFixture.NewCompany(db, "予約");
            db.ClearList();
            AddStaff(1, "r1@example.com");
            // Staff member 2 has no address. That member's mail result is expected to be 2, and
            // staff member 1's result is expected to be 1.
            AddStaff(2, "");
            Assert.Equal(Ok, db.AddInputUserHaishinAllData(false));
            db.ReservationListNo = "R0001";
            // The send time is one minute in the past, so the reservation is already due.
            db.nReservationListTime = DateTime.Now.AddMinutes(-1);
            db.AddReservationList();
            foreach (int shain in new[] { 1, 2 })
            {
                db.ShainID = shain;
                db.AddReservationMail();
            }
            ReservationMailDataStruct[] mails;
            Assert.Equal(Ok, db.GetReservationMail(out mails, "R0001", id));
            Assert.Equal(new[] { 1, 2 }, mails.Select(m => m.ReservationMailResult));
            Assert.Equal(Ok, db.GetReservationMailResult(out mails, 2));
            Assert.Equal(2, Assert.Single(mails).ShainID);
            bool exists, found, unsent;
            Assert.Equal(Ok, db.CheckReservationMailByListNo("R0001", out exists));
            Assert.True(exists);
            string name;
            Assert.Equal(Ok, db.GetShainInfoForReservationMail(1, out name, out found, out unsent, id));
            Assert.True(found && !unsent && name == "社員1");
            // The result for a successful check is the text OK, followed by the serial and S000,
            // separated by pipes.
            Assert.Equal("OK|2010000000000001|S000", db.CheckReservationShain(id));

            Assert.Equal(Ok, db.DeleteReservationMail(1, "R0001"));
            Assert.Equal(Ok, db.DeleteReservationData());
            Assert.Equal(Ok, db.CheckReservationMailByListNo("R0001", out exists));
            Assert.False(exists);
            db.AddReservationList();
            Assert.Equal(Ok, db.DeleteReservationList("R0001"));
        }

        [Fact]
        public void ReservationListsFilterByResultNewestNumberFirst()
        {
            CsamsFixture.NewCompany(db, "予約一覧");
            foreach (var r in new[] { Tuple.Create("R0001", 0), Tuple.Create("R0003", 1), Tuple.Create("R0002", 0) })
            {
                db.ReservationListNo = r.Item1;
                db.nReservationListResult = r.Item2;
                db.AddReservationList();
            }
            ReservationListDataStruct[] lists;
            // Filter -2 must return every list, and 0 must return only lists with result 0. Lists
            // are sorted by number, newest first, so R0001, R0003 and R0002 come back as R0003,
            // R0002, R0001.
            Assert.Equal(Ok, db.GetReservationList(out lists, -2));
            Assert.Equal(new[] { "R0003", "R0002", "R0001" }, lists.Select(l => l.ReservationListNo));
            Assert.Equal(Ok, db.GetReservationList(out lists, 0));
            Assert.Equal(new[] { "R0002", "R0001" }, lists.Select(l => l.ReservationListNo));
        }

        [Fact]
        public void ServerTimeConnectivityEncryptionAndEndProgress()
        {
            string now;
            db.GetServerDateTime(out now);
            Assert.True((DateTime.Now - DateTime.Parse(now)).Duration() < TimeSpan.FromMinutes(1));
            Assert.True(db.ChkConnectedToInternet());
            // The private AES_KEY is read by reflection, so the URL-escaped values can be
            // unescaped and decrypted here. EncPass must decrypt to the serial.
            string key = (string)typeof(ClCSEDAccess).GetField("AES_KEY", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            db.CompanyID = 12;
            db.EncryptCompID();
            db.EncryptSerial();
            Assert.Equal("12", AESEncrypt.DecryptString(Uri.UnescapeDataString(db.EncCompID), key));
            Assert.Equal(db.SerialKey, AESEncrypt.DecryptString(Uri.UnescapeDataString(db.EncPass), key));
            db.Progress_Mode = 1;
            db.Progress_MaxVal = 10;
            // EndProgress must reset the mode, the minimum and the maximum to 0.
            db.EndProgress();
            Assert.Equal(new[] { 0, 0, 0 }, new[] { db.Progress_Mode, db.Progress_MinVal, db.Progress_MaxVal });
        }

        [Fact]
        public async Task ReplyCodesBecomeResultStrings()
        {
            int id = CsamsFixture.NewCompany(db, "応答");
            db.ClearList();
            AddStaff(1, "");
            db.AddInputUserHaishinAllData(false);
            // Mail to a staff row with no address must fail with code 999 and a message.
            Assert.Equal("999|異常終了|メールアドレスが登録されていません", db.SendHaishinMail("http://127.0.0.1/", "", false, ""));
            // A pipe is added to the serial. The failure string must then contain the whole
            // serial, including the pipe, followed by S002.
            db.SerialKey = "2010000000000001|x";
            const string failed = "999|異常終了|NG|2010000000000001|x|S002";
            Assert.Equal(failed, db.ForcedInterruptionHaishinExclusionState(id, 9));
            Task<string> retried = Task.Run(() => db.Authenticate());
            // The delay works as a 10-second limit, so the test fails instead of hanging if
            // Authenticate does not return. Assert.Same checks that Authenticate finished first.
            Assert.Same(retried, await Task.WhenAny(retried, Task.Delay(10000)));
            Assert.Equal(failed, await retried);
            CompanyEDDataStruct[] companies;
            InputUserHaishinDataStruct[] staff;
            HaiShinDateTimeDataStruct[] dates;
            HaishinExclusionStateDataStruct[] states;
            string name, biko;
            Assert.Equal(failed, db.GetCompanyHaishinDataList(out companies));
            Assert.Equal(failed, db.GetInputUserHaishinDataList(id, out staff));
            Assert.Equal(failed, db.GetCabinetInfoDatetimeList(out dates));
            Assert.Equal(failed, db.GetCompanyDataByID(id, out name, out biko));
            Assert.Equal(failed, db.GetHaishinExclusionStateData(id, 1, out states));
            // Every out array must be null when its call fails.
            Assert.Null(companies ?? (object)staff ?? (object)dates ?? states);
        }
    }
}
