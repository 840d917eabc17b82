using System;
using System.Security.Cryptography;
using System.Text;

namespace Obsalin
{
    public static class StringHelper
    {
        public static string GetBetween(string text, string start, string end)
        {
            int from = text.IndexOf(start, StringComparison.Ordinal);
            if (from < 0)
            {
                return "";
            }
            from += start.Length;
            int to = text.IndexOf(end, from, StringComparison.Ordinal);
            return to < 0 ? "" : text.Substring(from, to - from);
        }

        /// <summary>
        /// Decrypts Base64 cipher text with an RSA key given as XML; text that doesn't decrypt
        /// with the key gives an empty string.
        /// </summary>
        public static string DecryptRSA(this string text, string key)
        {
            try
            {
                using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
                {
                    rsa.FromXmlString(key);
                    return Encoding.UTF8.GetString(rsa.Decrypt(Convert.FromBase64String(text), false));
                }
            }
            catch (Exception)
            {
                return "";
            }
        }
    }
}
