/*
 * Encrypts text with TripleDES under the Key and IV held by Decryptor and returns it as Base64, so
 * that Decryptor.Decrypt can reverse it. Encrypt calls EncryptTextToMemory and turns its null
 * result, which means a CryptographicException was traced, into an empty string.
 */
using System;
using System.Linq;
using System.Text;

using System.Security.Cryptography;
using System.IO;

using BelneLia.Exchange;

using System.Diagnostics;

namespace BelneLia.Exchange.SecureServices
   {
   public class Encryptor
      {
      public Encryptor()// empty construtor
         {
         }

      public static string Encrypt(string data)
         {
         byte [] encryptedData = null;
         string encryptedStr;
         string base64str = null;

         encryptedData = EncryptTextToMemory(data, Decryptor.Key, Decryptor.IV);

         if (encryptedData != null)
            {
            base64str = System.Convert.ToBase64String(encryptedData, System.Base64FormattingOptions.None);
            encryptedStr = base64str;
            }
         else
            {
            encryptedStr = string.Empty;
            }

         return encryptedStr;
         }


      private static byte [] EncryptTextToMemory(string data, byte [] key, byte [] IV)
         {
         System.Security.Cryptography.CryptoStream cs;
         System.IO.MemoryStream ms = null;

         string [] msgInsertStrings;
         byte [] toEncrypt;
         byte [] returnValue = null;
         ms = null;
         cs = null;
         toEncrypt = null;
         msgInsertStrings = null;

         string msg;
         System.Security.Cryptography.CryptographicException ce = null;
         msg = null;

         returnValue = null;
         try
            {
            ms = null;
            try
               {
               ms = new System.IO.MemoryStream();
               cs = null;
               try
                  {
                  cs = new CryptoStream(ms,
                     new TripleDESCryptoServiceProvider().CreateEncryptor(key, IV),
                     CryptoStreamMode.Write);

                  // The text is encoded as ASCII, so characters outside that range are replaced by
                  // '?' before encryption and come back altered after decryption.
                  toEncrypt = System.Text.Encoding.ASCII.GetBytes(data);
                  cs.Write(toEncrypt, 0, toEncrypt.Length);
                  // Writes the last padded block. Without it, ms would lack the final block and
                  // ToArray would return truncated ciphertext.
                  cs.FlushFinalBlock();

                  returnValue = ms.ToArray();
                  }
               finally
                  {
                  // The inner finally closes the crypto stream before the outer one closes the
                  // memory stream, and both run even when encryption throws.
                  if (cs != null) cs.Close();
                  }
               }
            finally
               {
               if (ms != null) ms.Close();
               }
            }
         catch (System.Security.Cryptography.CryptographicException cecatch)
            {
            // Only cryptographic errors are caught and traced here. Any other exception, such as
            // the one raised for null data, propagates to the caller.
            ce = cecatch;
            msgInsertStrings = new string [1];
            msgInsertStrings[0] = ce.Message;
            msg = string.Format("A Cryptographic error occurred: {0}", msgInsertStrings);
            Trace.TraceInformation(msg);
            }
         return returnValue;
         }

      }
   }
