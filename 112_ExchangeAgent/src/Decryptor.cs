/*
 * Decrypts Base64 text sent by the Exchange server using Triple DES with the static Key and IV,
 * and returns the UTF-8 plaintext. The agent uses it in BuildClientKey to turn the server's
 * security key into the client key. Decryption failures give an empty string instead of an
 * exception.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace ExchangeAgent
{
    /// <summary>
    /// Decyptor of the code sent from Exchnage server
    /// </summary>
    public class Decryptor
    {
        /// <summary>
        /// Default Key and IV for the Decryption 
        /// </summary>
        public static byte[] Key = Encoding.ASCII.GetBytes("<DECRYPTION_KEY>");
        /// <summary>
        /// Key and IV are public mutable static arrays built from fixed ASCII text. Decrypt reads
        /// them at call time, so any change made to them affects every later call.
        /// </summary>
        public static byte[] IV = Encoding.ASCII.GetBytes("<DECRYPTION_IV>");

        /// <summary>
        /// Decrypts the data passed
        /// </summary>
        /// <param name="data">DATA to be dencrypted</param>
        /// <returns></returns>
        public static string Decrypt(string data)
        {
            // Invalid Base64 makes Convert.FromBase64String throw FormatException, which is not
            // caught here.
            return DecryptTextFromMemory(Convert.FromBase64String(data), Key, IV);
        }

        /// <summary>
        /// Decrypt text using Triple DES
        /// </summary>
        /// <param name="Data">Data to be dencrypted</param>
        /// <param name="Key"> Key to Dencrypt</param>
        /// <param name="IV">IV to Dencrypt</param>
        /// <returns></returns>
        private static String DecryptTextFromMemory(Byte[] Data, Byte[] Key, Byte[] IV)
        {
            // Stays empty when a CryptographicException is thrown below, such as for a wrong key
            // or bad padding.
            string Unencrypteddata = string.Empty;
            try
            {
                // Create a new MemoryStream using the passed 
                // array of encrypted data.
                MemoryStream msDecrypt = new MemoryStream(Data);
                // Create a CryptoStream using the MemoryStream 
                // and the passed key and initialization vector (IV).
                CryptoStream csDecrypt = new CryptoStream(msDecrypt, (new TripleDESCryptoServiceProvider()).CreateDecryptor(Key, IV), CryptoStreamMode.Read);
                // Create buffer to hold the decrypted data.
                Byte[] fromEncrypt = new Byte[Data.Length - 1];
                // Read the decrypted data out of the crypto stream * and place it into the temporary buffer.
                // Convert the buffer into a string and return it.
                csDecrypt.Read(fromEncrypt, 0, fromEncrypt.Length);
                // Both streams are closed once the single read has filled the buffer.
                msDecrypt.Close();
                csDecrypt.Close();
                // The decryptor strips the PKCS7 padding, which is always at least one byte, so
                // the plaintext is shorter than the ciphertext. The buffer of Data.Length - 1
                // bytes can therefore hold it, and its unused tail stays zero.
                Unencrypteddata = new UTF8Encoding().GetString(fromEncrypt);
                // Drops those zero bytes left in the unused part of the buffer.
                Unencrypteddata = Unencrypteddata.TrimEnd('\0');

            }
            catch (CryptographicException) { }

            // An empty string here means decryption failed, and BuildClientKey still appends
            // APP_PASSCODE_KEY to it.
            return Unencrypteddata;
        }
    }
}
