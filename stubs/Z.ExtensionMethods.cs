// Stand-in for Z.ExtensionMethods, which NuGet does not serve here: the string extensions that
// this project calls.
using System;
using System.Security.Cryptography;
using System.Text;

namespace Z.ExtensionMethods
{
    public static class StringExtensions
    {
        public static bool IsNullOrEmpty(this string text) => string.IsNullOrEmpty(text);

        /// <summary>The text between the first <paramref name="before"/> and the next <paramref name="after"/>.</summary>
        public static string GetBetween(this string text, string before, string after)
        {
            var start = text.IndexOf(before, StringComparison.Ordinal);
            if (start < 0) return "";
            start += before.Length;
            var end = text.IndexOf(after, start, StringComparison.Ordinal);
            return end < 0 ? "" : text.Substring(start, end - start);
        }

        public static string EncryptRSA(this string text, string key)
        {
            using (var rsa = Rsa(key))
                return Convert.ToBase64String(rsa.Encrypt(Encoding.UTF8.GetBytes(text), false));
        }

        public static string DecryptRSA(this string text, string key)
        {
            using (var rsa = Rsa(key))
                return Encoding.UTF8.GetString(rsa.Decrypt(Convert.FromBase64String(text), false));
        }

        // The key names the key container. Under Mono an empty name makes a new key in every
        // process, so an empty key takes the default container, which keeps one.
        private static RSACryptoServiceProvider Rsa(string key) =>
            new RSACryptoServiceProvider(new CspParameters
            {
                KeyContainerName = key,
                Flags = key == "" ? CspProviderFlags.UseDefaultKeyContainer : CspProviderFlags.NoFlags
            });
    }
}
