/*
 * Reads INI values, key lists and section lists through the Unicode profile-string functions,
 * passing the path field with each call. Each read gives the API a space-filled string as its
 * output buffer, then cuts the result at the null separators the API writes.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Bravivia
{
    public class IniFile2
    {
        public string path;

        [DllImport("KERNEL32.DLL", EntryPoint = "GetPrivateProfileStringW", SetLastError = true, CharSet = CharSet.Unicode, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        private static extern int GetPrivateProfileString(string lpAppName, string lpKeyName, string lpDefault, string lpReturnString, int nSize, string lpFilename);

        [DllImport("KERNEL32.DLL", EntryPoint = "WritePrivateProfileStringW", SetLastError = true, CharSet = CharSet.Unicode, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        private static extern int WritePrivateProfileString(string lpAppName, string lpKeyName, string lpString, string lpFilename);

        public IniFile2(string INIPath)
        {
            path = INIPath;
        }

        // Get Values from INI File
        public string GetIniFileString(string category, string key)
        {
            string iniFile = path;

            string buffer = new string(' ', 1024);
            GetPrivateProfileString(category, key, "", buffer, 1024, iniFile);

            // Only the text before the first null is kept, so the trailing spaces of the
            // 1024-character buffer are dropped.
            return buffer.Split('\0')[0];
        }

        // Get key names of a category from INI File
        public List<string> GetKeys(string category)
        {
            string iniFile = path;
            string buffer = new string(' ', 32768);
            // With a null key the API writes every key name in the section, each ending in a null,
            // with one extra null closing the list.
            GetPrivateProfileString(category, null, null, buffer, 32768, iniFile);

            List<string> expectedList = new List<string>(buffer.Split('\0'));
            // For "a\0b\0\0" followed by spaces, Split gives "a", "b", an empty entry and the
            // space padding. Dropping the last two entries leaves just the names.
            expectedList.RemoveRange(expectedList.Count - 2, 2);
            return expectedList;
        }

        // Get category names from INI File
        public List<string> GetCategories()
        {
            string iniFile = path;

            string buffer = new string(' ', 65536);
            // A null section makes the API list the section names in the same double-null form,
            // and they are trimmed the same way below.
            GetPrivateProfileString(null, null, null, buffer, 65536, iniFile);
               
            List<string> expectedList = new List<string>(buffer.Split('\0'));
            expectedList.RemoveRange(expectedList.Count - 2, 2);
            return expectedList;
        }
    }
}
