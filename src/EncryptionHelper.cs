/*
 * Encrypts and decrypts text with AES under a key derived from a password: Encrypt writes the text
 * through a CryptoStream and returns Base64, and Decrypt reverses it. Both methods derive the key
 * with CreateKey from the same fixed salt and build the IV the same way, so a string decrypts only
 * with the password it was encrypted with.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace Ber
{
    public static class EncryptionHelper
    {
        /// <summary>
        /// Every CreateKey call shares this salt, so one password always yields the same key;
        /// changing it makes all earlier ciphertext unreadable.
        /// </summary>
        private static readonly byte[] Salt = Encoding.ASCII.GetBytes("SALT_PLACEHOLDER");

        public static string Encrypt(string adat, string jelszo)
        {
            byte[] iv = new byte[16]; // AES block size=16 byte
            byte[] encrypted;
            using (Aes aes = Aes.Create())
            {
                aes.Key = CreateKey(jelszo, 32);
                aes.IV = iv;

                var encryptor = aes.CreateEncryptor(aes.Key, aes.IV);
                using (var ms = new MemoryStream())
                using (var cryptoStream = new CryptoStream(ms, encryptor, CryptoStreamMode.Write))
                using (var writer = new StreamWriter(cryptoStream))
                {
                    writer.Write(adat);
                    writer.Flush();
                    // Writes the final padded block before the buffer is read. For example, a
                    // 5-byte input becomes one 16-byte block, which is 24 characters in Base64.
                    cryptoStream.FlushFinalBlock();
                    encrypted = ms.ToArray();
                }
            }

            return Convert.ToBase64String(encrypted);
        }

        public static string Decrypt(string adat, string jelszo)
        {
            byte[] iv = new byte[16];
            byte[] buffer = Convert.FromBase64String(adat);

            using (Aes aes = Aes.Create())
            {
                aes.Key = CreateKey(jelszo, 32);
                aes.IV = iv;

                var decryptor = aes.CreateDecryptor(aes.Key, aes.IV);
                using (var ms = new MemoryStream(buffer))
                using (var cryptoStream = new CryptoStream(ms, decryptor, CryptoStreamMode.Read))
                using (var reader = new StreamReader(cryptoStream))
                {
                    return reader.ReadToEnd();
                }
            }
        }

        /// <summary>
        /// Derives the key with PBKDF2 at 300 iterations; keyBytes 32 gives a 256-bit AES key.
        /// </summary>
        public static byte[] CreateKey(string password, int keyBytes = 32)
        {
            var keyGenerator = new Rfc2898DeriveBytes(password, Salt, 300);
            return keyGenerator.GetBytes(keyBytes);
        }
    }
}
