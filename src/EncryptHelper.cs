/*
 * Encrypt draws a random 16-byte salt, derives the AES key and IV from the password and that salt
 * in CreateAes, and returns Base64 of the salt followed by the cipher text. Decrypt splits the
 * salt back off, derives the same key and IV, and decodes the rest as UTF-8, so both calls need
 * the same password.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace EmployerSearch
{
    /// <summary>
    /// AES encryption keyed by a password: text in, Base64 text out. The output holds a random salt
    /// followed by the cipher text; key and IV are derived from the password and that salt.
    /// </summary>
    static class EncryptHelper
    {
        private const int SaltLength = 16;

        public static string Encrypt(string text, string password)
        {
            byte[] salt = new byte[SaltLength];
            using (RandomNumberGenerator random = RandomNumberGenerator.Create())
            {
                random.GetBytes(salt);
            }
            byte[] plain = Encoding.UTF8.GetBytes(text);
            using (Aes aes = CreateAes(password, salt))
            using (ICryptoTransform encryptor = aes.CreateEncryptor())
            {
                byte[] cipher = encryptor.TransformFinalBlock(plain, 0, plain.Length);
                // The salt goes first, then the cipher text. For example, 2 bytes of text pad to
                // 16 cipher bytes, giving 32 bytes in all and 44 Base64 characters.
                byte[] result = new byte[SaltLength + cipher.Length];
                salt.CopyTo(result, 0);
                cipher.CopyTo(result, SaltLength);
                return Convert.ToBase64String(result);
            }
        }

        public static string Decrypt(string text, string password)
        {
            byte[] data = Convert.FromBase64String(text);
            byte[] salt = new byte[SaltLength];
            Array.Copy(data, salt, SaltLength);
            using (Aes aes = CreateAes(password, salt))
            using (ICryptoTransform decryptor = aes.CreateDecryptor())
            {
                return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(data, SaltLength, data.Length - SaltLength));
            }
        }

        private static Aes CreateAes(string password, byte[] salt)
        {
            using (Rfc2898DeriveBytes derived = new Rfc2898DeriveBytes(password, salt, 10000))
            {
                Aes aes = Aes.Create();
                // The key is read before the IV from one derived stream, and Decrypt only
                // reproduces them if this order and the 10000 iterations stay the same.
                aes.Key = derived.GetBytes(32);
                aes.IV = derived.GetBytes(16);
                return aes;
            }
        }
    }
}
