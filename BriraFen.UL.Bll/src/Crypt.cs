/*
 * Encrypts strings with Rijndael at 256-bit key and block size, turning text into an uppercase hex
 * string and back again. Encrypt and Decrypt hand off to the private string methods. Both derive
 * key and IV from the same key string through GetKeyByKeyString, so a hex string only decrypts
 * with the key string it was made with. Text is converted with UTF-16 in both directions, and a
 * CryptographicException is rethrown as a plain Exception carrying its message.
 */
using System;
using System.IO;
using System.Security.Cryptography;

namespace BriraFen.UL.Bll
{
    /// <summary>
    /// Strings verschlüsseln und entschlüsseln.
    /// </summary>
    internal class Crypt
    {
        private const int KeySize = 256; // in bits
        private const int BlockSize = 256; // in bits

        internal static string Encrypt(string src, string key)
        {
            return (EncryptString(src, key));
        }

        internal static string Decrypt(string src, string key)
        {
            return (DecryptString(src, key));
        }

        /// <summary>
        /// Forces the key string to exactly 16 characters, cutting longer ones and padding shorter
        /// ones with '#'. UTF-16 then yields 32 bytes, the 256 bits KeySize requires. Example:
        /// "abc" becomes "abc#############" (32 bytes). An empty string gives sixteen '#', and null
        /// throws at Length.
        /// </summary>
        private static byte[] GetKeyByKeyString(string strKeyString)
        {
            int iLength = 16;

            if (strKeyString.Length > iLength)
            {
                strKeyString = strKeyString.Substring(0, iLength);
            }

            if (strKeyString.Length < iLength)
            {
                strKeyString = strKeyString.PadRight(iLength, '#');
            }

            return (System.Text.Encoding.Unicode.GetBytes(strKeyString));
        }

        /// <summary>
        /// Returns the same 32 bytes as the key, which matches the 256-bit BlockSize needed for the
        /// IV.
        /// </summary>
        private static byte[] GetIVByKeyString(string strKeyString)
        {
            return GetKeyByKeyString(strKeyString);
        }

        /// <summary>
        /// verschlüsselung des klartextes in ein HexCode string
        /// </summary>
        /// <param name="strInputString">zu verschlüsselnde text</param>
        /// <param name="strKeyString">schlüsselcode</param>
        /// <returns>HexCode</returns>
        private static string EncryptString(string strInputString, string strKeyString)
        {
            byte[] byteKey;
            byte[] byteIV;
            string strText;
            RijndaelManaged oRijndael;
            MemoryStream oMemorySrc;
            MemoryStream oMemoryDes;
            CryptoStream oCryptoStream;
            int iByte;
            byte[] aByte;

            try
            {
                // Key and IV
                byteKey = GetKeyByKeyString(strKeyString);
                byteIV = GetIVByKeyString(strKeyString);
                strText = "";
                // Cipher Stream (Rijndael CBC)
                oRijndael = new RijndaelManaged();
                oRijndael.BlockSize = BlockSize;
                oRijndael.KeySize = KeySize;
                oMemorySrc = new MemoryStream(System.Text.Encoding.Unicode.GetBytes(strInputString));
                oMemoryDes = new MemoryStream();
                oCryptoStream = new CryptoStream(oMemoryDes, oRijndael.CreateEncryptor(byteKey, byteIV), CryptoStreamMode.Write);

                while ((iByte = oMemorySrc.ReadByte()) != -1) {
                    oCryptoStream.WriteByte((byte)iByte);
                }
                // Closing the crypto stream writes the final padded block, so ToArray must come
                // after it; MemoryStream still allows ToArray once closed.
                oCryptoStream.Close();
                oMemoryDes.Close();
                oMemorySrc.Close();
                // Write
                aByte = oMemoryDes.ToArray();

                // Each byte becomes two uppercase hex digits. With the default PKCS7 padding the
                // ciphertext is a multiple of 32 bytes, so "abc" (6 bytes) gives 32 bytes and 64
                // hex characters, and even an empty input gives 64.
                for (int iOp = 0; iOp < aByte.Length; iOp++)
                {
                    strText += aByte[iOp].ToString("X2");
                }
                // OK
                return (strText);
            }
            catch (CryptographicException err)
            {
                // Only CryptographicException is converted here; other exceptions pass through
                // unchanged.
                throw new Exception(err.Message);
            }
        }

        /// <summary>
        /// entschlüsselung des hexstrings in klartext
        /// </summary>
        /// <param name="strInputString">zu entschlüsselnden hexcodestring</param>
        /// <param name="strKeyString">schlüsselcode</param>
        /// <returns>klartext</returns>
        private static string DecryptString(string strInputString, string strKeyString)
        {
            try
            {
                // Key and IV
                byte[] byteKey = GetKeyByKeyString(strKeyString);
                byte[] byteIV = GetIVByKeyString(strKeyString);
                // Cipher Stream (Rijndael CBC)
                RijndaelManaged oRijndael = new RijndaelManaged();
                oRijndael.BlockSize = BlockSize;
                oRijndael.KeySize = KeySize;
                MemoryStream oMemorySrc = new MemoryStream();

                // Reads two hex digits per byte. An odd length makes Substring throw and non-hex
                // characters make byte.Parse throw, and neither is caught below.
                for (int i = 0; i < strInputString.Length; i = i + 2)
                {
                    oMemorySrc.WriteByte(byte.Parse(strInputString.Substring(i, 2), 
                        System.Globalization.NumberStyles.AllowHexSpecifier));
                }
                // Rewinds so the decrypting stream reads from the start.
                oMemorySrc.Position = 0;
                // Decrypt
                MemoryStream oMemoryDes = new MemoryStream();
                CryptoStream oCryptoStream = new CryptoStream(oMemorySrc, oRijndael.CreateDecryptor(byteKey, byteIV), CryptoStreamMode.Read);
                int iByte;
                while ((iByte = oCryptoStream.ReadByte()) != -1) {
                    oMemoryDes.WriteByte((byte)iByte);
                }
                oCryptoStream.Close();
                oMemoryDes.Close();
                oMemorySrc.Close();
                // Write
                byte[] aByte = oMemoryDes.ToArray();
                return (System.Text.Encoding.Unicode.GetString(aByte));
            }
            catch (CryptographicException err)
            {
                // A wrong key usually surfaces as a padding error while reading or closing the
                // crypto stream. The message gets a German hint that the password is probably
                // wrong.
                throw new Exception(err.Message + "\n\nGrund: wahrscheinlich falsches Password.");
            }
        }
    }
}
