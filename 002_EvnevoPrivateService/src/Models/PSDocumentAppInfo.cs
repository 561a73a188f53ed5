/*
 * Output of IPSAccess.GetDocumentApp for COM callers, built from two structs. The outer one holds
 * the response strings, a count, a results array and errors, and each PSDocumentAppResult
 * describes one file with its signature check and certificates. The per-file fields mirror
 * PSDocumentApp.Results, with its nested eeCertificate object flattened into strings prefixed
 * eeCertificate_.
 */
using System.Runtime.InteropServices;
/// <summary>
/// 手続きに関する書類一覧情報取得（ＧｂｉｚＩＤ共通）
/// </summary>
namespace Evnevo.PrivateService.Models
{
    [ComVisible(true)]
    public struct PSDocumentAppInfo
    {
        [MarshalAs(UnmanagedType.BStr)]
        public string title;
        [MarshalAs(UnmanagedType.BStr)]
        public string detail;
        [MarshalAs(UnmanagedType.BStr)]
        public string access_key;
        [MarshalAs(UnmanagedType.BStr)]
        public string self_href;
        [MarshalAs(UnmanagedType.BStr)]
        public string parent_href;
        /// <summary>
        /// An int stored apart from the results array; nothing here ties it to that array's length.
        /// </summary>
        public int count;
        public PSDocumentAppResult[] results;
        public PSError[] docAppErrors;
        public int errorCount;
    }

    [ComVisible(true)]
    public struct PSDocumentAppResult
    {
        [MarshalAs(UnmanagedType.BStr)]
        public string file_name;
        [MarshalAs(UnmanagedType.BStr)]
        public string file_content;
        [MarshalAs(UnmanagedType.BStr)]
        public string verify_sign;
        [MarshalAs(UnmanagedType.BStr)]
        public string eeCertificate_issuerAlternativeNames;
        [MarshalAs(UnmanagedType.BStr)]
        public string eeCertificate_subjectAlternativeNames;
        [MarshalAs(UnmanagedType.BStr)]
        public string eeCertificate_issuerDN;
        [MarshalAs(UnmanagedType.BStr)]
        public string eeCertificate_subjectDN;
        [MarshalAs(UnmanagedType.BStr)]
        public string eeCertificate_serialNumber;
        [MarshalAs(UnmanagedType.BStr)]
        public string eeCertificate_notBefore;
        [MarshalAs(UnmanagedType.BStr)]
        public string eeCertificate_notAfter;
        /// <summary>
        /// Nested array of PSCaCertificate; caCertificateCount beside it is set independently.
        /// </summary>
        public PSCaCertificate[] caCertificates;
        public int caCertificateCount;
    }
}
