/*
 * Declares the data shapes the component exchanges with COM callers and keeps in its settings
 * file. The three ComVisible structs are value types: their string fields are marshalled as BSTR
 * and their bool field as VARIANT_BOOL, so COM clients see automation-compatible types.
 * SadbSettings is a Serializable class that holds credentials, display flags and a list of
 * FunctionInfoSaveVer. That element type is itself Serializable, so the whole object graph can be
 * written by the binary serializer.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Evnevo.CSAMED
{
    [ComVisible(true)]
    public struct InputUserHaishinDataStruct
    {
        public int    CompanyID;
        public int    ShainID;
        [MarshalAs(UnmanagedType.BStr)]
        public string ShainName;
        [MarshalAs(UnmanagedType.BStr)]
        public string Password;
        public int    GroupID;
        [MarshalAs(UnmanagedType.BStr)]
        public string GroupName;
        /// <summary>
        /// VARIANT_BOOL is two bytes, with -1 for true and 0 for false, unlike the four-byte
        /// default marshalling of a bool field.
        /// </summary>
        [MarshalAs(UnmanagedType.VariantBool)]
        public bool   EmailSoushinYN;
        [MarshalAs(UnmanagedType.BStr)]
        public string Email1;
        [MarshalAs(UnmanagedType.BStr)]
        public string Email2;
        [MarshalAs(UnmanagedType.BStr)]
        public string Email3;
        public int    SelectedEmail;
        public int    AuthedEmailStatus;
        public int    ShugyoType;
        [MarshalAs(UnmanagedType.BStr)]
        public string TaishokuYMD;
    };

    [ComVisible(true)]
    public struct ReservationListDataStruct
    {
        [MarshalAs(UnmanagedType.BStr)]
        public string ReservationListNo;
        public int    CompanyID;
        public int    ReservationListResult;
        [MarshalAs(UnmanagedType.BStr)]
        public string ReservationTime;
    };

    [ComVisible(true)]
    public struct ReservationMailDataStruct
    {
        [MarshalAs(UnmanagedType.BStr)]
        public string ReservationListNo;
        public int    CompanyID;
        public int    ShainID;
        public int    ReservationMailResult;
    };

    /// <summary>
    /// 機能情報（設定ファイル保存用）
    /// </summary>
    [Serializable]
    public class FunctionInfoSaveVer
    {
        public string FunctionID;	// 機能ID
        public long   SadbCheck;	// サーバ情報DBチェック有無
        public long   SadbPdfCheck;	// サーバ情報DB(PDFバージョン)チェック有無
    }

    /// <summary>
    /// 安心データバンクの設定ファイル（BinaryFormatterで保存）
    /// </summary>
    [Serializable]
    public class SadbSettings
    {
        /// <summary>
        /// For objects made with new, the strings start empty rather than null, and the list below
        /// already exists, so callers can add to it without a null check.
        /// </summary>
        public string SerialKey = string.Empty;
        public string Password = string.Empty;
        public string SCloudID = string.Empty;
        public bool SaveToSadb;
        public bool ShowSadbLogin;
        public bool ShowBackup;
        public bool IsUserLoggedIn;
        public List<FunctionInfoSaveVer> FunctionInfoList = new List<FunctionInfoSaveVer>();
    }
}
