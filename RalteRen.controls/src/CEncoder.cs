/*
 * Decode undoes Encode for non-empty strings, and passes unmarked text through unchanged, so plain
 * and encoded SQL can arrive on the same path.
 */
using System;
using System.Text;

namespace RalteRen.global
{
    /// <summary>
    /// 传输中的SQL文本编码：前缀"enc:"加UTF-8的Base64；无前缀的文本原样通过
    /// </summary>
    public static class CEncoder
    {
        const string marker = "enc:";

        public static string Encode(string s)
        {
            // Null and "" come back as they are, with no marker. For example, "ab" becomes
            // "enc:YWI=".
            if (string.IsNullOrEmpty(s)) return s;
            return marker + Convert.ToBase64String(Encoding.UTF8.GetBytes(s));
        }

        /// <summary>
        /// Null becomes "". Text that has the marker but malformed Base64 is returned whole, marker
        /// included.
        /// </summary>
        public static string Decode(string s)
        {
            if (s == null) return "";
            if (!s.StartsWith(marker)) return s;
            try
            {
                return Encoding.UTF8.GetString(Convert.FromBase64String(s.Substring(marker.Length)));
            }
            catch (FormatException)
            {
                return s;
            }
        }
    }
}
