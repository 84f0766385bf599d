using System.IO;
using System.Security.Cryptography;

namespace EncryptionLibrary
{
    public static class EncryptionHelper
    {
        /// <summary>
        /// Encrypts the text's UTF-8 bytes with AES (CBC, PKCS7) under the given key and IV.
        /// </summary>
        public static byte[] EncryptStringToBytes_Aes(string plainText, byte[] key, byte[] iv)
        {
            using (Aes aes = Aes.Create())
            using (MemoryStream ms = new MemoryStream())
            {
                using (CryptoStream cs = new CryptoStream(ms, aes.CreateEncryptor(key, iv), CryptoStreamMode.Write))
                using (StreamWriter sw = new StreamWriter(cs))
                {
                    sw.Write(plainText);
                }
                return ms.ToArray();
            }
        }
    }
}
