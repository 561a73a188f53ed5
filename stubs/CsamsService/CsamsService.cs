// Stand-in for the CSAMS data-bank service (served by SoapHost): the operations that
// ClCSEDAccess, ClLoginForm and AddUserForm call, with the generated client's SOAP actions,
// namespaces and records. Replies are OK|<serial>|S000 or NG|<serial>|<code>[:<detail>]; every
// answer is computed from the users and data in Store.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using Evnevo.CSAMED.Helper;
using Evnevo.CSAMED.WebReference;
using Newtonsoft.Json;

namespace CsamsStub
{
    public class CsamsService
    {
        private const string Tns = "http://tempuri.org/";
        private const string Dc = "http://schemas.datacontract.org/2004/07/Evnevo.WSPM";

        #region replies and checks

        private static string Ok(string serial)
        {
            return "OK|" + serial + "|S000";
        }

        private static string Ng(string serial, string code)
        {
            return "NG|" + serial + "|" + code;
        }

        private static string NotFound(string serial)
        {
            return Ng(serial, "M083");
        }

        /// <summary>The user of serial when the password matches and the term has not ended; else ng says why.</summary>
        private static Account Auth(string serial, string password, out string ng)
        {
            Account a;
            ng = null;
            if (serial == null || !Store.BySerial.TryGetValue(serial, out a))
            {
                ng = Ng(serial, serial != null && Store.Pending.Contains(serial) ? "S008SC" : "S002");
                return null;
            }
            if (a.Password != password)
            {
                ng = Ng(serial, "S001");
                return null;
            }
            if (DateTime.Now >= a.TermEnd)
            {
                ng = Ng(serial, a.Paid ? "S006SC" : "S005SC");
                return null;
            }
            return a;
        }

        /// <summary>The user of a serial or service serial (the calls that carry no password); null if none.</summary>
        private static Account BySerialOrService(string serial)
        {
            Account a;
            return serial != null && Store.BySerial.TryGetValue(serial, out a) ? a : Store.Accounts.FirstOrDefault(x => x.ServiceSerial == serial);
        }

        private static int ToInt(string s)
        {
            int n;
            return int.TryParse(s, out n) ? n : -1;
        }

        #endregion

        #region users

        [SoapDocumentMethod("http://tempuri.org/ICSAMS/Authenticate", RequestNamespace = Tns, ResponseNamespace = Tns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public string Authenticate([XmlElement(IsNullable = true)] string szSerialKey, [XmlElement(IsNullable = true)] string szPassword, [XmlElement(IsNullable = true)] string szSCloudID, out SCloudUserStruct userinfo, [XmlElement(IsNullable = true)] out string szReceivedSCloudID)
        {
            lock (Store.Gate)
            {
                string ng;
                Account a = Auth(szSerialKey, szPassword, out ng);
                userinfo = null;
                szReceivedSCloudID = szSCloudID;
                if (a == null)
                {
                    return ng;
                }
                userinfo = new SCloudUserStruct { SerialKey = a.CurrentSerial, Company = a.Info.Company, CompanyKana = a.Info.CompanyKana, Name = a.Info.Name, NameKana = a.Info.NameKana, Tel = a.Info.Tel, Mail = a.Info.Mail };
                szReceivedSCloudID = a.SCloudID;
                return Ok(szSerialKey);
            }
        }

        [SoapDocumentMethod("http://tempuri.org/ICSAMS/GetServiceSerial", RequestNamespace = Tns, ResponseNamespace = Tns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public string GetServiceSerial([XmlElement(IsNullable = true)] string szSerialKey)
        {
            lock (Store.Gate)
            {
                Account a;
                return szSerialKey != null && Store.BySerial.TryGetValue(szSerialKey, out a) ? a.ServiceSerial : string.Empty;
            }
        }

        [SoapDocumentMethod("http://tempuri.org/ICSAMS/IsExistUser", RequestNamespace = Tns, ResponseNamespace = Tns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public string IsExistUser([XmlElement(IsNullable = true)] string szSerialKey)
        {
            lock (Store.Gate)
            {
                return szSerialKey != null && Store.BySerial.ContainsKey(szSerialKey) ? Ok(szSerialKey) : Ng(szSerialKey, "S002");
            }
        }

        /// <summary>
        /// 新規: a new user, unless one with the same company, name and telephone exists (S021);
        /// 別利用者: a new user all the same; 更新: links the serial to the user szSCloudID names
        /// when the password matches.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/ICSAMS/AddUser", RequestNamespace = Tns, ResponseNamespace = Tns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public string AddUser(SCloudUserStruct userInfo, [XmlElement(IsNullable = true)] string sAddType, [XmlElement(IsNullable = true)] ref string szSCloudID)
        {
            lock (Store.Gate)
            {
                string serial = userInfo.SerialKey;
                string id = szSCloudID;
                if (sAddType == "更新")
                {
                    Account owner = Store.Accounts.FirstOrDefault(x => x.SCloudID == id);
                    if (owner == null || owner.Password != userInfo.Password)
                    {
                        return Ng(serial, "S001");
                    }
                    Store.Link(serial, owner);
                    return Ok(serial);
                }
                if (string.IsNullOrEmpty(serial) || Store.BySerial.ContainsKey(serial))
                {
                    return Ng(serial, "S007");
                }
                if (sAddType != "別利用者" && SameUser(userInfo) != null)
                {
                    return Ng(serial, "S021");
                }
                Account a = Store.NewAccount(userInfo);
                a.TermEnd = DateTime.Today.AddDays(Store.FreeTermDays + 1);
                szSCloudID = a.SCloudID;
                Store.Mail(userInfo.Mail, "利用者登録完了のお知らせ", string.Format("シリアルナンバー {0} の利用者登録が完了しました。", serial));
                return Ok(serial);
            }
        }

        private static Account SameUser(SCloudUserStruct info)
        {
            return Store.Accounts.FirstOrDefault(x => x.Info.Company == info.Company && x.Info.Name == info.Name && x.Info.Tel == info.Tel);
        }

        /// <summary>Adds the serial to the user with the same company, name and telephone; S006SC if the password differs.</summary>
        [SoapDocumentMethod("http://tempuri.org/ICSAMS/AddOtherSvcUser", RequestNamespace = Tns, ResponseNamespace = Tns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public string AddOtherSvcUser(SCloudUserStruct userInfo, [XmlElement(IsNullable = true)] ref string szSCloudID, [XmlElement(IsNullable = true)] out string ServiceSerial)
        {
            lock (Store.Gate)
            {
                ServiceSerial = string.Empty;
                Account a = SameUser(userInfo);
                if (a == null)
                {
                    return Ng(userInfo.SerialKey, "S002");
                }
                if (a.Password != userInfo.Password)
                {
                    return Ng(userInfo.SerialKey, "S006SC");
                }
                if (Store.BySerial.ContainsKey(userInfo.SerialKey))
                {
                    return Ng(userInfo.SerialKey, "S007");
                }
                Store.Link(userInfo.SerialKey, a);
                szSCloudID = a.SCloudID;
                ServiceSerial = a.ServiceSerial;
                return Ok(userInfo.SerialKey);
            }
        }

        /// <summary>Moves the user of OldSerial to NewSerial (a version-up) when the password matches.</summary>
        [SoapDocumentMethod("http://tempuri.org/ICSAMS/CreateNewSerialData", RequestNamespace = Tns, ResponseNamespace = Tns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public string CreateNewSerialData([XmlElement(IsNullable = true)] string OldSerial, [XmlElement(IsNullable = true)] string Password, [XmlElement(IsNullable = true)] string NewSerial)
        {
            lock (Store.Gate)
            {
                Account a;
                if (OldSerial == null || !Store.BySerial.TryGetValue(OldSerial, out a))
                {
                    return Ng(NewSerial, "S002");
                }
                if (a.Password != Password)
                {
                    return Ng(NewSerial, "S001");
                }
                Store.Link(NewSerial, a);
                a.CurrentSerial = NewSerial;
                return Ok(NewSerial);
            }
        }

        [SoapDocumentMethod("http://tempuri.org/ICSAMS/GetServerTime", RequestNamespace = Tns, ResponseNamespace = Tns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void GetServerTime([XmlElement(IsNullable = true)] out string szCurrTime)
        {
            szCurrTime = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
        }

        #endregion

        #region companies

        [SoapDocumentMethod("http://tempuri.org/ICSAMS/GetCompanyHaishinDataList", RequestNamespace = Tns, ResponseNamespace = Tns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public string GetCompanyHaishinDataList([XmlElement(IsNullable = true)] string szSerialKey, [XmlElement(IsNullable = true)] string szPassword, [XmlElement(IsNullable = true)] string szSCloudID, [XmlArrayItem(Namespace = Dc, IsNullable = false)][XmlArray(IsNullable = true)] out CompanyHaishinStruct[] lstCompany)
        {
            lock (Store.Gate)
            {
                string ng;
                Account a = Auth(szSerialKey, szPassword, out ng);
                lstCompany = a == null ? null : a.Companies.ToArray();
                return ng ?? Ok(szSerialKey);
            }
        }

        [SoapDocumentMethod("http://tempuri.org/ICSAMS/AddCompanyHaishinData", RequestNamespace = Tns, ResponseNamespace = Tns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public string AddCompanyHaishinData([XmlElement(IsNullable = true)] string szSerialKey, [XmlElement(IsNullable = true)] string szPassword, [XmlElement(IsNullable = true)] string szSCloudID, CompanyHaishinStruct comp, out int companyID, [XmlIgnore] out bool companyIDSpecified)
        {
            lock (Store.Gate)
            {
                string ng;
                Account a = Auth(szSerialKey, szPassword, out ng);
                companyID = 0;
                companyIDSpecified = a != null;
                if (a == null)
                {
                    return ng;
                }
                companyID = ++a.LastCompanyID;
                a.Companies.Add(new CompanyHaishinStruct
                {
                    ServiceSerialNo = a.ServiceSerial,
                    CompanyID = companyID,
                    CompanyIDSpecified = true,
                    CompanyName = comp.CompanyName,
                    Biko = comp.Biko,
                    PayYM = comp.PayYM,
                    PayYMSpecified = true,
                    CreatedDate = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"),
                });
                return Ok(szSerialKey);
            }
        }

        [SoapDocumentMethod("http://tempuri.org/ICSAMS/UpdateCompanyHaishinData", RequestNamespace = Tns, ResponseNamespace = Tns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public string UpdateCompanyHaishinData([XmlElement(IsNullable = true)] string szSerialKey, [XmlElement(IsNullable = true)] string szPassword, [XmlElement(IsNullable = true)] string szSCloudID, CompanyHaishinStruct comp)
        {
            lock (Store.Gate)
            {
                string ng;
                Account a = Auth(szSerialKey, szPassword, out ng);
                if (a == null)
                {
                    return ng;
                }
                CompanyHaishinStruct c = a.Companies.FirstOrDefault(x => x.CompanyID == comp.CompanyID);
                if (c == null)
                {
                    return NotFound(szSerialKey);
                }
                c.CompanyName = comp.CompanyName;
                c.Biko = comp.Biko;
                c.PayYM = comp.PayYM;
                return Ok(szSerialKey);
            }
        }

        /// <summary>Deletes the company with its staff, cabinet files, exclusion states and reservations.</summary>
        [SoapDocumentMethod("http://tempuri.org/ICSAMS/DeleteCompanyHaishinData", RequestNamespace = Tns, ResponseNamespace = Tns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public string DeleteCompanyHaishinData([XmlElement(IsNullable = true)] string szSerialKey, [XmlElement(IsNullable = true)] string szPassword, [XmlElement(IsNullable = true)] string szSCloudID, [XmlElement(IsNullable = true)] string szComapnyID)
        {
            lock (Store.Gate)
            {
                string ng;
                Account a = Auth(szSerialKey, szPassword, out ng);
                if (a == null)
                {
                    return ng;
                }
                int id = ToInt(szComapnyID);
                if (a.Companies.RemoveAll(x => x.CompanyID == id) == 0)
                {
                    return NotFound(szSerialKey);
                }
                a.Staff.RemoveAll(x => x.CompanyID == id);
                a.Files.RemoveAll(x => x.CompanyID == id);
                a.Exclusions.RemoveAll(x => x.CompanyID == id);
                a.ReservationLists.RemoveAll(x => x.CompanyID == id);
                a.ReservationMails.RemoveAll(x => x.CompanyID == id);
                return Ok(szSerialKey);
            }
        }

        [SoapDocumentMethod("http://tempuri.org/ICSAMS/GetCompanyHaishinData", RequestNamespace = Tns, ResponseNamespace = Tns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public string GetCompanyHaishinData([XmlElement(IsNullable = true)] string szSerialKey, [XmlElement(IsNullable = true)] string szPassword, [XmlElement(IsNullable = true)] string szSCloudID, [XmlElement(IsNullable = true)] string szCompanyID, out CompanyHaishinStruct companyStruc)
        {
            lock (Store.Gate)
            {
                string ng;
                Account a = Auth(szSerialKey, szPassword, out ng);
                int id = ToInt(szCompanyID);
                companyStruc = a == null ? null : a.Companies.FirstOrDefault(x => x.CompanyID == id) ?? new CompanyHaishinStruct();
                return ng ?? (companyStruc.CompanyIDSpecified ? Ok(szSerialKey) : NotFound(szSerialKey));
            }
        }

        #endregion

        #region staff

        /// <summary>Adds or replaces each staff member; with MakeUserID each one without a login gets a user ID and password.</summary>
        [SoapDocumentMethod("http://tempuri.org/ICSAMS/AddInputUserHaishinAllData", RequestNamespace = Tns, ResponseNamespace = Tns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public string AddInputUserHaishinAllData([XmlElement(IsNullable = true)] string szSerialKey, [XmlElement(IsNullable = true)] string szPassword, [XmlElement(IsNullable = true)] string szSCloudID, [XmlArray(IsNullable = true)][XmlArrayItem(Namespace = Dc, IsNullable = false)] InputUserHaishinStruct[] lstInputUserlist, bool MakeUserID, [XmlIgnore] bool MakeUserIDSpecified)
        {
            lock (Store.Gate)
            {
                string ng;
                Account a = Auth(szSerialKey, szPassword, out ng);
                if (a == null)
                {
                    return ng;
                }
                foreach (InputUserHaishinStruct s in lstInputUserlist ?? new InputUserHaishinStruct[0])
                {
                    if (!a.Companies.Any(c => c.CompanyID == s.CompanyID))
                    {
                        return Ng(szSerialKey, "M084:会社 " + s.CompanyID + " がありません");
                    }
                    InputUserHaishinStruct old = Store.StaffOf(a, s.CompanyID, s.ShainID);
                    a.Staff.Remove(old);
                    s.ServiceSerialNo = a.ServiceSerial;
                    s.UserID = old != null ? old.UserID : s.UserID;
                    s.Password = old != null ? old.Password : s.Password;
                    if (MakeUserID && string.IsNullOrEmpty(s.UserID))
                    {
                        s.UserID = string.Format("{0}-{1}-{2:D6}", a.ServiceSerial, s.CompanyID, s.ShainID);
                        s.Password = Guid.NewGuid().ToString("N").Substring(0, 8);
                    }
                    s.CreatedDate = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
                    a.Staff.Add(s);
                }
                return Ok(szSerialKey);
            }
        }

        /// <summary>Makes the company's staff the given list: the others are removed, logins kept.</summary>
        [SoapDocumentMethod("http://tempuri.org/ICSAMS/SynchronizedHaishinData", RequestNamespace = Tns, ResponseNamespace = Tns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public string SynchronizedHaishinData([XmlElement(IsNullable = true)] string szSerialKey, [XmlElement(IsNullable = true)] string szPassword, [XmlElement(IsNullable = true)] string szSCloudID, [XmlElement(IsNullable = true)] string szCompanyID, [XmlArray(IsNullable = true)][XmlArrayItem(Namespace = Dc, IsNullable = false)] InputUserHaishinStruct[] lstInputUserHaishinlist)
        {
            lock (Store.Gate)
            {
                string ng;
                Account a = Auth(szSerialKey, szPassword, out ng);
                if (a == null)
                {
                    return ng;
                }
                int id = ToInt(szCompanyID);
                if (!a.Companies.Any(c => c.CompanyID == id))
                {
                    return NotFound(szSerialKey);
                }
                InputUserHaishinStruct[] list = (lstInputUserHaishinlist ?? new InputUserHaishinStruct[0]).Where(s => s.CompanyID == id).ToArray();
                a.Staff.RemoveAll(s => s.CompanyID == id && !list.Any(n => n.ShainID == s.ShainID));
                return AddInputUserHaishinAllData(szSerialKey, szPassword, szSCloudID, list, false, true);
            }
        }

        [SoapDocumentMethod("http://tempuri.org/ICSAMS/GetInputUserHaishinList", RequestNamespace = Tns, ResponseNamespace = Tns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public string GetInputUserHaishinList([XmlElement(IsNullable = true)] string szSerialKey, [XmlElement(IsNullable = true)] string szPassword, [XmlElement(IsNullable = true)] string szSCloudID, [XmlElement(IsNullable = true)] string szCompanyID, [XmlArray(IsNullable = true)][XmlArrayItem(Namespace = Dc, IsNullable = false)] out InputUserHaishinStruct[] lstInputUser)
        {
            lock (Store.Gate)
            {
                string ng;
                Account a = Auth(szSerialKey, szPassword, out ng);
                int id = ToInt(szCompanyID);
                lstInputUser = a == null ? null : a.Staff.Where(s => s.CompanyID == id).OrderBy(s => s.ShainID).ToArray();
                return ng ?? Ok(szSerialKey);
            }
        }

        [SoapDocumentMethod("http://tempuri.org/ICSAMS/DeleteInputUserHaishinAllData", RequestNamespace = Tns, ResponseNamespace = Tns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public string DeleteInputUserHaishinAllData([XmlElement(IsNullable = true)] string szSerialKey, [XmlElement(IsNullable = true)] string szPassword, [XmlElement(IsNullable = true)] string szSCloudID, [XmlElement(IsNullable = true)] string szCompanyID)
        {
            lock (Store.Gate)
            {
                string ng;
                Account a = Auth(szSerialKey, szPassword, out ng);
                if (a == null)
                {
                    return ng;
                }
                int id = ToInt(szCompanyID);
                a.Staff.RemoveAll(s => s.CompanyID == id);
                return Ok(szSerialKey);
            }
        }

        #endregion

        #region delivery exclusion

        /// <summary>
        /// The company's exclusion window for a delivery method: a held window (State 1) is
        /// returned as it is; when there is none, or the last one ended, a new one starts now.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/ICSAMS/GetHaishinExclusionState", RequestNamespace = Tns, ResponseNamespace = Tns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public string GetHaishinExclusionState([XmlElement(IsNullable = true)] string szSerialKey, [XmlElement(IsNullable = true)] string szPassword, [XmlElement(IsNullable = true)] string szSCloudID, [XmlElement(IsNullable = true)] string szCompanyID, int nMethod, [XmlIgnore] bool nMethodSpecified, out HaishinExclusionStateStruct haishinExclusionState)
        {
            lock (Store.Gate)
            {
                string ng;
                Account a = Auth(szSerialKey, szPassword, out ng);
                haishinExclusionState = null;
                int id = ToInt(szCompanyID);
                if (a == null)
                {
                    return ng;
                }
                if (!a.Companies.Any(c => c.CompanyID == id))
                {
                    return NotFound(szSerialKey);
                }
                Exclusion held = a.Exclusions.FirstOrDefault(x => x.CompanyID == id && x.State.Method == nMethod && x.State.State == 1);
                if (held == null)
                {
                    held = new Exclusion
                    {
                        CompanyID = id,
                        State = new HaishinExclusionStateStruct
                        {
                            ServiceSerialNo = a.ServiceSerial,
                            RowKey = Guid.NewGuid().ToString("N"),
                            Method = nMethod,
                            MethodSpecified = true,
                            StartTime = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"),
                            EndTime = string.Empty,
                            State = 1,
                            StateSpecified = true,
                        },
                    };
                    a.Exclusions.Add(held);
                }
                haishinExclusionState = held.State;
                return Ok(szSerialKey);
            }
        }

        /// <summary>Ends the held window of the company and method (State 0); M083 when none is held.</summary>
        [SoapDocumentMethod("http://tempuri.org/ICSAMS/ForcedInterruptionHaishinExclusionState", RequestNamespace = Tns, ResponseNamespace = Tns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public string ForcedInterruptionHaishinExclusionState([XmlElement(IsNullable = true)] string szSerialKey, [XmlElement(IsNullable = true)] string szPassword, [XmlElement(IsNullable = true)] string szSCloudID, [XmlElement(IsNullable = true)] string szCompanyID, int nMethod, [XmlIgnore] bool nMethodSpecified)
        {
            lock (Store.Gate)
            {
                string ng;
                Account a = Auth(szSerialKey, szPassword, out ng);
                if (a == null)
                {
                    return ng;
                }
                int id = ToInt(szCompanyID);
                Exclusion held = a.Exclusions.FirstOrDefault(x => x.CompanyID == id && x.State.Method == nMethod && x.State.State == 1);
                if (held == null)
                {
                    return NotFound(szSerialKey);
                }
                held.State.State = 0;
                held.State.EndTime = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
                return Ok(szSerialKey);
            }
        }

        #endregion

        #region cabinet

        private static CabinetFile FindFile(Account a, string productInfo, int fileType, int companyID, int shainID, string fileName)
        {
            return a.Files.FirstOrDefault(f => f.ProductInfo == productInfo && f.FileType == fileType && f.CompanyID == companyID && f.ShainID == shainID && f.FileName == fileName);
        }

        /// <summary>
        /// Takes part nIndex of nMax of a file; part 1 starts the file anew. A part that would
        /// take the user's files past their storage is refused (S010). When the last part has come
        /// the parts are joined.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/ICSAMS/SendFileCabinet", RequestNamespace = Tns, ResponseNamespace = Tns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public string SendFileCabinet([XmlElement(IsNullable = true)] string szSerialKey, [XmlElement(IsNullable = true)] string szPassword, [XmlElement(IsNullable = true)] string szSCloudID, [XmlElement(IsNullable = true)] string szProductInfo, [XmlElement(IsNullable = true)] string szFileName, DateTime dtNowTime, [XmlIgnore] bool dtNowTimeSpecified, int nCompanyID, [XmlIgnore] bool nCompanyIDSpecified, long lFileDate, [XmlIgnore] bool lFileDateSpecified, long lFileTime, [XmlIgnore] bool lFileTimeSpecified, int nFileType, [XmlIgnore] bool nFileTypeSpecified, int nShainID, [XmlIgnore] bool nShainIDSpecified, [XmlElement(IsNullable = true)] string szFileInfo, [XmlElement(DataType = "base64Binary", IsNullable = true)] byte[] byFileData, [XmlElement(IsNullable = true)] string szFileSize, int nHozonKikan, [XmlIgnore] bool nHozonKikanSpecified, int nIndex, [XmlIgnore] bool nIndexSpecified, int nMax, [XmlIgnore] bool nMaxSpecified, [XmlElement(IsNullable = true)] string szIconImage, [XmlElement(IsNullable = true)] string FileSize, int nShiharaiYMD, [XmlIgnore] bool nShiharaiYMDSpecified, [XmlElement(IsNullable = true)] string ReservationListNo)
        {
            lock (Store.Gate)
            {
                string ng;
                Account a = Auth(szSerialKey, szPassword, out ng);
                if (a == null)
                {
                    return ng;
                }
                CabinetFile file = FindFile(a, szProductInfo, nFileType, nCompanyID, nShainID, szFileName);
                long used = a.Files.Where(f => nIndex > 1 || f != file).Sum(f => f.Data != null ? f.Data.LongLength : f.Parts.Where(p => p != null).Sum(p => p.LongLength));
                if (used + byFileData.Length > a.Storage)
                {
                    return Ng(szSerialKey, "S010");
                }
                if (nIndex == 1)
                {
                    a.Files.Remove(file);
                    file = new CabinetFile
                    {
                        RowKey = Guid.NewGuid().ToString("N"),
                        ProductInfo = szProductInfo,
                        FileName = szFileName,
                        FileType = nFileType,
                        CompanyID = nCompanyID,
                        ShainID = nShainID,
                        FileDate = lFileDate,
                        FileTime = lFileTime,
                        FileInfo = szFileInfo,
                        HozonKikan = nHozonKikan,
                        ShiharaiYMD = nShiharaiYMD,
                        ReservationListNo = ReservationListNo,
                        Parts = new byte[nMax][],
                    };
                    a.Files.Add(file);
                }
                file.Parts[nIndex - 1] = byFileData;
                if (file.Parts.All(p => p != null))
                {
                    file.Data = file.Parts.SelectMany(p => p).ToArray();
                    file.PartCount = file.Parts.Length;
                    file.Parts = null;
                }
                return Ok(szSerialKey);
            }
        }

        /// <summary>Removes a file, whole or still in parts; M083 when there is none.</summary>
        [SoapDocumentMethod("http://tempuri.org/ICSAMS/CancelSendFileCabinet", RequestNamespace = Tns, ResponseNamespace = Tns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public string CancelSendFileCabinet([XmlElement(IsNullable = true)] string szSerialKey, [XmlElement(IsNullable = true)] string szPassword, [XmlElement(IsNullable = true)] string szSCloudID, [XmlElement(IsNullable = true)] string szProductInfo, int nFileType, [XmlIgnore] bool nFileTypeSpecified, [XmlElement(IsNullable = true)] string szFileName, int nShainID, [XmlIgnore] bool nShainIDSpecified, int nCompanyID, [XmlIgnore] bool nCompanyIDSpecified)
        {
            lock (Store.Gate)
            {
                string ng;
                Account a = Auth(szSerialKey, szPassword, out ng);
                if (a == null)
                {
                    return ng;
                }
                return a.Files.Remove(FindFile(a, szProductInfo, nFileType, nCompanyID, nShainID, szFileName)) ? Ok(szSerialKey) : NotFound(szSerialKey);
            }
        }

        /// <summary>
        /// The whole files of the product, type and company (FileDate on or after szLimitDate when
        /// it is given) as a JSON list of CabinetInfo; szIsDataExist is TRUE when there is any.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/ICSAMS/GetFileCabinetList", RequestNamespace = Tns, ResponseNamespace = Tns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public string GetFileCabinetList([XmlElement(IsNullable = true)] string szSerialKey, [XmlElement(IsNullable = true)] string szPassword, [XmlElement(IsNullable = true)] string szSCloudID, [XmlElement(IsNullable = true)] string szProductInfo, int nFileType, [XmlIgnore] bool nFileTypeSpecified, int nCompanyID, [XmlIgnore] bool nCompanyIDSpecified, [XmlElement(IsNullable = true)] string szLimitDate, [XmlElement(IsNullable = true)] out string szIsDataExist, [XmlElement(IsNullable = true)] out string szJson)
        {
            lock (Store.Gate)
            {
                string ng;
                Account a = Auth(szSerialKey, szPassword, out ng);
                szIsDataExist = "FALSE";
                szJson = "[]";
                if (a == null)
                {
                    return ng;
                }
                long limit;
                bool limited = long.TryParse(szLimitDate, out limit);
                List<CabinetInfo> list = a.Files
                    .Where(f => f.Data != null && f.ProductInfo == szProductInfo && f.FileType == nFileType && f.CompanyID == nCompanyID && (!limited || f.FileDate >= limit))
                    .Select(f => new CabinetInfo
                    {
                        szRowKey = f.RowKey,
                        szName = f.FileName,
                        szProductInfo = f.ProductInfo,
                        szShainID = f.ShainID.ToString(),
                        szCompanyID = f.CompanyID.ToString(),
                        szFileDate = f.FileDate.ToString(),
                        szFileTime = f.FileTime.ToString(),
                        szType = f.FileType.ToString(),
                        bFileError = false,
                        szFileInfo = f.FileInfo,
                        szShiharaiYMD = f.ShiharaiYMD.ToString(),
                        bHaishinSumiYN = f.HaishinSumiYN,
                        bHaishinURLSumi = f.HaishinURLSumi,
                        szEmail = Store.MailOf(Store.StaffOf(a, f.CompanyID, f.ShainID)) ?? string.Empty,
                        szReservationListNo = f.ReservationListNo,
                    }).ToList();
                if (list.Count > 0)
                {
                    szIsDataExist = "TRUE";
                    szJson = JsonConvert.SerializeObject(list);
                }
                return Ok(szSerialKey);
            }
        }

        [SoapDocumentMethod("http://tempuri.org/ICSAMS/DeleteCabinetList", RequestNamespace = Tns, ResponseNamespace = Tns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public string DeleteCabinetList([XmlElement(IsNullable = true)] string szSerialKey, [XmlElement(IsNullable = true)] string szPassword, [XmlElement(IsNullable = true)] string szSCloudID, [XmlElement(IsNullable = true)] string szCompanyID)
        {
            lock (Store.Gate)
            {
                string ng;
                Account a = Auth(szSerialKey, szPassword, out ng);
                if (a == null)
                {
                    return ng;
                }
                int id = ToInt(szCompanyID);
                a.Files.RemoveAll(f => f.CompanyID == id);
                return Ok(szSerialKey);
            }
        }

        [SoapDocumentMethod("http://tempuri.org/ICSAMS/DeleteCabinetEmployee", RequestNamespace = Tns, ResponseNamespace = Tns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public string DeleteCabinetEmployee([XmlElement(IsNullable = true)] string szSerialKey, [XmlElement(IsNullable = true)] string szPassword, [XmlElement(IsNullable = true)] string szSCloudID, [XmlElement(IsNullable = true)] string szShainID, [XmlElement(IsNullable = true)] string szCompanyID)
        {
            lock (Store.Gate)
            {
                string ng;
                Account a = Auth(szSerialKey, szPassword, out ng);
                if (a == null)
                {
                    return ng;
                }
                int id = ToInt(szCompanyID), shain = ToInt(szShainID);
                a.Files.RemoveAll(f => f.CompanyID == id && f.ShainID == shain);
                return Ok(szSerialKey);
            }
        }

        [SoapDocumentMethod("http://tempuri.org/ICSAMS/UpdateHaishinSumiYN", RequestNamespace = Tns, ResponseNamespace = Tns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public string UpdateHaishinSumiYN([XmlElement(IsNullable = true)] string szSerialKey, [XmlElement(IsNullable = true)] string szPassword, [XmlElement(IsNullable = true)] string szSCloudID, int nShainID, [XmlIgnore] bool nShainIDSpecified, int nCompanyID, [XmlIgnore] bool nCompanyIDSpecified, [XmlElement(IsNullable = true)] string szFileName, int nFileType, [XmlIgnore] bool nFileTypeSpecified, bool bHaishinSumiYN, [XmlIgnore] bool bHaishinSumiYNSpecified)
        {
            lock (Store.Gate)
            {
                string ng;
                Account a = Auth(szSerialKey, szPassword, out ng);
                if (a == null)
                {
                    return ng;
                }
                List<CabinetFile> files = a.Files.Where(f => f.CompanyID == nCompanyID && f.ShainID == nShainID && f.FileName == szFileName && f.FileType == nFileType).ToList();
                files.ForEach(f => f.HaishinSumiYN = bHaishinSumiYN);
                return files.Count > 0 ? Ok(szSerialKey) : NotFound(szSerialKey);
            }
        }

        /// <summary>
        /// Mails the staff member (szShainCd in the company) the link to the files of the type
        /// and marks those files' link as sent; M085 when the staff member has no address.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/ICSAMS/SendReDeliveryMail", RequestNamespace = Tns, ResponseNamespace = Tns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public string SendReDeliveryMail([XmlElement(IsNullable = true)] string szSerialKey, [XmlElement(IsNullable = true)] string szServiceSerial, [XmlElement(IsNullable = true)] string szBaseURL, [XmlElement(IsNullable = true)] string szCompanyID, [XmlElement(IsNullable = true)] string szShainCd, [XmlElement(IsNullable = true)] string szCompanyName, [XmlElement(IsNullable = true)] string szPayDate, long nFileType, [XmlIgnore] bool nFileTypeSpecified, bool bIsSetPass, [XmlIgnore] bool bIsSetPassSpecified, [XmlElement(IsNullable = true)] string szPayYM)
        {
            lock (Store.Gate)
            {
                Account a = BySerialOrService(szSerialKey);
                if (a == null || a.ServiceSerial != szServiceSerial)
                {
                    return Ng(szSerialKey, "S002");
                }
                int id = ToInt(szCompanyID), shain = ToInt(szShainCd);
                InputUserHaishinStruct staff = Store.StaffOf(a, id, shain);
                if (staff == null)
                {
                    return NotFound(szSerialKey);
                }
                string to = Store.MailOf(staff);
                if (to == null)
                {
                    return Ng(szSerialKey, "M085:メールアドレスが登録されていません");
                }
                List<CabinetFile> files = a.Files.Where(f => f.Data != null && f.CompanyID == id && f.ShainID == shain && f.FileType == nFileType).ToList();
                files.ForEach(f => f.HaishinURLSumi = true);
                Store.Mail(to, string.Format("{0} {1}分 明細のお知らせ", szCompanyName, szPayYM),
                    string.Format("{0} 様\n支給日 {1} の明細 {2} 件を掲載しました。\n{3}?company={4}&user={5}{6}", staff.ShainName, szPayDate, files.Count, szBaseURL, id, staff.UserID,
                        bIsSetPass ? "\nパスワード: " + staff.Password : string.Empty));
                return Ok(szSerialKey);
            }
        }

        /// <summary>The newest FileDate of each company's cabinet files.</summary>
        [SoapDocumentMethod("http://tempuri.org/ICSAMS/GetCabinetInfoDatetimeList", RequestNamespace = Tns, ResponseNamespace = Tns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public string GetCabinetInfoDatetimeList([XmlElement(IsNullable = true)] string szSerialKey, [XmlElement(IsNullable = true)] string szPassword, [XmlElement(IsNullable = true)] string szSCloudID, [XmlArray(IsNullable = true), XmlArrayItem(Namespace = Dc, IsNullable = false)] out CabinetInfoDateTimeStruct[] lstCabinetInfo)
        {
            lock (Store.Gate)
            {
                string ng;
                Account a = Auth(szSerialKey, szPassword, out ng);
                lstCabinetInfo = a == null ? null : a.Files.Where(f => f.Data != null).GroupBy(f => f.CompanyID).OrderBy(g => g.Key)
                    .Select(g => new CabinetInfoDateTimeStruct { CompanyID = g.Key, CompanyIDSpecified = true, FileDate = g.Max(f => f.FileDate), FileDateSpecified = true }).ToArray();
                return ng ?? Ok(szSerialKey);
            }
        }

        #endregion

        #region reservations

        [SoapDocumentMethod("http://tempuri.org/ICSAMS/AddReservationList", RequestNamespace = Tns, ResponseNamespace = Tns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public string AddReservationList([XmlElement(IsNullable = true)] ReservationListStruct reservationList, [XmlElement(IsNullable = true)] string szSerialKey, [XmlElement(IsNullable = true)] string szPassword, [XmlElement(IsNullable = true)] string szSCloudID)
        {
            lock (Store.Gate)
            {
                string ng;
                Account a = Auth(szSerialKey, szPassword, out ng);
                if (a == null)
                {
                    return ng;
                }
                a.ReservationLists.RemoveAll(l => l.CompanyID == reservationList.CompanyID && l.ReservationListNo == reservationList.ReservationListNo);
                a.ReservationLists.Add(reservationList);
                return Ok(szSerialKey);
            }
        }

        [SoapDocumentMethod("http://tempuri.org/ICSAMS/AddReservationMail", RequestNamespace = Tns, ResponseNamespace = Tns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public string AddReservationMail([XmlElement(IsNullable = true)] ReservationMailStruct reservationMail, [XmlElement(IsNullable = true)] string szSerialKey, [XmlElement(IsNullable = true)] string szPassword, [XmlElement(IsNullable = true)] string szSCloudID)
        {
            lock (Store.Gate)
            {
                string ng;
                Account a = Auth(szSerialKey, szPassword, out ng);
                if (a == null)
                {
                    return ng;
                }
                a.ReservationMails.RemoveAll(m => m.CompanyID == reservationMail.CompanyID && m.ShainID == reservationMail.ShainID && m.ReservationListNo == reservationMail.ReservationListNo);
                reservationMail.ReservationMailResult = 0;
                reservationMail.ReservationMailResultSpecified = true;
                a.ReservationMails.Add(reservationMail);
                return Ok(szSerialKey);
            }
        }

        [SoapDocumentMethod("http://tempuri.org/ICSAMS/GetAllReservationList", RequestNamespace = Tns, ResponseNamespace = Tns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public string GetAllReservationList([XmlArray(IsNullable = true), XmlArrayItem(Namespace = Dc, IsNullable = false)] ref ReservationListStruct[] reserListArr, [XmlElement(IsNullable = true)] string szSerialKey, [XmlElement(IsNullable = true)] string szPassword, [XmlElement(IsNullable = true)] string szSCloudID)
        {
            lock (Store.Gate)
            {
                string ng;
                Account a = Auth(szSerialKey, szPassword, out ng);
                if (a == null)
                {
                    return ng;
                }
                Store.DeliverDueReservations(a);
                reserListArr = a.ReservationLists.ToArray();
                return Ok(szSerialKey);
            }
        }

        [SoapDocumentMethod("http://tempuri.org/ICSAMS/GetReservationMailByList", RequestNamespace = Tns, ResponseNamespace = Tns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public string GetReservationMailByList(int nCompanyID, [XmlIgnore] bool nCompanyIDSpecified, [XmlElement(IsNullable = true)] string szReservationListNo, [XmlArray(IsNullable = true), XmlArrayItem(Namespace = Dc, IsNullable = false)] ref ReservationMailStruct[] lstReservationMail, [XmlElement(IsNullable = true)] string szSerialKey, [XmlElement(IsNullable = true)] string szPassword, [XmlElement(IsNullable = true)] string szSCloudID)
        {
            lock (Store.Gate)
            {
                string ng;
                Account a = Auth(szSerialKey, szPassword, out ng);
                if (a == null)
                {
                    return ng;
                }
                Store.DeliverDueReservations(a);
                lstReservationMail = a.ReservationMails.Where(m => m.CompanyID == nCompanyID && m.ReservationListNo == szReservationListNo).ToArray();
                return Ok(szSerialKey);
            }
        }

        /// <summary>The staff member's name, and whether a reservation mail to them is still unsent.</summary>
        [SoapDocumentMethod("http://tempuri.org/ICSAMS/GetShainInfoForReservationMail", RequestNamespace = Tns, ResponseNamespace = Tns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public string GetShainInfoForReservationMail([XmlElement(IsNullable = true)] string szServiceSerial, int nCompanyID, [XmlIgnore] bool nCompanyIDSpecified, int nShainID, [XmlIgnore] bool nShainIDSpecified, [XmlElement(IsNullable = true)] string szPassword, [XmlElement(IsNullable = true)] string szSCloudID, [XmlElement(IsNullable = true)] ref string szShainName, out bool bCheckMishoriYoyakuHaishin, [XmlIgnore] out bool bCheckMishoriYoyakuHaishinSpecified)
        {
            lock (Store.Gate)
            {
                bCheckMishoriYoyakuHaishin = false;
                bCheckMishoriYoyakuHaishinSpecified = true;
                Account a = BySerialOrService(szServiceSerial);
                if (a == null || a.Password != szPassword)
                {
                    return Ng(szServiceSerial, a == null ? "S002" : "S001");
                }
                Store.DeliverDueReservations(a);
                InputUserHaishinStruct staff = Store.StaffOf(a, nCompanyID, nShainID);
                szShainName = staff == null ? string.Empty : staff.ShainName;
                bCheckMishoriYoyakuHaishin = a.ReservationMails.Any(m => m.CompanyID == nCompanyID && m.ShainID == nShainID && m.ReservationMailResult == 0);
                return Ok(szServiceSerial);
            }
        }

        [SoapDocumentMethod("http://tempuri.org/ICSAMS/GetReservationMailResult", RequestNamespace = Tns, ResponseNamespace = Tns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public string GetReservationMailResult(int nCompanyID, [XmlIgnore] bool nCompanyIDSpecified, int nResult, [XmlIgnore] bool nResultSpecified, [XmlElement(IsNullable = true)] string szReservationListNo, [XmlElement(IsNullable = true)] string szServiceSerial, [XmlArray(IsNullable = true), XmlArrayItem(Namespace = Dc, IsNullable = false)] out ReservationMailStruct[] reserMailArr)
        {
            lock (Store.Gate)
            {
                reserMailArr = new ReservationMailStruct[0];
                Account a = Store.Accounts.FirstOrDefault(x => x.ServiceSerial == szServiceSerial);
                if (a == null)
                {
                    return Ng(szServiceSerial, "S002");
                }
                Store.DeliverDueReservations(a);
                reserMailArr = a.ReservationMails.Where(m => m.CompanyID == nCompanyID && m.ReservationListNo == szReservationListNo && m.ReservationMailResult == nResult).ToArray();
                return Ok(szServiceSerial);
            }
        }

        /// <summary>Deletes a reservation list with its mails.</summary>
        [SoapDocumentMethod("http://tempuri.org/ICSAMS/DeleteReservationData", RequestNamespace = Tns, ResponseNamespace = Tns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public string DeleteReservationData([XmlElement(IsNullable = true)] ReservationListStruct reserList, [XmlElement(IsNullable = true)] string szSerialKey, [XmlElement(IsNullable = true)] string szPassword, [XmlElement(IsNullable = true)] string szSCloudID)
        {
            lock (Store.Gate)
            {
                string ng;
                Account a = Auth(szSerialKey, szPassword, out ng);
                if (a == null)
                {
                    return ng;
                }
                if (a.ReservationLists.RemoveAll(l => l.CompanyID == reserList.CompanyID && l.ReservationListNo == reserList.ReservationListNo) == 0)
                {
                    return NotFound(szSerialKey);
                }
                a.ReservationMails.RemoveAll(m => m.CompanyID == reserList.CompanyID && m.ReservationListNo == reserList.ReservationListNo);
                return Ok(szSerialKey);
            }
        }

        [SoapDocumentMethod("http://tempuri.org/ICSAMS/DeleteReservationMail", RequestNamespace = Tns, ResponseNamespace = Tns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public string DeleteReservationMail([XmlElement(IsNullable = true)] string szSerialKey, int nCompanyID, [XmlIgnore] bool nCompanyIDSpecified, int nShainID, [XmlIgnore] bool nShainIDSpecified, [XmlElement(IsNullable = true)] string szReservationListNo, [XmlElement(IsNullable = true)] string szPassword, [XmlElement(IsNullable = true)] string szSCloudID)
        {
            lock (Store.Gate)
            {
                string ng;
                Account a = Auth(szSerialKey, szPassword, out ng);
                if (a == null)
                {
                    return ng;
                }
                return a.ReservationMails.RemoveAll(m => m.CompanyID == nCompanyID && m.ShainID == nShainID && m.ReservationListNo == szReservationListNo) > 0 ? Ok(szSerialKey) : NotFound(szSerialKey);
            }
        }

        /// <summary>Deletes a reservation list and leaves its mails.</summary>
        [SoapDocumentMethod("http://tempuri.org/ICSAMS/DeleteReservationList", RequestNamespace = Tns, ResponseNamespace = Tns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public string DeleteReservationList([XmlElement(IsNullable = true)] string szSerialKey, int nCompanyID, [XmlIgnore] bool nCompanyIDSpecified, [XmlElement(IsNullable = true)] string szReservationListNo, [XmlElement(IsNullable = true)] string szPassword, [XmlElement(IsNullable = true)] string szSCloudID)
        {
            lock (Store.Gate)
            {
                string ng;
                Account a = Auth(szSerialKey, szPassword, out ng);
                if (a == null)
                {
                    return ng;
                }
                return a.ReservationLists.RemoveAll(l => l.CompanyID == nCompanyID && l.ReservationListNo == szReservationListNo) > 0 ? Ok(szSerialKey) : NotFound(szSerialKey);
            }
        }

        /// <summary>Whether a reservation mail of the company goes to a staff member who is still registered.</summary>
        [SoapDocumentMethod("http://tempuri.org/ICSAMS/CheckReservationMailShainExist", RequestNamespace = Tns, ResponseNamespace = Tns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public string CheckReservationMailShainExist([XmlElement(IsNullable = true)] ReservationMailStruct reservationMail, [XmlElement(IsNullable = true)] string szSerialKey, [XmlElement(IsNullable = true)] string szPassword, [XmlElement(IsNullable = true)] string szSCloudID)
        {
            lock (Store.Gate)
            {
                string ng;
                Account a = Auth(szSerialKey, szPassword, out ng);
                if (a == null)
                {
                    return ng;
                }
                return a.ReservationMails.Any(m => m.CompanyID == reservationMail.CompanyID && Store.StaffOf(a, m.CompanyID, m.ShainID) != null) ? Ok(szSerialKey) : NotFound(szSerialKey);
            }
        }

        #endregion
    }
}
