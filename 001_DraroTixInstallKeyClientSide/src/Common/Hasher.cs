using System;
using System.Security.Cryptography;
using System.Text;

namespace DraroTix.InstallKey.Common
{
    public enum EnumHashSize
    {
        HashSize128 = 128
    }

    /// <summary>
    /// Salted hashes (PBKDF2): Base64 of salt and hash, both of the hash size. A keyset's
    /// ValidationCode is the hash of its password followed by the hash of its name.
    /// </summary>
    public class Hasher
    {
        private const int Iterations = 10000;
        private readonly int _size;

        public Hasher(EnumHashSize hashSize)
        {
            _size = (int)hashSize / 8;
        }

        public string ComputeHash(string plain)
        {
            byte[] salt = new byte[_size];
            using (RandomNumberGenerator random = RandomNumberGenerator.Create())
                random.GetBytes(salt);
            return Convert.ToBase64String(Combine(salt, Hash(plain, salt)));
        }

        /// <summary>Throws a FormatException or ArgumentException when hashWithSalt is no salted hash.</summary>
        public bool IsHashWithSaltMatch(string plain, string hashWithSalt)
        {
            byte[] stored = Convert.FromBase64String(hashWithSalt);
            if (stored.Length != 2 * _size)
                throw new ArgumentException("Not a salted hash of this size", "hashWithSalt");
            byte[] salt = new byte[_size];
            Array.Copy(stored, salt, _size);
            byte[] hash = Hash(plain, salt);
            int difference = 0;
            for (int i = 0; i < _size; i++)
                difference |= hash[i] ^ stored[_size + i];
            return difference == 0;
        }

        private byte[] Hash(string plain, byte[] salt)
        {
            using (Rfc2898DeriveBytes pbkdf2 = new Rfc2898DeriveBytes(Encoding.UTF8.GetBytes(plain), salt, Iterations))
                return pbkdf2.GetBytes(_size);
        }

        private static byte[] Combine(byte[] first, byte[] second)
        {
            byte[] result = new byte[first.Length + second.Length];
            first.CopyTo(result, 0);
            second.CopyTo(result, first.Length);
            return result;
        }
    }

    /// <summary>Unsalted, hence deterministic hash: the same text always gives the same hash.</summary>
    public static class StaticHasher
    {
        public static string HashPassword(string plain)
        {
            using (SHA256 sha = SHA256.Create())
                return Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes(plain)));
        }
    }
}
