/*
 * Checks that Cipher.Encrypt hides the plain text and that Cipher.Decrypt gives it back only with
 * the same pass phrase; a wrong phrase may throw CryptographicException, which is taken as null,
 * or give other text.
 */
using System;
using Xunit;

namespace NordaNix.Tests
{
    public class CipherTests
    {
        // LoginWindow.Securitykey is a WPF type's member, which Mono can't load.
        private const string PassPhrase = "YOUR_SECURITY_KEY";

        [Fact]
        public void TextComesBackWithTheSamePassPhraseOnly()
        {
            string stored = Cipher.Encrypt("pässword+TOKEN", PassPhrase);

            Assert.DoesNotContain("TOKEN", stored);
            Assert.Equal("pässword+TOKEN", Cipher.Decrypt(stored, PassPhrase));
            string other;
            try { other = Cipher.Decrypt(stored, "another pass phrase"); }
            catch (System.Security.Cryptography.CryptographicException) { other = null; }
            Assert.NotEqual("pässword+TOKEN", other);
        }
    }
}
