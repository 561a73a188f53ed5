/*
 * Static helpers for the login and registration code. CheckSADBAgreeInfo reads a flag from
 * HKEY_LOCAL_MACHINE, and GetProfileString reads a value from the "URL" section of an INI file
 * next to the executing assembly. The remaining methods check input text: half-width katakana,
 * single-byte-only text, the three-class password rule, and a serial prefix. The two byte-count
 * checks share one Shift_JIS encoding instance.
 */
using System;
using System.IO;
using Microsoft.Win32;
using System.Text;
using System.Reflection;
using System.Text.RegularExpressions;

namespace Evnevo.CSAMED.Common
{
    class CommonProc
    {
        /// <summary>
        /// In Shift_JIS, ASCII and half-width katakana take one byte each and other Japanese
        /// characters take two, so comparing the byte count with the character count tells
        /// single-byte text apart.
        /// </summary>
        private static Encoding sjisEnc = Encoding.GetEncoding("Shift_JIS");

        /// <summary>
        /// CSAMLicenseをチェックする
        /// </summary>
        /// <returns></returns>
        public static bool CheckSADBAgreeInfo()
        {
            bool result = false;
            Object value = null;
            // OpenSubKey returns null when the key is absent, which counts as not licensed rather
            // than an error.
            RegistryKey Key = Registry.LocalMachine.OpenSubKey(Def.KEY_EVNEVO);
            if (Key == null)
            {
                return result;
            }
            value = Key.GetValue(Def.KEY_CSAM);
            if(value == null){
                return result;
            }
            // Only a value whose text is exactly "1" passes. A DWORD 1 and a string "1" both do;
            // "01" or "true" do not.
            if(value.ToString() == "1"){
                result = true;
            }
            return result;
        }

        /// <summary>
        /// SADB.iniファイルから、URLを取得
        /// </summary>
        /// <param name="KeyName"></param>
        /// <returns></returns>
        public static string GetProfileString(string KeyName)
        {
            string path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            // Makes sure one backslash separates the directory from Def.INI_FILE, whether or not
            // the directory already ends with one.
            if (path[path.Length - 1] != '\\')
            {
                path = path + "\\";
            }
            string file = path + Def.INI_FILE;

            StringBuilder sb = new StringBuilder(256);
            // Returns an empty string when the file, section or key is missing. The 256-character
            // buffer includes the terminator, so longer values come back cut to 255 characters.
            UnmanagedMethods.GetPrivateProfileString("URL", KeyName, string.Empty, sb, sb.Capacity, file);
            return sb.ToString();
        }

        /// <summary>
        /// シリアルチェック時に使用
        /// </summary>
        /// <param name="ChkStr"></param>
        /// <returns></returns>
        public static bool IsHankakuKana(string ChkStr)
        {
            // Matches if any character lies in U+FF65–U+FF9F. For example, "ｱｲ1" returns true and
            // "アイ1" (full-width) returns false.
            Regex regex = new Regex(".*[\\uFF65-\\uFF9F].*");
            return regex.IsMatch(ChkStr);
        }

        /// <summary>
        /// 文字列が半角かどうかを判定する。
        /// </summary>
        /// <param name="str">判定する文字列</param>
        /// <returns>
        /// 全て半角ならtrue、
        /// 全角文字を含んでいるならfalse。
        /// </returns>
        public static bool isHankaku(string str) 
        { 
            // For example, "abc" gives 3 bytes for 3 characters, so the result is true. "あa" gives
            // 3 bytes for 2 characters, so it is false. Half-width katakana counts as half-width.
            int t_byteCount = sjisEnc.GetByteCount(str);
            return t_byteCount == str.Length;
        }

        /// <summary>
        /// パスワード入力時のルール確認
        /// </summary>
        /// <param name="Password"></param>
        /// <returns></returns>
        public static bool CheckPass(string Password)
        {
            int t_byteCount = sjisEnc.GetByteCount(Password);

            // Rejects any double-byte character first. After that the password needs a digit, an
            // ASCII letter and a character outside [a-zA-Z0-9]. For example, "P@ssw0rd" passes,
            // "Passw0rd" fails the last check, and an empty string fails the digit check. No
            // minimum length is checked here.
            if (t_byteCount != Password.Length)
            {
                return false;
            }

            string sRegVal = "[0-9]+";

            Regex rNum = new Regex(sRegVal);

            if (rNum.IsMatch(Password) == false)
            {
                return false;
            }

            sRegVal = "[a-zA-Z]+";
            rNum = new Regex(sRegVal);

            if (rNum.IsMatch(Password) == false)
            {
                return false;
            }

            // Any other single-byte character meets this rule, including a space or half-width
            // katakana, not only ASCII symbols.
            sRegVal = "[^a-zA-Z0-9]+";
            rNum = new Regex(sRegVal);

            if (rNum.IsMatch(Password) == false)
            {
                return false;
            }
            return true;
        }

        public static bool CheckDevSerial(string Serial)
        {
            // The length check guards Substring(0, 4). For example, " S000123" trims to "S000123",
            // lower-cases "S000" to "s000" and matches. A null Serial throws
            // NullReferenceException.
            if (Serial.Trim().Length > 3 && Serial.Trim().Substring(0, 4).ToLower() == Def.MSTR_SERIAL)
            {
                return true;
            }
            return false;
        }
    }
}
