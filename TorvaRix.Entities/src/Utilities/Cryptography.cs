namespace TorvaRix.Entities.Utilities
{
    using System;
    using System.IO;
    using System.Security.Cryptography;
    using System.Text;

    public static class Cryptography
    {
        /// <summary>
        /// Encrypts the string provided using the key provided using Advanced Encryption Standard as the encryption algorithm.
        /// </summary>
        /// <param name="toEncrypt">The string to encrypt.</param>
        /// <param name="encryptionKey">The encryption key.  The key should 32-Bytes in length to provide for AES-256 encrpytion. Other encryption options are AES-128 if a 16-byte key is provided or AES-192 if a 24-byte key is provided.</param>
        /// <returns>An encrypted byte array.</returns>
        public static byte[] EncryptString(string toEncrypt, byte[] encryptionKey)
        {
            // Empty input is rejected, so no output is ever produced for an empty string.
            if (string.IsNullOrEmpty(toEncrypt))
            {
                throw new ArgumentException("toEncrypt");
            }
            // The key length is checked only for zero; AES accepts 16, 24 or 32 bytes, and any
            // other length throws when it is assigned to aes.Key.
            if (encryptionKey == null || encryptionKey.Length == 0)
            {
                throw new ArgumentException("encryptionKey");
            }

            byte[] encryptedString;

            byte[] toBeEncrypted = Encoding.UTF8.GetBytes(toEncrypt);

            using (AesCryptoServiceProvider aes = new AesCryptoServiceProvider())
            {
                // No IV is set, so the provider makes a random one per call; the same text and key
                // therefore give different output each time.
                aes.Key = encryptionKey;
                aes.Mode = CipherMode.CBC;
                aes.Padding = PaddingMode.PKCS7;

                using (ICryptoTransform encryptor = aes.CreateEncryptor(aes.Key, aes.IV))
                {
                    using (MemoryStream encryptionStream = new MemoryStream())
                    {
                        // The 16-byte IV is written in the clear ahead of the ciphertext.
                        // DecryptString depends on this layout, so both methods must change
                        // together.
                        encryptionStream.Write(aes.IV, 0, 16);
                        using (CryptoStream encrypt = new CryptoStream(encryptionStream, encryptor, CryptoStreamMode.Write))
                        {
                            encrypt.Write(toBeEncrypted, 0, toBeEncrypted.Length);
                            // FlushFinalBlock writes the final PKCS7-padded block before ToArray
                            // is called. Example: 5 bytes of text give 16 bytes of IV plus 16
                            // bytes of ciphertext, 32 bytes in total.
                            encrypt.FlushFinalBlock();
                        }

                        encryptedString = encryptionStream.ToArray();
                    }
                }
            }

            return encryptedString;
        }

        /// <summary>
        /// Decrypts the byte array provided with the key provided using Advanced Encryption Standard as the encryption algorithm.
        /// </summary>
        public static string DecryptString(byte[] encryptedString, byte[] encryptionKey)
        {
            // This method does not check its arguments; a null array or a wrongly sized key fails
            // inside the framework.
            using (AesCryptoServiceProvider aes = new AesCryptoServiceProvider())
            {
                aes.Key = encryptionKey;
                aes.Mode = CipherMode.CBC;
                aes.Padding = PaddingMode.PKCS7;

                using (MemoryStream decryptionStream = new MemoryStream(encryptedString))
                {
                    byte[] iv = new byte[16]; //the IV will always be the first 16 bytes in the stream
                    // The return value of Read is not checked, so input shorter than 16 bytes
                    // leaves the rest of the IV as zeros.
                    decryptionStream.Read(iv, 0, 16);

                    aes.IV = iv;

                    using (ICryptoTransform decryptor = aes.CreateDecryptor(aes.Key, aes.IV))
                    {
                        using (CryptoStream decrypt = new CryptoStream(decryptionStream, decryptor, CryptoStreamMode.Read))
                        {
                            // The buffer is the full input length, which is always more than the
                            // plaintext, because the input includes the IV and the padding.
                            byte[] buffer = new byte[encryptedString.Length];
                            // This takes the result of a single Read call, and a stream may return
                            // fewer bytes than are available.
                            int decryptedByteCount = decrypt.Read(buffer, 0, encryptedString.Length);
                            return Encoding.UTF8.GetString(buffer, 0, decryptedByteCount);
                        }
                    }
                }
            }
        }
    }
}
