/*
 * Holds the result of a reference-number lookup as a COM-visible struct: BSTR string fields, a
 * completion flag, and three error arrays, each paired with its own separate integer count field.
 */
using System.Runtime.InteropServices;

namespace Evnevo.PrivateService.Models
{
    [ComVisible(true)]
    public struct PSReferenceNumberInfo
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
        public string result_reference_number;
        /// <summary>
        /// Marshaled as a COM VARIANT_BOOL, where true is -1 and false is 0.
        /// </summary>
        [MarshalAs(UnmanagedType.VariantBool)]
        public bool result_reference_finished;
        public PSError[] referenceNumberErrors;
        public PSUnityInputError[] unityInputErrors;
        public PSUnityAttachmentError[] unityAttachmentErrors;
        public int errorCount;
        public int unityInputErrorCount;
        public int unityAttachmentErorsCount;
    }
}
