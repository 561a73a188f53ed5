/*
 * Encrypts and decrypts short strings with AES (the Rijndael class fixed to 128-bit blocks), using
 * a 128-bit key in CBC mode with PKCS7 padding. Both public methods call GenerateKeyFromPassword,
 * which derives the key and the IV from the password with PBKDF2. The salt is the Def.SADBPASSWORD
 * bytes and the iteration count is 1000. Because key and IV depend only on the password, the same
 * input and password always give the same ciphertext. Encrypted text is Base64 with '/' swapped
 * for ';', and DecryptString undoes that swap first, so the two methods must keep identical
 * settings to round-trip.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Evnevo.CSAMED.Common
{
    /// <summary>
    /// シリアルナンバーとパスワードを暗号化して、サーバーへの通信時にヘッダに設定して送信するクラス
    /// </summary>
    public class AESEncrypt
    {
        /// <summary>
        /// 文字列を暗号化
        /// </summary>
        /// <param name="sourceString">暗号化するシリアルナンバーかパスワードの文字列</param>
        /// <param name="password">暗号化に使用するパスワード</param>
        /// <returns></returns>
        public static string EncryptString(string sourceString, string password)
        {
            // These four settings must stay identical in DecryptString; a different mode, padding
            // or size would derive or apply a different key and the round trip fails.
            RijndaelManaged rijndael = new RijndaelManaged();
            rijndael.BlockSize = 128;
            rijndael.KeySize = 128;
            rijndael.Mode = CipherMode.CBC;
            rijndael.Padding = PaddingMode.PKCS7;

            byte[] key, iv;
            // Key and IV are regenerated on every call, so no cipher state is kept between calls
            // or shared between threads.
            GenerateKeyFromPassword(password, rijndael.KeySize, out key, rijndael.BlockSize, out iv);

            rijndael.Key = key;
            rijndael.IV = iv;

            // A null sourceString makes GetBytes throw ArgumentNullException. An empty string
            // gives zero bytes, which PKCS7 still pads to one full 16-byte block.
            byte[] strBytes = System.Text.Encoding.UTF8.GetBytes(sourceString);

            ICryptoTransform encryptor = rijndael.CreateEncryptor();
            // Output length is the input rounded up to the next multiple of 16 bytes, always
            // adding at least one byte of padding. For example, 5 bytes become 16 and 16 bytes
            // become 32.
            byte[] encBytes = encryptor.TransformFinalBlock(strBytes, 0, strBytes.Length);
            encryptor.Dispose();

            // Base64 never contains ';', so swapping '/' for it can be reversed exactly. For
            // example, 16 encrypted bytes give 24 characters. Only '/' is swapped; '+' and '='
            // stay as they are.
            return Convert.ToBase64String(encBytes).Replace("/", ";");
        }

        /// <summary>
        /// 文字列を復号化
        /// </summary>
        /// <param name="sourceString">復号化するシリアルナンバーかパスワードの暗号化済み文字列</param>
        /// <param name="password">復号化に使用するパスワード</param>
        /// <returns></returns>
        public static string DecryptString(string sourceString, string password)
        {
            // This must run before FromBase64String, since ';' is not a Base64 character and would
            // make decoding throw FormatException.
            sourceString = sourceString.Replace(";", "/");
            RijndaelManaged rijndael = new RijndaelManaged();
            rijndael.BlockSize = 128;
            rijndael.KeySize = 128;
            rijndael.Mode = CipherMode.CBC;
            rijndael.Padding = PaddingMode.PKCS7;

            byte[] key, iv;
            GenerateKeyFromPassword(password, rijndael.KeySize, out key, rijndael.BlockSize, out iv);

            rijndael.Key = key;
            rijndael.IV = iv;

            byte[] strBytes = Convert.FromBase64String(sourceString);

            ICryptoTransform decryptor = rijndael.CreateDecryptor();
            // With a wrong password or changed text, the PKCS7 padding check usually fails and
            // CryptographicException is thrown rather than garbage being returned.
            byte[] decBytes = decryptor.TransformFinalBlock(strBytes, 0, strBytes.Length);
            decryptor.Dispose();

            return System.Text.Encoding.UTF8.GetString(decBytes);
        }

        /// <summary>
        /// 共有鍵をパスワードから生成する。
        /// </summary>
        /// <remarks>
        /// PBKDF2の実装クラスとして、
        /// Rfc2898DeriveBytes、RFC 2898 の仕様に基づくキー派生関数を使用して、パスワードから派生キーを生成します。
        /// </remarks>
        /// <param name="password">暗号化で用いたパスワード</param>
        /// <param name="keySize">生成するキーのサイズ(Bit)</param>
        /// <param name="key">生成された共有鍵</param>
        /// <param name="blockSize">初期ベクトルのサイズ(Bit)</param>
        /// <param name="iv">生成された初期ベクトル</param>
        private static void GenerateKeyFromPassword(string password, int keySize, out byte[] key,　int blockSize, out byte[] iv)
        {
            // Rfc2898DeriveBytes rejects a salt shorter than 8 bytes with ArgumentException, so
            // the constant must encode to at least that many UTF-8 bytes.
            byte[] salt = System.Text.Encoding.UTF8.GetBytes(Def.SADBPASSWORD);
            Rfc2898DeriveBytes deriveBytes = new Rfc2898DeriveBytes(password, salt);
            // Bytes are only produced on the first GetBytes call, so setting the count here still
            // applies to both outputs below.
            deriveBytes.IterationCount = 1000;
            // Successive GetBytes calls continue one output stream: 128 / 8 = 16 key bytes first,
            // then 16 IV bytes. Swapping these two lines would swap key and IV and break
            // decryption of anything already encrypted.
            key = deriveBytes.GetBytes(keySize / 8);
            iv = deriveBytes.GetBytes(blockSize / 8);
        }
    }
}
