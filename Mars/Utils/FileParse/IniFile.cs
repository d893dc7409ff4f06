/*
 * Reads and writes key values in Windows INI files through the kernel32 profile-string functions,
 * and every call takes the file path explicitly. Reads pass through a shared chain: the raw read
 * trims the value, then CheckString drops everything from the first '#' onward.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace Utils.FileParse
{
    public class IniFile
    {
        #region  无需理解的内部代码
        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section, string key,string val, string filePath);
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key,string def, StringBuilder retVal, int size, string filePath);
        #endregion

        public static void IniWriteValue(string Section, string Key, string Value,string aPath)
        {
            WritePrivateProfileString(Section, Key, Value, aPath);
        }

        private static string IniReadValue(string Section, string Key,string aPath)
        {
            StringBuilder temp = new StringBuilder(255);
            // Up to 255 characters are read into the buffer, and a missing key or section yields
            // the empty default.
            GetPrivateProfileString(Section, Key, "", temp, 255, aPath);
            return temp.ToString().Trim();
        }
        public static string ReadValue(string Section, string Key, string aPath)
        {
            return CheckString(IniReadValue(Section, Key, aPath));
        }

        public static string ReadIntVaule(string Section, string Key, string aPath)
        {
            string aValue = CheckString(IniReadValue(Section, Key, aPath));
            // The result stays a string: an empty value becomes "0", but nothing is parsed as a
            // number.
            return aValue != "" ? aValue.Trim() : "0";
        }

        private static string CheckString(string aValue)
        {
            string[] items = aValue.Split('#');
            // Split always yields at least one item, so items[0] exists; for example, "5 # port"
            // returns "5".
            return items[0].Trim();
        }
    }
}
