using System;
using System.IO;
using System.Text;
using System.Security.Cryptography;


namespace BriraFen.Wohnbau.Utility
{
	/// <summary>
	/// Crypter dient dem einfachen Verschlüsseln und Entschlüsseln von Zeichenketten
	/// </summary>
	/// <remarks>
	/// Da diese Daten hart kodiert sind kann Crypter nur zum Verstecken dienen. Streng
	/// geheime Geschichten sollten nicht mit dieser Datei behandelt werden.
	/// </remarks>
	public class Crypter
	{
		static private byte[] keyb = new byte[32];
		static private byte[] ivb = new byte[16];


		#region ﷓Datenkodierung﷓

		/// <summary>
		/// Verschlüsselt eine Zeichenkette via RijndaelManaged
		/// </summary>
		/// <param name="src"></param>
		/// <returns></returns>
		static public string Encrypt(string src)
		{
			if(src == string.Empty)
			{
				return string.Empty;
			}

			byte[] text = Encoding.ASCII.GetBytes(src.ToCharArray());
			byte[] result = new byte[0];

			// Bytestream zum Puffern
			MemoryStream stream = new MemoryStream();

			// Encodierung vorbereiten
			RijndaelManaged rlm = new RijndaelManaged();
			CryptoStream c_stream = new CryptoStream(stream, rlm.CreateEncryptor(keyb, ivb), CryptoStreamMode.Write);

			try
			{
				// Zu kodierenden Text in den Stream schreiben
				c_stream.Write(text, 0, text.Length);
				c_stream.FlushFinalBlock();

				result = stream.ToArray();
			}
			finally
			{
				stream.Close();
				c_stream.Close();
			}

			// Daten als Base64 Daten zurückgeben
			return Convert.ToBase64String(result);

		}


		/// <summary>
		/// Entschlüsselt Ciphertext mittels RijndaelManaged
		/// </summary>
		/// <param name="src"></param>
		/// <returns></returns>
		static public string Decrypt(string src)
		{
			if(src == string.Empty)
			{
				return string.Empty;
			}

			// Base64 decodieren
			byte[] text = Convert.FromBase64String(src);
			byte[] buffer = new Byte[text.Length];

			// Decodierung vorbereiten
			RijndaelManaged rlm = new RijndaelManaged();
			MemoryStream stream = new MemoryStream(text);
			
			CryptoStream c_stream = new CryptoStream(stream, rlm.CreateDecryptor(keyb, ivb), CryptoStreamMode.Read);

			try
			{
				// Klartext aus dem Stream holen
				c_stream.Read(buffer, 0, buffer.Length);
				
			}
			finally
			{
				stream.Close();
				c_stream.Close();
			}

			// Klartext zurückgeben
			StringBuilder result = new StringBuilder();
			for(int i=0;i<buffer.Length;i++)
			{
				result.Append((char)buffer[i]);
			}
			// Nullzeichen entfernen
			return result.ToString().Replace("\0", "");
		}

		#endregion

	}
}
