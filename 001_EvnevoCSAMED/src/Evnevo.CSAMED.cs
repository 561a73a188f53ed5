/*
 * Builds the SOAP client for the online service and declares the COM-visible records exchanged
 * with it. CreateSvc loads the configuration on every call, stores the SOAP address in the
 * application settings and, for an HTTPS address, switches on secure transport before it
 * constructs the client. The structs are plain data carriers. Their string fields are marshalled
 * as BSTR and their bool fields as VARIANT_BOOL, so COM callers can read and fill them.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Json;
using System.Net.Mail;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using Newtonsoft.Json;
using Evnevo.CSAMED.WebReference;
using Evnevo.CSAMED.Helper;

namespace Evnevo.CSAMED
{
    static class SvcFactory
    {
        /// <summary>
        /// Returns a new client on each call with Url set to the configured address. Call it again
        /// after the configuration changes to pick up the new address.
        /// </summary>
        public static CSAMS CreateSvc()
        {
            ConfigHelper ch = new ConfigHelper();
            ch.Load();

            // The loaded address is written into the setting named after the web reference before
            // the client is built, so that setting and the client's Url hold the same value.
            Properties.Settings.Default["CSAMED_WebReference_CSAMS"] = ch.SoapUrl;

            if (ch.SoapUrl.StartsWith("https://"))
            {
                Mgr.HTTPSAccessMgr.SetHTTPSSecurityMode();
            }

            return new CSAMS
            {
                Url = ch.SoapUrl
            };
        }
    }

}

namespace Evnevo.CSAMED
{
    [ComVisible(true)]
    public struct CompanyEDDataStruct
    {
        [MarshalAs(UnmanagedType.BStr)]
        public string szPartitionKey;
        public int    CompanyID;
        [MarshalAs(UnmanagedType.BStr)]
        public string CompanyName;
        [MarshalAs(UnmanagedType.BStr)]
        public string Biko;		
        public int    PayYM;
        [MarshalAs(UnmanagedType.BStr)]
        public string CreatedDate;
    };

    [ComVisible(true)]
    public struct FileCabinetDataStruct
    {
        [MarshalAs(UnmanagedType.BStr)]
        public string RowKey;
        [MarshalAs(UnmanagedType.BStr)]
        public string ProductInfo;
        [MarshalAs(UnmanagedType.BStr)]
        public string FileName;
        public int    ShainID;
        public int    CompanyID;
        public int    FileDate;
        public int    FileTime;
        public int    FileType;
        [MarshalAs(UnmanagedType.BStr)]
        public string FileInfo;
        /// <summary>
        /// VariantBool marshals true as -1 and false as 0, the form COM callers expect for
        /// booleans.
        /// </summary>
        [MarshalAs(UnmanagedType.VariantBool)]
        public bool   FileError;
        public int    HozonKikan;
        public int    ShiharaiYMD;
        [MarshalAs(UnmanagedType.VariantBool)]
        public bool   HaishinSumiYN;
        [MarshalAs(UnmanagedType.VariantBool)]
        public bool   HaishinURLSumi;
        [MarshalAs(UnmanagedType.BStr)]
        public string Email;
        [MarshalAs(UnmanagedType.BStr)]
        public string ReservationListNo;
    };

    public struct FunctionInfo
    {
        public string FunctionID;	// 機能ID		 
        public long   SadbCheck;		// サーバ情報DBチェック有無
        public long   SadbPdfCheck;	// サーバ情報DB(PDFバージョン)チェック有無
    }

    [ComVisible(true)]
    public struct HaiShinDateTimeDataStruct
    {
        public int  CompanyID;
        public long FileDate;
    };

    /// <summary>
    /// Describes a delivery exclusion window. Its start and end times are kept as strings and its
    /// method and state as integer codes.
    /// </summary>
    [ComVisible(true)]
    public struct HaishinExclusionStateDataStruct
    {
        [MarshalAs(UnmanagedType.BStr)]
        public string szPartitionKey;
        [MarshalAs(UnmanagedType.BStr)]
        public string szRowKey;
        public int    nMethod;
        [MarshalAs(UnmanagedType.BStr)]
        public string szStartTime;
        [MarshalAs(UnmanagedType.BStr)]
        public string szEndTime;
        public int nState;
    };
}
