/*
 * Opens a registry root key in a chosen 32- or 64-bit view through RegistryKey.OpenBaseKey, so a
 * caller reaches that view's keys whatever the bitness of the running process.
 */
using Microsoft.Win32;

namespace Evnevo.PrivateService
{
    /// <summary>
    /// レジストリのビュー(32/64ビット)を指定してベースキーを開く
    /// </summary>
    internal static class RegistryExtensions
    {
        /// <summary>
        /// レジストリのビュー種別
        /// </summary>
        public enum RegistryHiveType
        {
            X86,
            X64
        }

        /// <summary>
        /// 指定したビューのベースキーを開く
        /// </summary>
        /// <param name="hive">ハイブ</param>
        /// <param name="type">ビュー種別</param>
        /// <returns>ベースキー</returns>
        public static RegistryKey OpenBaseKey(RegistryHive hive, RegistryHiveType type)
        {
            // Any value other than X64, whether X86 or an out-of-range cast, selects Registry32.
            return RegistryKey.OpenBaseKey(hive, type == RegistryHiveType.X64 ? RegistryView.Registry64 : RegistryView.Registry32);
        }
    }
}
