/*
 * Checks IniFile on throwaway files in fresh temp folders. A written value reads back, and a later
 * write to the same key replaces the earlier one. Section and key names match regardless of case,
 * and a missing key or section reads as empty. A null value removes the key, and spaces around a
 * value in a hand-written file are trimmed away.
 */
using System.IO;
using BriviVan;
using Xunit;

namespace Program.Tests
{
    // Every setting (Config.ini, SetupApp.ini, the theme ini files) is read and written through
    // IniFile, whose GetPrivateProfileString/WritePrivateProfileString come from kernel32.
    public class IniFileTests
    {
        [Fact]
        public void WrittenValueIsReadBackAndAMissingKeyGivesEmpty()
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            IniFile ini = new IniFile(dir + "\\Config.ini");

            ini.IniWriteValue("SERVICE", "SERVICEURL", "http://127.0.0.1:5000");
            ini.IniWriteValue("SERVICE", "TENANT", "demo");
            ini.IniWriteValue("SERVICE", "TENANT", "toko");

            Assert.Equal("http://127.0.0.1:5000", ini.IniReadValue("SERVICE", "SERVICEURL"));
            Assert.Equal("toko", ini.IniReadValue("service", "tenant"));
            Assert.Equal("", ini.IniReadValue("SERVICE", "NOKEY"));
            Assert.Equal("", ini.IniReadValue("NOSECTION", "SERVICEURL"));

            // A null value removes the key.
            ini.IniWriteValue("SERVICE", "TENANT", null);
            Assert.Equal("", ini.IniReadValue("SERVICE", "TENANT"));
            Directory.Delete(dir, true);
        }

        [Fact]
        public void ValuesOfAShippedFileAreTrimmed()
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            // Written straight to disk with spaces around the = and after the value, the way a
            // shipped file might hold it.
            File.WriteAllText(Path.Combine(dir, "Color.ini"), "[Chart]\r\nAxisColor = FFFFFF \r\n");

            Assert.Equal("FFFFFF", new IniFile(dir + "\\Color.ini").IniReadValue("Chart", "AxisColor"));
            Directory.Delete(dir, true);
        }
    }
}
