/*
 * Turns text into Base64 ciphertext with Rijndael and back again, deriving the key and IV on every
 * call from fixed inputs through Rfc2898DeriveBytes.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace G2.Protection
{
    /// <summary>
    /// Encrypts text that is stored (user passwords, logged messages) into Base64 text and back.
    /// DecryptX gives null for text that is not in this form.
    /// </summary>
    public static class DataProtection
    {
        private static readonly byte[] Salt = Encoding.UTF8.GetBytes("G2.Protection.DataProtection");

        private static SymmetricAlgorithm CreateAlgorithm()
        {
            Rijndael alg = Rijndael.Create();
            // The password, salt and iteration count are fixed, so every call derives the same
            // 32-byte key and 16-byte IV. Changing any of them makes text stored earlier decrypt
            // to null.
            using (Rfc2898DeriveBytes derive = new Rfc2898DeriveBytes("G2.DataProtection", Salt, 1000))
            {
                alg.Key = derive.GetBytes(32);
                alg.IV = derive.GetBytes(16);
            }
            return alg;
        }

        public static string EncryptX(string text)
        {
            if (text == null) return null;
            using (SymmetricAlgorithm alg = CreateAlgorithm())
            using (ICryptoTransform encryptor = alg.CreateEncryptor())
            {
                byte[] data = Encoding.UTF8.GetBytes(text);
                // The default CBC mode with PKCS7 padding rounds up to the next 16-byte block. For
                // example, "abc" (3 bytes) becomes 16 bytes, which is 24 Base64 characters, and an
                // empty string still produces one block.
                return Convert.ToBase64String(encryptor.TransformFinalBlock(data, 0, data.Length));
            }
        }

        public static string DecryptX(string text)
        {
            // Empty text gives null here, even though EncryptX("") returns a non-empty string.
            // Malformed Base64 or a failed padding check also ends in null through the catches
            // below.
            if (string.IsNullOrEmpty(text)) return null;
            try
            {
                byte[] data = Convert.FromBase64String(text);
                using (SymmetricAlgorithm alg = CreateAlgorithm())
                using (ICryptoTransform decryptor = alg.CreateDecryptor())
                {
                    return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(data, 0, data.Length));
                }
            }
            catch (FormatException)
            {
                return null;
            }
            catch (CryptographicException)
            {
                return null;
            }
        }
    }
}
