using System;
using System.Security.Cryptography;
using System.Text;

namespace Calritra.Cryptor
{
    /// <summary>
    /// Description: Symmetric (AES) encryption of the user's credentials. The output is Base64,
    /// so it can be stored in user.xml and sent in SOAP as it is.
    /// </summary>
    public static class CalritraCryptorEngine
    {
        private static readonly byte[] Key = SHA256.HashData(Encoding.UTF8.GetBytes("Calritra.CalritraCryptorEngine"));
        private static readonly byte[] IV = MD5.HashData(Encoding.UTF8.GetBytes("Calritra.IV"));

        public static string Encrypt(string text)
        {
            using (Aes aes = Aes.Create())
            {
                aes.Key = Key;
                byte[] plain = Encoding.UTF8.GetBytes(text);
                return Convert.ToBase64String(aes.EncryptCbc(plain, IV));
            }
        }

        public static string Decrypt(string text)
        {
            using (Aes aes = Aes.Create())
            {
                aes.Key = Key;
                byte[] cipher = Convert.FromBase64String(text);
                return Encoding.UTF8.GetString(aes.DecryptCbc(cipher, IV));
            }
        }
    }
}
