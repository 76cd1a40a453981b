/*
 * Reads an INI file through the Unicode Win32 profile functions. It can return one value, the keys
 * of a section, or the section names. Each call passes a pre-filled string as the receive buffer
 * and then splits the filled text on null characters.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace BriviVan
{
    public class IniFile2
    {
        public string path;
        [DllImport("KERNEL32.DLL",
                   EntryPoint = "GetPrivateProfileStringW",
                   ExactSpelling = true,
                   CharSet = CharSet.Unicode,
                   SetLastError = true,
                   CallingConvention = CallingConvention.StdCall)]
        private static extern int GetPrivateProfileString(
          string lpAppName,
          string lpKeyName,
          string lpDefault,
          string lpReturnString,
          int nSize,
          string lpFilename);

        [DllImport("KERNEL32.DLL", EntryPoint = "WritePrivateProfileStringW", ExactSpelling = true, CharSet = CharSet.Unicode, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        private static extern int WritePrivateProfileString(
            string lpAppName,
            string lpKeyName,
            string lpString,
            string lpFilename
            );

        public IniFile2(string INIPath)
        {
            path = INIPath;
        }

        public string GetIniFileString(string category, string key)
        {
            string path = this.path;
            string lpReturnedstring = new string(' ', 1024);

            // 0x400 is 1024 characters, the buffer's length. Text after the first null is padding,
            // so only the part before it is returned.
            GetPrivateProfileString(category, key, "", lpReturnedstring, 0x400, path);
            return lpReturnedstring.Split('\0')[0];
        }

        public List<string> GetKeys(string category)
        {
            string path = this.path;
            string lpReturnedstring = new string(' ', 1024 * 32);

            // With a null key the API writes every key of the section as a null-separated list
            // ending in a double null. For keys a and b, "a\0b\0\0" plus padding splits into a, b,
            // an empty entry and the padding, and the last two entries are dropped.
            GetPrivateProfileString(category, null, null, lpReturnedstring, 1024 * 32, path);
            List<string> arrKeys = new List<string>(lpReturnedstring.Split('\0'));

            arrKeys.RemoveRange(arrKeys.Count - 2, 2);
            return arrKeys;
        }

        public List<string> GetCategories()
        {
            string path = this.path;
            string lpReturnedstring = new string(' ', 65536);

            // A null section name makes the API list the section names in the same form, so the
            // same trimming applies.
            GetPrivateProfileString(null, null, null, lpReturnedstring, 65536, path);
            List<string> arrKeys = new List<string>(lpReturnedstring.Split('\0'));

            arrKeys.RemoveRange(arrKeys.Count - 2, 2);
            return arrKeys;
        }
    }
}
