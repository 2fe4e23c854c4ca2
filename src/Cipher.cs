namespace NordaNix {
    using System;
    using System.Linq;
    using System.Security.Cryptography;
    using System.Text;

    /// <summary>
    /// AES encryption of short texts, such as the remembered password and security token. The key
    /// is derived from the pass phrase; the random salt and IV are kept in front of the cipher
    /// text, and the whole is given as a base64 string.
    /// </summary>
    public static class Cipher {
        private const int SaltSize = 16;
        private const int IvSize = 16;
        private const int KeySize = 32;
        private const int Iterations = 10000;

        public static string Encrypt(string text, string passPhrase) {
            byte[] salt = RandomBytes(SaltSize);
            byte[] iv = RandomBytes(IvSize);
            byte[] plain = Encoding.UTF8.GetBytes(text);
            using (Aes aes = CreateAes(passPhrase, salt, iv))
            using (ICryptoTransform encryptor = aes.CreateEncryptor()) {
                byte[] cipher = encryptor.TransformFinalBlock(plain, 0, plain.Length);
                return Convert.ToBase64String(salt.Concat(iv).Concat(cipher).ToArray());
            }
        }

        /// <summary>
        /// A wrong pass phrase or a damaged text throws CryptographicException or FormatException.
        /// </summary>
        public static string Decrypt(string cipherText, string passPhrase) {
            byte[] input = Convert.FromBase64String(cipherText);
            byte[] salt = input.Take(SaltSize).ToArray();
            byte[] iv = input.Skip(SaltSize).Take(IvSize).ToArray();
            byte[] cipher = input.Skip(SaltSize + IvSize).ToArray();
            using (Aes aes = CreateAes(passPhrase, salt, iv))
            using (ICryptoTransform decryptor = aes.CreateDecryptor()) {
                return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(cipher, 0, cipher.Length));
            }
        }

        private static Aes CreateAes(string passPhrase, byte[] salt, byte[] iv) {
            Aes aes = Aes.Create();
            using (Rfc2898DeriveBytes key = new Rfc2898DeriveBytes(passPhrase, salt, Iterations)) {
                aes.Key = key.GetBytes(KeySize);
            }
            aes.IV = iv;
            return aes;
        }

        private static byte[] RandomBytes(int size) {
            byte[] bytes = new byte[size];
            using (RandomNumberGenerator random = RandomNumberGenerator.Create()) {
                random.GetBytes(bytes);
            }
            return bytes;
        }
    }
}
