using System;
using System.Text;
using System.Security;
using System.Security.Cryptography;
using System.IO;

namespace BriraFen.Framework.Utility
{
	/// <summary>
	/// Verschlüsselungsklasse
	/// Auf Daten von Rijndael De-/Enkrypten
	/// </summary>
	public class Crypter
	{
		#region private static byte[] keyb
		// 32 Bytes eintragen, der Key für die Verschlüsselung 
    private static byte[] keyb = new byte[] 
    {
      0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
      0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
      0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
      0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
      0x00, 0x00, 0x00, 0x00
    };
		#endregion

		#region private static byte[] ivb
    // 16 Bytes eintragen, der Initialisierungsvektor
    private static byte[] ivb = new byte[] 
    {
      0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
      0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00
    };
		#endregion

		#region public static string EncryptString(string src)
		/// <summary>
		/// Zu einem String, die Rijndael Enkryption ausführen und das neue Ergebnis zurückgeben
		/// </summary>
		/// <param name="src">der String, der enkryptet werden soll</param>
		/// <returns>der String nach Enkryption in B64</returns>
		public static string EncryptString(string src)
		{
			#region Argumentprüfung

			if (src == string.Empty) { return string.Empty; }

			#endregion

			byte[] plainText = System.Text.Encoding.UTF8.GetBytes(src.ToCharArray());
			byte[] cipherText;

			MemoryStream ms = new MemoryStream();
			RijndaelManaged rm = new RijndaelManaged();

			CryptoStream cs = new CryptoStream(ms, rm.CreateEncryptor(keyb, ivb), CryptoStreamMode.Write);
			try
			{
				cs.Write(plainText, 0, plainText.Length);
				cs.FlushFinalBlock();

				cipherText = ms.ToArray();
			}
			finally
			{ ms.Close(); cs.Close(); }

			return Convert.ToBase64String(cipherText);
		}
		#endregion
		#region public static string DecryptString(string src)
		/// <summary>
		/// Macht das Gegenteil von "EncryptString" - Decryptet Daten die mit Rijndael verschlüsselt wurden
		/// </summary>
		/// <param name="src">der String, der Decryptet werden soll</param>
		/// <returns>der String nach Rijndael Decryption</returns>
		public static string DecryptString(string src)
		{
			#region Argumentprüfung

			if (src == string.Empty) { return string.Empty; }

			#endregion

			byte[] b = System.Convert.FromBase64String(src);
			byte[] plainText = new byte[b.Length];
			int count = 0;

			RijndaelManaged rm = new RijndaelManaged();

			MemoryStream ms = new MemoryStream(b);
			CryptoStream cs = new CryptoStream(ms, rm.CreateDecryptor(keyb, ivb), CryptoStreamMode.Read);
			try
			{
				count = cs.Read(plainText, 0, plainText.Length);
			}
			finally
			{ ms.Close(); cs.Close(); }

			StringBuilder sb = new StringBuilder();
			sb.Append(System.Text.Encoding.UTF8.GetString(plainText, 0, count));

			return sb.ToString();
		}
		#endregion
	}
}
