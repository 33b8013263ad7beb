/*
 * Converts between a GUID and a 35-character install key that only a holder of the same factor
 * string can make or read back. Encoding XORs the GUID bytes with an HMAC-derived mask and puts a
 * 22-bit HMAC check above those 128 bits. It then writes the 150-bit number as 30 base-32 digits,
 * least significant first, with a dash after every fifth. Decoding reads the digits in reverse,
 * splits off the check, unmasks the GUID and recomputes the check to compare.
 */
using System;
using System.Numerics;
using System.Security.Cryptography;
using System.Text;

namespace DraroTix.InstallKey.Common
{
    /// <summary>
    /// Install key ⇄ GUID of a keyset. A key is six groups of five characters of a 32-character
    /// alphabet (no 0, 1, I, O), 150 bits: the GUID masked with the keyset's factor (128 bits) and a
    /// check of 22 bits derived from the factor and the GUID. A key whose check does not fit is no
    /// key of the keyset.
    /// </summary>
    public class KeysetFactor
    {
        /// <summary>Vector of the Crypter that holds a keyset's factor and local surety.</summary>
        public const string KeysetVector = "InstallKey.KeysetFactor";

        private const string Alphabet = "23456789ABCDEFGHJKLMNPQRSTUVWXYZ";
        private const int Groups = 6, GroupLength = 5, CheckBits = 22;
        private static readonly BigInteger GuidRange = BigInteger.One << 128;
        /// <summary>
        /// HMAC key for Mask and Check. It is the SHA-256 of the factor's UTF-8 bytes, so a factor
        /// of any length gives a 32-byte key.
        /// </summary>
        private readonly byte[] _secret;

        public KeysetFactor(string factor)
        {
            using (SHA256 sha = SHA256.Create())
                _secret = sha.ComputeHash(Encoding.UTF8.GetBytes(factor));
        }

        public string ConvertToInstallKey(Guid installGuid)
        {
            byte[] guid = installGuid.ToByteArray();
            // The check is taken from the unmasked GUID and shifted by 128 so it sits clear of the
            // masked bits. The sum stays below 2^150, exactly what 30 five-bit digits hold.
            BigInteger value = (Check(guid) << 128) + ToNumber(Mask(guid));
            StringBuilder key = new StringBuilder();
            for (int i = 0; i < Groups * GroupLength; i++)
            {
                if (i > 0 && i % GroupLength == 0)
                    key.Append('-');
                key.Append(Alphabet[(int)(value % 32)]);
                value /= 32;
            }
            return key.ToString();
        }

        public Guid ConvertFromInstallKey(string installKey)
        {
            if (installKey == null || installKey.Length != Groups * GroupLength + Groups - 1)
                throw new InstallKeyFormatException("An install key has six groups of five characters");
            BigInteger value = BigInteger.Zero;
            for (int i = installKey.Length - 1; i >= 0; i--)
            {
                // Dashes sit at indexes 5, 11, 17, 23 and 29, where i + 1 is a multiple of 6.
                if ((i + 1) % (GroupLength + 1) == 0)
                {
                    if (installKey[i] != '-')
                        throw new InstallKeyFormatException("The groups of an install key are separated by '-'");
                    continue;
                }
                int digit = Alphabet.IndexOf(installKey[i]);
                if (digit < 0)
                    throw new InstallKeyFormatException("Character '" + installKey[i] + "' does not occur in install keys");
                value = value * 32 + digit;
            }
            // The low 128 bits are the masked GUID. XOR with the same mask restores it, because
            // applying the mask twice cancels out.
            byte[] guid = Mask(ToBytes(value % GuidRange));
            // A random well-formed key passes this test with a chance of 1 in 2^22, about 1 in 4.2
            // million.
            if (Check(guid) != value >> 128)
                throw new InstallKeyFormatException("The install key is not a key of this keyset");
            return new Guid(guid);
        }

        private byte[] Mask(byte[] guid)
        {
            byte[] mask = Mac(Encoding.UTF8.GetBytes("mask"));
            byte[] result = new byte[16];
            for (int i = 0; i < 16; i++)
                result[i] = (byte)(guid[i] ^ mask[i]);
            return result;
        }

        private BigInteger Check(byte[] guid)
        {
            byte[] mac = Mac(guid);
            // The zero fourth byte keeps the little-endian BigInteger positive, giving 0 to 2^24 -
            // 1 before the modulo keeps the low 22 bits.
            return new BigInteger(new byte[] { mac[0], mac[1], mac[2], 0 }) % (BigInteger.One << CheckBits);
        }

        private byte[] Mac(byte[] data)
        {
            using (HMACSHA256 hmac = new HMACSHA256(_secret))
                return hmac.ComputeHash(data);
        }

        private static BigInteger ToNumber(byte[] sixteenBytes)
        {
            // The zero 17th byte stops BigInteger from reading a set top bit as a negative sign.
            byte[] positive = new byte[17];
            sixteenBytes.CopyTo(positive, 0);
            return new BigInteger(positive);
        }

        private static byte[] ToBytes(BigInteger number)
        {
            byte[] result = new byte[16];
            byte[] bytes = number.ToByteArray();
            // ToByteArray may return 17 bytes, ending in a zero sign byte, which is dropped here.
            // It may also return fewer than 16, in which case the high bytes stay zero.
            Array.Copy(bytes, result, Math.Min(16, bytes.Length));
            return result;
        }
    }
}
