/*
 * Declares the COM-facing contract of the access component: many properties that carry
 * credentials, company, file, employee, mail and progress values, and methods that use them.
 * Several methods take no arguments, so their inputs must already be set through the properties.
 * Most methods return a string and hand records back through out arrays, so a caller sets
 * properties, calls a method, then reads the string and any out array. ChkConnectedToInternet is
 * the only method that returns a bool.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace Evnevo.CSAMED
{
    /// <summary>
    /// The COM interface of ClCSEDAccess. A dual interface exposes these members to both early-
    /// and late-bound COM clients, so their order and signatures stay fixed.
    /// </summary>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ICSEDAccess
    {
        long ParentWnd { get; set; }
        string SerialKey { get; set; }
        string Password { get; set; }
        int Auth_Mode { get; set; }
        int ShowAddUser { get; set; }
        string SettingFilePath { get; set; }
        string CurrVersion { get; set; }
        /// <summary>
        /// In this interface bool members are marshaled as VARIANT_BOOL, so true appears as -1 on
        /// the COM side.
        /// </summary>
        bool SaveToSadb { get; set; }
        bool ShowSadbLogin { get; set; }
        bool ShowBackup { get; set; }
        bool IsUserLoggedIn { get; set; }
        List<FunctionInfoSaveVer> FunctionInfoList { get; set; }
        /// <summary>
        /// Only a getter is exposed, so COM clients can read this value but never assign it through
        /// the interface.
        /// </summary>
        string EncryptedPass { get; }
        string ServiceSerial { get; set; }
        string ProductInfo { get; set; }
        string BSymbol { get; set; }
        string FromFilePath { get; set; }
        string FileName { get; set; }
        string Company { get; set; }
        int FileDate { get; set; }
        int FileTime { get; set; }
        string FileInfo { get; set; }
        long SplitSize { get; set; }
        string CompanyName { get; set; }
        string Biko { get; set; }
        int PayYM { get; set; }
        string CreatedDate { get; set; }
        int CompanyID { get; set; }
        int FileTypeCabinet { get; set; }
        int HozonKikan { get; set; }
        int nShiharaiYMD { get; set; }
        string ReservationListNo { get; set; }
        /// <summary>
        /// A DateTime crosses COM as an automation DATE value.
        /// </summary>
        DateTime nReservationListTime { get; set; }
        int nReservationListResult { get; set; }
        bool EmailShoushinYN { get; set; }
        int SelectedEmail { get; set; }
        int AuthedEmailStatus { get; set; }
        string Email1 { get; set; }
        string Email2 { get; set; }
        string Email3 { get; set; }
        int ShugyoType { get; set; }
        string TaishokuYMD { get; set; }
        int Sex { get; set; }
        int BasepayType { get; set; }
        int ZeihyoType { get; set; }
        int ShainType { get; set; }
        string EncCompID { get; set; }
        string UserID { get; set; }
        int UserType { get; set; }
        int ShainID { get; set; }
        string ShainName { get; set; }
        int GroupID { get; set; }
        string GroupName { get; set; }
        string EncPass { get; set; }
        int Progress_MaxVal { get; set; }
        int Progress_MinVal { get; set; }
        int Progress_Mode { get; set; }

        string Authenticate();
        void SetProxyInfo(string FilePath);
        void EndProgress();
        /// <summary>
        /// Out arrays of structs reach COM clients as SAFEARRAYs of records, so each struct type
        /// used here must itself be visible to COM.
        /// </summary>
        string GetCompanyHaishinDataList(out CompanyEDDataStruct[] listCompanyHaishin);
        /// <summary>
        /// Like several other Add, Delete and Update members here, it takes no arguments, so the
        /// values it sends must be set through the properties first.
        /// </summary>
        string AddCompanyData();
        string DeleteCompData();
        string UpdateCompData();
        string GetCompanyDataByID(int companyID, out string companyName, out string biko);
        void ClearList();
        void AddInputUserHaishinData();
        string AddInputUserHaishinAllData(bool MakeUserID);
        string SynchronizedHaishinData();
        string GetInputUserHaishinDataList(int companyID, out InputUserHaishinDataStruct[] listInputUserHaishinData);
        string DeleteInputUserHaishinAllData();
        string GetHaishinExclusionStateData(int companyID, int nMethod, out HaishinExclusionStateDataStruct[] hES);
        string ForcedInterruptionHaishinExclusionState(int companyID, int method);
        string SendFileCabinet();
        /// <summary>
        /// Its signature matches DoWorkEventHandler, so it can be attached to a BackgroundWorker's
        /// DoWork event. It is still a public member that COM clients can call.
        /// </summary>
        void SendFileCabinetProgress(object sender, DoWorkEventArgs e);
        string GetFileCabinetList(string szLimitDate, out FileCabinetDataStruct[] listFileCabinetData);
        string DeleteCabinetList();
        string DeleteCabinetEmployee();
        string DeleteFileCabinet(int nFileCabinetType, string szFileName, int nShainID, int nCompanyID);
        string UpdateHaishinSumiYN(bool bHaishinSumiYN);
        string SendHaishinMail(string strBaseURL, string strPayDate, bool bIsSetPass, string szPayYM);
        void EncryptCompID();
        void EncryptSerial();
        bool ChkConnectedToInternet();
        string GetCabinetInfoDatetimeList(out HaiShinDateTimeDataStruct[] listHaiShinDateTime);
        void AddReservationList();
        void AddReservationMail();
        /// <summary>
        /// Here the out array comes before the input nResult, unlike most getters in this
        /// interface. Parameter order is part of the contract and cannot be swapped.
        /// </summary>
        string GetReservationList(out ReservationListDataStruct[] lstReservationListData, long nResult);
        string GetReservationMail(out ReservationMailDataStruct[] lstReservationMailData, string szReservationListNo, int nCompanyID);
        string GetShainInfoForReservationMail(int nShainID, out string szShainName, out bool bFlag, out bool bCheckMishoriYoyakuHaishin, int nCompanyID);
        string CheckReservationMailByListNo(string szReservationListNo, out bool bFlag);
        string GetReservationMailResult(out ReservationMailDataStruct[] struc, int nResult);
        string DeleteReservationData();
        string DeleteReservationMail(int nShainID, string szReservationListNo);
        string DeleteReservationList(string szReservationListNo);
        string CheckReservationShain(long nCompanyID);
        /// <summary>
        /// New members belong after this one, because inserting one earlier moves the slot of every
        /// later member and breaks clients that were compiled against the old layout.
        /// </summary>
        void GetServerDateTime(out string szCurrTime);
    }
}
