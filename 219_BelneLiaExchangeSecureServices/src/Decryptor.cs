/*
 * Turns a Base64 string back into text by TripleDES-decrypting it with the shared Key and IV, the
 * reverse of Encryptor.Encrypt. Decrypt decodes the Base64, so malformed input throws out of it,
 * then hands the bytes to DecryptTextFromMemory, which returns an empty string when decryption
 * raises a CryptographicException.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography;

namespace BelneLia.Exchange.SecureServices
   {
   class Decryptor
      {
      /// <summary>
      /// Encryptor reads this and IV as well, so both directions must keep the same values or
      /// earlier ciphertext stops decrypting.
      /// </summary>
      public static byte [] Key = System.Text.Encoding.ASCII.GetBytes("KEY_PLACEHOLDER_24_CHARS");  //length = 24
      public static byte [] IV = System.Text.Encoding.ASCII.GetBytes("IV_PLACEHOLDER_24_CHARS_");
      
      public static string Decrypt(string data)
         {
         byte [] encryptedData = null;

         encryptedData = Convert.FromBase64String(data);
         string decryptedData = DecryptTextFromMemory(encryptedData, Key, IV);

         return decryptedData;
         }

      private static String DecryptTextFromMemory(byte [] Data, byte [] key, byte [] IV)
         {
         string result = null;

         System.IO.MemoryStream msDecrypt = null;
         System.Security.Cryptography.CryptoStream csDecrypt = null;
         byte [] fromEncrypt = null;

         csDecrypt = null;
         result = null;
         fromEncrypt = null;

         try
            {
            result = string.Empty;


            msDecrypt = new System.IO.MemoryStream(Data);
            csDecrypt = new CryptoStream(msDecrypt,
               new TripleDESCryptoServiceProvider().CreateDecryptor(Key, IV),
               CryptoStreamMode.Read);

            // Bytes the read does not fill stay zero, and the TrimEnd below strips them from the
            // decoded text.
            fromEncrypt = new byte[Data.Length - 1];

            csDecrypt.Read(fromEncrypt, 0, fromEncrypt.Length);

            msDecrypt.Close();
            csDecrypt.Close();
            result = System.Text.Encoding.UTF8.GetString(fromEncrypt);
            result = result.TrimEnd('\0');
            }
         catch (System.Security.Cryptography.CryptographicException ce)
            {
            // Failures are traced, not thrown, so the caller gets the empty string set at the top
            // of the try.
            string [] msgInsertStrings = new string [1];
            msgInsertStrings[0] = ce.Message;
            Trace.TraceInformation("A Cryptographic error occurred: {0}", msgInsertStrings);
            }

         return result;
         }

      }
   }
