/// <summary>
/// Class untuk membaca dan menyimpan file INI
/// </summary>
using System.Text;
using System.Runtime.InteropServices;

namespace BriviVan
{
    public class IniFile
    {
        /// <summary>
        /// Variable untuk menyimpan alamat file INI
        /// </summary>
        public string path;

        /// <summary>
        /// WritePrivateProfileString() dan GetPrivateProfileString() dari KERNEL32.DLL
        /// </summary>
        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);
        /// <summary>
        /// No CharSet is given, so strings are marshalled as ANSI.
        /// </summary>
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string def, System.Text.StringBuilder retVal, int size, string filePath);

        /// <summary>
        /// Constructor. Menyimpan alamat file INI.
        /// </summary>
        /// <param name="INIPath">File INI Name</param>
        public IniFile(string INIPath)
        {
            path = INIPath;
        }

        /// <summary>
        /// Menyimpan data ke file INI
        /// </summary>
        /// <param name="Section">Judul Session</param>
        /// <param name="Key">Judul Key</param>
        /// <param name="Value">Data</param>
        public void IniWriteValue(string Section, string Key, string Value)
        {
            // The Win32 call creates the file, section and key as needed. A null Value removes the
            // key.
            WritePrivateProfileString(Section, Key, Value, this.path);
        }

        /// <summary>
        /// Membaca data dari file INI
        /// </summary>
        /// <param name="Section">Judul Session</param>
        /// <param name="Key">Judul Key</param>
        /// <returns></returns>
        public string IniReadValue(string Section, string Key)
        {
            // The buffer holds 254 characters plus the terminator, and longer values are cut
            // short. A missing key or section yields "", the default passed.
            System.Text.StringBuilder temp = new System.Text.StringBuilder(255);
            int i = GetPrivateProfileString(Section, Key, "", temp, 255, this.path);
            return temp.ToString();
        }
    }
}
