// Stand-in for the maker's own Evnevo.PassProtect2 assembly (not to be had here).
// DecryptStringAES decrypts Base64(IV(16 bytes) + AES-256-CBC ciphertext) with the key
// SHA-256(UTF-8 security code); a text that does not decrypt sets errMsg and returns "".
using System;
using System.Security.Cryptography;
using System.Text;

namespace Evnevo.PassProtect2
{
    public static class Decode
    {
        public static string DecryptStringAES(string source, string securityCode, out string errMsg)
        {
            errMsg = string.Empty;
            try
            {
                byte[] data = Convert.FromBase64String(source);
                using (var sha = SHA256.Create())
                using (var aes = Aes.Create())
                {
                    aes.Key = sha.ComputeHash(Encoding.UTF8.GetBytes(securityCode ?? string.Empty));
                    byte[] iv = new byte[16];
                    Array.Copy(data, iv, 16);
                    aes.IV = iv;
                    using (ICryptoTransform dec = aes.CreateDecryptor())
                    {
                        return Encoding.UTF8.GetString(dec.TransformFinalBlock(data, 16, data.Length - 16));
                    }
                }
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                return string.Empty;
            }
        }
    }
}
