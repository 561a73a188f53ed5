// Stand-in for the CSAMS service's data: users and their data, kept in memory for the life of
// the process, seeded from seed.txt in the data folder; mails are appended to outbox.txt there.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Evnevo.CSAMED.WebReference;

namespace CsamsStub
{
    /// <summary>A user of the data bank: its serials share one service serial (the data partition).</summary>
    public class Account
    {
        public string SCloudID;
        public string ServiceSerial;
        public string CurrentSerial;
        public string Password;
        public SCloudUserStruct Info;
        public DateTime TermEnd;
        public bool Paid;
        /// <summary>Bytes of cabinet files the user may keep.</summary>
        public long Storage;

        public readonly List<CompanyHaishinStruct> Companies = new List<CompanyHaishinStruct>();
        public readonly List<InputUserHaishinStruct> Staff = new List<InputUserHaishinStruct>();
        public readonly List<Exclusion> Exclusions = new List<Exclusion>();
        public readonly List<CabinetFile> Files = new List<CabinetFile>();
        public readonly List<ReservationListStruct> ReservationLists = new List<ReservationListStruct>();
        public readonly List<ReservationMailStruct> ReservationMails = new List<ReservationMailStruct>();
        public int LastCompanyID;
    }

    public class Exclusion
    {
        public int CompanyID;
        public HaishinExclusionStateStruct State;
    }

    /// <summary>A cabinet file; its parts are joined when the last of nMax has come.</summary>
    public class CabinetFile
    {
        public string RowKey;
        public string ProductInfo;
        public string FileName;
        public int FileType;
        public int CompanyID;
        public int ShainID;
        public long FileDate;
        public long FileTime;
        public string FileInfo;
        public int HozonKikan;
        public int ShiharaiYMD;
        public string ReservationListNo;
        public byte[][] Parts;
        /// <summary>How many parts the whole file came in.</summary>
        public int PartCount;
        public byte[] Data;
        public bool HaishinSumiYN;
        public bool HaishinURLSumi;
    }

    public static class Store
    {
        public static readonly object Gate = new object();
        public static readonly Dictionary<string, Account> BySerial = new Dictionary<string, Account>();
        /// <summary>Serials the service knows that no user has registered yet.</summary>
        public static readonly HashSet<string> Pending = new HashSet<string>();
        public static readonly List<Account> Accounts = new List<Account>();

        private static string dataFolder;

        /// <summary>Days of the free term a newly registered user gets.</summary>
        public static int FreeTermDays;

        /// <summary>Storage a newly registered user gets.</summary>
        public static long StorageBytes;

        public static void Load(string folder, int freeTermDays, long storageBytes)
        {
            dataFolder = folder;
            FreeTermDays = freeTermDays;
            StorageBytes = storageBytes;
            foreach (string line in File.ReadAllLines(DataPath("seed.txt")))
            {
                string[] f = line.Split('\t');
                if (f[0] == "serial")
                {
                    Pending.Add(f[1]);
                }
                else if (f[0] == "account")
                {
                    Account a = NewAccount(new SCloudUserStruct { SerialKey = f[1], Password = f[2], Company = f[3], Name = f[4], Tel = f[5], Mail = f[6] });
                    a.TermEnd = DateTime.Parse(f[7]).AddDays(1);
                    a.Paid = f[8] == "1";
                    a.Storage = long.Parse(f[9]);
                }
            }
        }

        public static string DataPath(string name)
        {
            return Path.Combine(dataFolder, name);
        }

        /// <summary>Registers a new user with the serial, password and contact in info.</summary>
        public static Account NewAccount(SCloudUserStruct info)
        {
            int n = Accounts.Count + 1;
            Account a = new Account
            {
                SCloudID = string.Format("SC{0:D8}", n),
                ServiceSerial = string.Format("SV{0:D8}", n),
                CurrentSerial = info.SerialKey,
                Password = info.Password,
                Info = info,
                Storage = StorageBytes,
            };
            Accounts.Add(a);
            Link(info.SerialKey, a);
            return a;
        }

        public static void Link(string serial, Account a)
        {
            Pending.Remove(serial);
            BySerial[serial] = a;
        }

        /// <summary>Appends a mail to the outbox; the stand-in sends no real mail.</summary>
        public static void Mail(string to, string subject, string body)
        {
            File.AppendAllText(DataPath("outbox.txt"), string.Format("Date: {0:yyyy/MM/dd HH:mm:ss}\nTo: {1}\nSubject: {2}\n\n{3}\n.\n", DateTime.Now, to, subject, body));
        }

        /// <summary>The address a staff member chose (SelectedEmail 1 to 3), or null when none or mail is off (EmailSoushinYN).</summary>
        public static string MailOf(InputUserHaishinStruct staff)
        {
            string mail = staff == null || staff.EmailSoushinYN != true ? null : staff.SelectedEmail == 2 ? staff.Email2 : staff.SelectedEmail == 3 ? staff.Email3 : staff.Email1;
            return string.IsNullOrEmpty(mail) ? null : mail;
        }

        public static InputUserHaishinStruct StaffOf(Account a, int companyID, int shainID)
        {
            return a.Staff.FirstOrDefault(s => s.CompanyID == companyID && s.ShainID == shainID);
        }

        /// <summary>
        /// Delivers the reservation mails whose list time has come: result 1 when sent to the
        /// staff member's address, 2 when the staff member has none.
        /// </summary>
        public static void DeliverDueReservations(Account a)
        {
            foreach (ReservationMailStruct mail in a.ReservationMails.Where(m => m.ReservationMailResult == 0))
            {
                ReservationListStruct list = a.ReservationLists.FirstOrDefault(l => l.CompanyID == mail.CompanyID && l.ReservationListNo == mail.ReservationListNo);
                if (list == null || list.ReservationTime > DateTime.Now)
                {
                    continue;
                }
                string to = MailOf(StaffOf(a, mail.CompanyID, mail.ShainID));
                if (to != null)
                {
                    Mail(to, "予約配信のお知らせ", string.Format("予約取込履歴No {0} の明細を配信しました。", mail.ReservationListNo));
                }
                mail.ReservationMailResult = to != null ? 1 : 2;
                mail.ReservationMailResultSpecified = true;
            }
        }
    }
}
