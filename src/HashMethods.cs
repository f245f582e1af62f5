using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace LicenseGenerator
{
    public static class HashMethods
    {
        public static string SHA256Hash(string value)
        {
            using (var sha256 = SHA256.Create())
            {
                return string.Concat(sha256
                    .ComputeHash(Encoding.UTF8.GetBytes(value))
                    .Select(item => item.ToString("x2")));
            }
        }
        public static string MD5Hash(string value)
        {
            var ba = Encoding.ASCII.GetBytes(value);
            var md5 = new MD5CryptoServiceProvider();
            var hash = md5.ComputeHash(ba);
            var sb = new StringBuilder();
            foreach(var h in hash)
            {
                sb.Append(h.ToString("x2"));
            }
            return sb.ToString();
        }

        public static string GetSign(string data)
        {
            string str1 = data.Substring(0, data.Length / 2);
            string str2 = data.Substring(data.Length / 2 + 1);
            string hash = HashMethods.SHA256Hash(HashMethods.MD5Hash(str1.ToUpper() + str2.ToUpper()));
            str2 = HashMethods.SHA256Hash(str2.ToLower() + HashMethods.MD5Hash(str2));
            return HashMethods.SHA256Hash(MD5Hash(hash.ToUpper()) + str2);
        }
    }
}
