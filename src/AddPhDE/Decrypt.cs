using System;
using System.Security.Cryptography;
using System.Text;

namespace AddPhDE
{
    /// <summary>
    /// Turns stored phone-number ciphers back into phone numbers.
    /// The scheme: AES-256 in CBC mode with PKCS7 padding over the UTF-8 text; the key is the
    /// SHA-256 hash and the IV the MD5 hash of the UTF-8 key text; the cipher is written in Base64.
    /// </summary>
    public static class Decrypt
    {
        /// <summary>
        /// Gives the plain text of a cipher, or "-1" when the text is not a cipher of this key.
        /// </summary>
        public static string RunDecrypt(string text, string key)
        {
            try
            {
                byte[] data = Convert.FromBase64String(text);
                using (Aes aes = CreateAes(key))
                using (ICryptoTransform decryptor = aes.CreateDecryptor())
                {
                    byte[] plain = decryptor.TransformFinalBlock(data, 0, data.Length);
                    return new UTF8Encoding(false, true).GetString(plain);
                }
            }
            catch (Exception)
            {
                return "-1";
            }
        }

        /// <summary>
        /// Makes the AES object of a key text.
        /// </summary>
        private static Aes CreateAes(string key)
        {
            byte[] keyBytes = Encoding.UTF8.GetBytes(key);
            Aes aes = Aes.Create();
            aes.Mode = CipherMode.CBC;
            aes.Padding = PaddingMode.PKCS7;
            using (SHA256 sha = SHA256.Create())
            {
                aes.Key = sha.ComputeHash(keyBytes);
            }
            using (MD5 md5 = MD5.Create())
            {
                aes.IV = md5.ComputeHash(keyBytes);
            }
            return aes;
        }
    }
}
