/*
 * Carries an error message and four untyped result slots from an asynchronous operation back to
 * its caller; the slots are typed object, so readers must cast them to the stored type.
 */
using System.Security.Cryptography;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace Evnevo.CSAMED.Forms
{
    //------------------------------------------------ <summary>
    ///<summary>
    /// 非同期処理の結果受け取り用クラス
    /// </summary>
    //---------------------------------------------- </summary>
    public class ProgressResult
    {
        public string Err { get; set; }
        public object Result1 { get; set; }
        public object Result2 { get; set; }
        public object Result3 { get; set; }
        public object Result4 { get; set; }

        public ProgressResult()
        {
            // Err starts empty rather than null, so checking its length or comparing it works
            // before any error is set.
            Err = "";
            Result1 = null;
            Result2 = null;
            Result3 = null;
            Result4 = null;
        }
    }
}
