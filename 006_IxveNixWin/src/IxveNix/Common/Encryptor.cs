/*
 * Encrypts and decrypts strings with AES, giving Base64 text. Decryptor takes the same Key and IV
 * from Encryptor, so text round-trips only while both properties derive the same bytes.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace IxveNix.Common
{
    /// <summary>
    /// 설정 값(연결 문자열 등) 암호화: AES, 결과는 Base64. Decryptor 로 되돌린다.
    /// </summary>
    public class Encryptor
    {
        /// <summary>
        /// Each access hashes a fixed string again: SHA-256 gives 32 bytes, an AES-256 key, and MD5
        /// gives 16 bytes, the AES block size the IV needs.
        /// </summary>
        internal static byte[] Key { get { using (SHA256 h = SHA256.Create()) return h.ComputeHash(Encoding.UTF8.GetBytes("IxveNix.Common.Encryptor")); } }
        internal static byte[] IV { get { using (MD5 h = MD5.Create()) return h.ComputeHash(Encoding.UTF8.GetBytes("IxveNix.Common.Decryptor")); } }

        public static string Encrypt(string plainText)
        {
            using (Aes aes = Aes.Create())
            using (ICryptoTransform t = aes.CreateEncryptor(Key, IV))
            {
                byte[] data = Encoding.UTF8.GetBytes(plainText);
                return Convert.ToBase64String(t.TransformFinalBlock(data, 0, data.Length));
            }
        }
    }

    public class Decryptor
    {
        public static string Decrypt(string cipherText)
        {
            using (Aes aes = Aes.Create())
            using (ICryptoTransform t = aes.CreateDecryptor(Encryptor.Key, Encryptor.IV))
            {
                byte[] data = Convert.FromBase64String(cipherText);
                return Encoding.UTF8.GetString(t.TransformFinalBlock(data, 0, data.Length));
            }
        }
    }
}
