/*
 * Extension methods on strings: splitting on a whole separator, and reading the stored password.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Obsalin
{
    public static class Extensions
    {
        public static String[] Split(this String text, String separator, StringSplitOptions options)
        {
            return text.Split(new[] { separator }, options);
        }

        /// <summary>
        /// text is Base64 of RSA-encrypted UTF-8 text; key names the RSA key container that holds
        /// the key pair.
        /// </summary>
        public static String DecryptRSA(this String text, String key)
        {
            var csp = new CspParameters { KeyContainerName = key };
            using (var rsa = new RSACryptoServiceProvider(csp))
            {
                return Encoding.UTF8.GetString(rsa.Decrypt(Convert.FromBase64String(text), false));
            }
        }
    }
}
