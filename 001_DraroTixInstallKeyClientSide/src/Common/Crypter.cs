using System;
using System.Security.Cryptography;
using System.Text;

namespace DraroTix.InstallKey.Common
{
    /// <summary>
    /// AES with the key and the vector derived from two strings by SHA-256; Base64 cipher text.
    /// Decrypt throws a CryptographicException or FormatException on text it cannot decrypt.
    /// </summary>
    public class Crypter
    {
        private readonly byte[] _key;
        private readonly byte[] _vector;

        public Crypter(string key, string vector)
        {
            using (SHA256 sha = SHA256.Create())
            {
                _key = sha.ComputeHash(Encoding.UTF8.GetBytes(key));
                _vector = new byte[16];
                Array.Copy(sha.ComputeHash(Encoding.UTF8.GetBytes(vector)), _vector, 16);
            }
        }

        public string Encrypt(string plain)
        {
            using (Aes aes = Aes.Create())
            using (ICryptoTransform encryptor = aes.CreateEncryptor(_key, _vector))
            {
                byte[] data = Encoding.UTF8.GetBytes(plain);
                return Convert.ToBase64String(encryptor.TransformFinalBlock(data, 0, data.Length));
            }
        }

        public string Decrypt(string cipher)
        {
            using (Aes aes = Aes.Create())
            using (ICryptoTransform decryptor = aes.CreateDecryptor(_key, _vector))
            {
                byte[] data = Convert.FromBase64String(cipher);
                return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(data, 0, data.Length));
            }
        }
    }
}
