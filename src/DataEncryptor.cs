using System;
using System.Security.Cryptography;
using System.Text;

namespace jalviBex
{
    /// <summary>
    /// Decrypts the licence text: base64 of TripleDES (ECB, PKCS7) data whose key is the MD5 hash
    /// of the passphrase.
    /// </summary>
    public class DataEncryptor
    {
        public string DecryptString(string encrypted, string passphrase)
        {
            byte[] data = Convert.FromBase64String(encrypted);
            using (MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider())
            using (TripleDESCryptoServiceProvider tripleDes = new TripleDESCryptoServiceProvider())
            {
                tripleDes.Key = md5.ComputeHash(Encoding.UTF8.GetBytes(passphrase));
                tripleDes.Mode = CipherMode.ECB;
                tripleDes.Padding = PaddingMode.PKCS7;
                using (ICryptoTransform decryptor = tripleDes.CreateDecryptor())
                {
                    return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(data, 0, data.Length));
                }
            }
        }
    }
}
