// The missing Brivonor.Util.StringUtility: the string helpers the callers use
// (clerk password DES, URL parameter encryption, input cleaning, padding, dates, pinyin initials).
using System;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;

namespace Brivonor.Util
{
    public static class StringUtility
    {
        /// <summary>
        /// Key of the local DES encryption (clerk passwords and URL parameters without a key of
        /// their own). Only its first 8 bytes are used.
        /// </summary>
        private const string DesKey = "Brv#Mars";

        /// <summary>
        /// Characters ReplaceString removes: the SQL quote and the characters of the message
        /// separators (BussStruct.sep_col "|@|", sep_row "|&amp;|", sep_tbl "|#|").
        /// </summary>
        private static readonly char[] RemovedChars = { '\'', '|', '@', '&', '#' };

        /// <summary>
        /// Characters a clerk field may not hold (the messages say "不能包含特殊字符@、&amp;、#").
        /// </summary>
        private static readonly char[] ForbiddenChars = { '@', '&', '#' };

        /// <summary>
        /// Encrypts a clerk password for the local database: DES, Base64 text.
        /// </summary>
        public static string ToDESCEncryption(string s)
        {
            return EncryptString(s, DesKey);
        }

        /// <summary>
        /// Gives back the password ToDESCEncryption stored.
        /// </summary>
        public static string ToDESCDecrypt(string s)
        {
            if (string.IsNullOrEmpty(s)) return "";
            using (DES des = CreateDes(DesKey))
            {
                byte[] data = Convert.FromBase64String(s);
                byte[] plain = des.CreateDecryptor().TransformFinalBlock(data, 0, data.Length);
                return Encoding.UTF8.GetString(plain);
            }
        }

        /// <summary>
        /// Encrypts a value with the class's own key (URL parameters).
        /// </summary>
        public static string EncryptString(string s)
        {
            return EncryptString(s, DesKey);
        }

        /// <summary>
        /// Encrypts a value with DES under the first 8 bytes of key (padded with zeros) and gives
        /// Base64 text. Null or empty gives "".
        /// </summary>
        public static string EncryptString(string s, string key)
        {
            if (string.IsNullOrEmpty(s)) return "";
            using (DES des = CreateDes(key))
            {
                byte[] data = Encoding.UTF8.GetBytes(s);
                byte[] cipher = des.CreateEncryptor().TransformFinalBlock(data, 0, data.Length);
                return Convert.ToBase64String(cipher);
            }
        }

        private static DES CreateDes(string key)
        {
            byte[] k = new byte[8];
            byte[] kb = Encoding.UTF8.GetBytes(key ?? "");
            Array.Copy(kb, k, Math.Min(kb.Length, 8));
            DES des = new DESCryptoServiceProvider();
            des.Mode = CipherMode.CBC;
            des.Padding = PaddingMode.PKCS7;
            des.Key = k;
            des.IV = k;
            return des;
        }

        /// <summary>
        /// Removes the characters the SQL text and the server messages can't carry.
        /// </summary>
        public static string ReplaceString(string s)
        {
            if (s == null) return "";
            StringBuilder sb = new StringBuilder(s.Length);
            foreach (char c in s)
            {
                if (Array.IndexOf(RemovedChars, c) < 0) sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>
        /// True when s holds none of @, &amp; and #.
        /// </summary>
        public static bool forString(string s)
        {
            return s == null || s.IndexOfAny(ForbiddenChars) < 0;
        }

        /// <summary>
        /// Pads s on the left with '0' to len characters (invoice numbers are 8 digits).
        /// </summary>
        public static string lpad(string s, int len)
        {
            return (s ?? "").PadLeft(len, '0');
        }

        /// <summary>
        /// Turns a server date yyyyMMdd into yyyy-MM-dd for the database; anything else gives
        /// null, which is written as an empty value.
        /// </summary>
        public static string DateFormat(string s)
        {
            DateTime d;
            if (s != null && DateTime.TryParseExact(s.Trim(), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
                return d.ToString("yyyy-MM-dd");
            return null;
        }

        /// <summary>
        /// First GB2312 code of each pinyin initial among the first-level characters, which
        /// GB2312 orders by pinyin; the last entry closes the range.
        /// </summary>
        private static readonly int[] SpellCodes = { 45217, 45253, 45761, 46318, 46826, 47010, 47297, 47614, 48119, 49062, 49324, 49896, 50371, 50614, 50622, 50906, 51387, 51446, 52218, 52698, 52980, 53689, 54481, 55290 };
        private const string SpellLetters = "ABCDEFGHJKLMNOPQRSTWXYZ";

        /// <summary>
        /// Pinyin initials of a name (upper case), as stored in pyzj. ASCII letters are upper-cased,
        /// other characters without an initial are kept as they are.
        /// </summary>
        public static string GetChineseSpell(string s)
        {
            if (string.IsNullOrEmpty(s)) return "";
            Encoding gb = Encoding.GetEncoding("GB2312");
            StringBuilder sb = new StringBuilder(s.Length);
            foreach (char c in s)
            {
                if (c < 0x80)
                {
                    sb.Append(char.ToUpperInvariant(c));
                    continue;
                }
                byte[] b = gb.GetBytes(c.ToString());
                int code = b.Length == 2 ? b[0] * 256 + b[1] : 0;
                char letter = c;
                for (int i = 0; i < SpellLetters.Length; i++)
                {
                    if (code >= SpellCodes[i] && code < SpellCodes[i + 1])
                    {
                        letter = SpellLetters[i];
                        break;
                    }
                }
                sb.Append(letter);
            }
            return sb.ToString();
        }
    }
}
