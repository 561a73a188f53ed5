/*
 * Drives ClCSEDAccess.Authenticate and the login, registration and time-limit dialogs it opens,
 * with a DialogAnswerer whose callback receives each form shown and returns the DialogResult the
 * test wants, and whose Seen list keeps those forms in order for later assertions. Each test
 * builds its access object through Access, then checks the result string: 001-prefixed when the
 * step completes, 002-prefixed when it is stopped. The "csams" collection is shared with
 * CsamedDataTests, so xUnit never runs tests from the two classes in parallel.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Evnevo.CSAMED;
using Evnevo.CSAMED.Common;
using Evnevo.CSAMED.Forms;
using Xunit;
using static Security.Tests.DialogAnswerer;

namespace Security.Tests
{
    [Collection("csams")]
    public class AuthDialogTests
    {
        /// <summary>The host's window that owns the library's dialogs.</summary>
        private readonly Form host = new Form();

        /// <summary>
        /// Reading host.Handle creates the host window, so the library's dialogs get a real owner
        /// handle. The product string defaults to "sal00001"; the settings-file test passes another
        /// one.
        /// </summary>
        private ClCSEDAccess Access(string serial, string password, string productInfo = "sal00001")
        {
            return new ClCSEDAccess { SerialKey = serial, Password = password, ProductInfo = productInfo, ParentWnd = (long)host.Handle };
        }

        /// <summary>
        /// Sets Text directly rather than sending keystrokes, so a form only sees the value when it
        /// reads the box, for example when a button click is handled.
        /// </summary>
        private static void Type(Form form, string box, string text)
        {
            Find<TextBox>(form, box).Text = text;
        }

        /// <summary>
        /// With Auth_Mode 1 the library asks about keeping the user. Cancel stops authentication
        /// with 002, and the one prompt must name the seeded company. The second call runs with no
        /// answerer in place, and it is expected to finish with 001.
        /// </summary>
        [Fact]
        public void S000WithAuthMode1AsksWhetherToKeepTheUser()
        {
            ClCSEDAccess db = Access("2010000000000001", "Seed@2026");
            db.Auth_Mode = 1;
            using (var answerer = new DialogAnswerer(f => DialogResult.Cancel))
            {
                Assert.Equal("002|処理中断", db.Authenticate());
                Assert.Contains("青葉商事", MessageText(Assert.Single(answerer.Seen)));
            }
            Assert.Equal("001|正常終了", db.Authenticate());
        }

        /// <summary>
        /// The test writes a settings file named sadb15.dat beside the sadb16.dat path, with
        /// CurrVersion 16.00. The access object is given a wrong password and another product
        /// string, yet it must authenticate and end up holding the password from the older file.
        /// </summary>
        [Fact]
        public void S001TakesTheLoginFromAnOlderVersionsSettingsFile()
        {
            string dir = Path.Combine(Path.GetTempPath(), "sadbsettings");
            Directory.CreateDirectory(dir);
            using (var fs = File.Create(Path.Combine(dir, "sadb15.dat")))
            {
                new BinaryFormatter().Serialize(fs, new SadbSettings { SerialKey = "2010000000000001", Password = "Seed@2026" });
            }
            ClCSEDAccess db = Access("2010000000000001", "Wrong@2026", "xyz00001");
            db.SettingFilePath = Path.Combine(dir, "sadb16.dat");
            db.CurrVersion = "16.00";
            Assert.Equal("001|正常終了", db.Authenticate());
            Assert.Equal("Seed@2026", db.Password);
        }

        /// <summary>
        /// The answerer confirms every form with OK. The first form must be the time-limit dialog
        /// with its notice formatted for the free term. The second must be a message about that
        /// term. The flag set afterward records that the limit dialog has been shown.
        /// </summary>
        [Fact]
        public void AnEndedTermShowsTheLimitDialogOnceThenOnlyAMessage()
        {
            ClCSEDAccess db = Access("2020000000000002", "Free@2026");
            using (var answerer = new DialogAnswerer(f => DialogResult.OK))
            {
                Assert.Equal("002|処理中断", db.Authenticate());
                Form limit = answerer.Seen[0];
                Assert.IsType<ClTimeLimitForm>(limit);
                Assert.Equal(string.Format(Def.LIMITDLG_NOTICE, "無償"), limit.Controls["lblNotice"].Text);
                Assert.Contains("無償のご利用期限", MessageText(answerer.Seen[1]));
            }
            Assert.True(db._ShowLimitDlgFlg);
        }

        /// <summary>
        /// A 2000-byte upload for this serial must stop with 002. The following list call succeeds
        /// but returns a null array, so no part of the file was stored.
        /// </summary>
        [Fact]
        public void S010StorageFullShowsTheLinkMessageAndStopsTheUpload()
        {
            ClCSEDAccess db = Access("2080000000000008", "Seed@2026");
            int id = CsamsFixture.NewCompany(db, "容量");
            string path = Path.Combine(Path.GetTempPath(), "full.pdf");
            File.WriteAllBytes(path, new byte[2000]);
            db.FromFilePath = path;
            db.FileName = "full.pdf";
            db.FileInfo = "";
            db.ReservationListNo = "";
            Assert.Equal("002|処理中断", db.SendFileCabinet());
            FileCabinetDataStruct[] files;
            Assert.Equal("001|正常終了", db.GetFileCabinetList("", out files));
            Assert.Null(files);
        }

        /// <summary>
        /// The serial typed with hyphens, "2010-0000-0000-0001", must be stored as
        /// "2010000000000001" once the login succeeds. Returning None leaves the dialog to close
        /// itself through its own login button.
        /// </summary>
        [Fact]
        public void AnUnknownSerialOpensTheLoginDialogWhoseLoginIsKept()
        {
            ClCSEDAccess db = Access("2059999999999999", "Nope@2026");
            using (new DialogAnswerer(f =>
            {
                Type(f, "txtSerial", "2010-0000-0000-0001");
                Type(f, "txtPass", "Seed@2026");
                Find<Button>(f, "btnLogin").PerformClick();
                return DialogResult.None;
            }))
            {
                Assert.Equal("001|正常終了", db.Authenticate());
            }
            Assert.Equal("2010000000000001", db.SerialKey);
        }

        /// <summary>
        /// A first successful login is followed by a switch to another serial. In the login form,
        /// the "---" serial must produce the not-a-serial message as the second form seen. The form
        /// stays open, so the valid serial and password can then be typed and submitted. Message
        /// boxes get OK, and other forms get None, so the answerer never closes the login form
        /// itself.
        /// </summary>
        [Fact]
        public void TheLoginDialogChecksItsFieldsAndReRegistersAnS008SCSerial()
        {
            ClCSEDAccess db = Access("2010000000000001", "Seed@2026");
            Assert.Equal("001|正常終了", db.Authenticate());
            db.SerialKey = "2040000000000004";
            using (var answerer = new DialogAnswerer(f =>
            {
                if (f is ClLoginForm)
                {
                    Type(f, "txtSerial", "---");
                    Find<Button>(f, "btnLogin").PerformClick();
                    Type(f, "txtSerial", "2040000000000004");
                    Type(f, "txtPass", "Seed@2026");
                    Find<Button>(f, "btnLogin").PerformClick();
                }
                return MessageText(f) != null ? DialogResult.OK : DialogResult.None;
            }))
            {
                Assert.Equal("001|正常終了", db.Authenticate());
                Assert.Equal(Def.ERR_LOGINFORM_NOTSERIALKEY, MessageText(answerer.Seen[1]));
            }
        }

        /// <summary>
        /// The registration form is shown directly. Its first submit uses the password "password"
        /// and must raise only the weak-password message. Its second submit uses a valid password,
        /// so the unhyphenated telephone number raises the wrong-telephone message. Non-message
        /// forms are filtered out, and the form's DialogResult must remain None.
        /// </summary>
        [Fact]
        public void TheRegistrationDialogRejectsAWeakPasswordAndAWrongTelephone()
        {
            using (var form = new AddUserForm { SerialKey = "2080000000000005" })
            using (var answerer = new DialogAnswerer(f => MessageText(f) != null ? DialogResult.OK : DialogResult.None))
            {
                form.Show();
                Type(form, "txtPass1", "password");
                Type(form, "txtPass2", "password");
                Type(form, "txtCompany", "登録テスト");
                Type(form, "txtCompanyKana", "ﾄｳﾛｸﾃｽﾄ");
                Type(form, "txtTel", "0312345678");
                Type(form, "txtMail", "reg@example.com");
                Find<Button>(form, "btnRegister").PerformClick();
                Type(form, "txtPass1", "Pass@2026");
                Type(form, "txtPass2", "Pass@2026");
                Find<Button>(form, "btnRegister").PerformClick();
                Assert.Equal(new[] { Def.ERR_ADDDLG_S004_S005_S006, Def.ERR_ADDDLG_WRONGTEL }, answerer.Seen.Select(MessageText).Where(t => t != null));
                Assert.Equal(DialogResult.None, form.DialogResult);
            }
        }

        /// <summary>
        /// The serial starts with an empty password, which leads to the login dialog. From there
        /// the test goes to registration, answers the confirmation with Yes and every other message
        /// with OK. The completion message must be the last form seen.
        /// </summary>
        [Fact]
        public void ANewUserRegistersFromTheLoginDialogAndIsAuthenticated()
        {
            ClCSEDAccess db = Access("2130000000000006", "");
            using (var answerer = new DialogAnswerer(f =>
            {
                if (f is ClLoginForm)
                {
                    var link = Find<LinkLabel>(f, "lblAddUser");
                    // LinkLabel has no public click method, so the protected OnLinkClicked is
                    // invoked by reflection with the first link to raise LinkClicked.
                    typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
                }
                else if (f is AddUserForm)
                {
                    Type(f, "txtPass1", "Pass@2026");
                    Type(f, "txtPass2", "Pass@2026");
                    Type(f, "txtName", "新規　一郎");
                    Type(f, "txtNameKana", "ｼﾝｷ ｲﾁﾛｳ");
                    Type(f, "txtTel", "045-123-4567");
                    Type(f, "txtMail", "ichiro@example.com");
                    Find<Button>(f, "btnRegister").PerformClick();
                }
                return MessageText(f) == Def.NML_ADDDLG_CONFIRM ? DialogResult.Yes : MessageText(f) != null ? DialogResult.OK : DialogResult.None;
            }))
            {
                Assert.Equal("001|正常終了", db.Authenticate());
                Assert.Equal(string.Format(Def.NML_ADDDLG_COMPLETE, ""), MessageText(answerer.Seen.Last()));
            }
            // The password set during registration is kept on the access object, and the next call
            // succeeds with no dialog answerer in place.
            Assert.Equal("Pass@2026", db.Password);
            Assert.Equal("001|正常終了", db.Authenticate());
        }
    }
}
