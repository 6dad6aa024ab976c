/*
 * Encrypts text to Base64 and back with Rijndael in CBC mode with PKCS7 padding, and converts byte
 * arrays to and from hex strings. Encrypt and Decrypt take both the key and the IV from the UTF-8
 * bytes of one StringTable entry and pass them to private workers, so the output of Encrypt
 * decrypts with Decrypt. The hex helpers share no state with the cipher methods.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

internal class CryptoHelper
{
	public static string Decrypt(string text)
	{
		// Convert.FromBase64String throws FormatException on malformed input before any decryption
		// runs. The decrypted text is then passed to string.Format as the format string, with no
		// arguments.
		return string.Format(CryptoHelper.DecryptBytes(Convert.FromBase64String(text), Encoding.UTF8.GetBytes(StringTable.amh(16591)), Encoding.UTF8.GetBytes(StringTable.amh(16591))), new object[0]);
	}

	public static string ToHex(byte[] bytes)
	{
		if (bytes == null)
		{
			throw new ArgumentNullException(StringTable.amh(16600));
		}
		char[] array = new char[checked(bytes.Length * 2)];
		for (int i = 0; i < bytes.Length; i++)
		{
			// The high nibble is written first. For example, byte 0x3C indexes the StringTable
			// digit string at 3 here and at 12 on the next line.
			array[i * 2] = StringTable.amh(16614)[bytes[i] >> 4];
			array[i * 2 + 1] = StringTable.amh(16614)[bytes[i] & 15];
		}
		return new string(array);
	}

	public static byte[] FromHex(string hex)
	{
		if (hex == null)
		{
			throw new ArgumentNullException(StringTable.amh(16600));
		}
		if (hex.Length % 2 != 0)
		{
			throw new ArgumentException(StringTable.amh(16631), StringTable.amh(16600));
		}
		byte[] array = new byte[hex.Length / 2];
		for (int i = 0; i < array.Length; i++)
		{
			int num = hex[i * 2];
			// This computes a digit's value without branching. (57 - c) >> 31 is -1 only when c is
			// above '9', so & -7 subtracts 7 for letters. For "4F": '4' gives 52 - 48 = 4, and the
			// whole sum is shifted into the high nibble, giving 64. 'F' (70) gives 70 - 48 - 7 =
			// 15 on the next line, so the byte is 79.
			num = (num - 48) + (57 - num >> 31 & -7) << 4;
			num += hex[i * 2 + 1] - 48 + (57 - hex[i * 2 + 1] >> 31 & -7);
			// The checked cast throws OverflowException when the two digit values add up to
			// something outside 0–255.
			array[i] = checked((byte)num);
		}
		return array;
	}

	public static string Encrypt(string text)
	{
		return Convert.ToBase64String(CryptoHelper.EncryptText(text, Encoding.UTF8.GetBytes(StringTable.amh(16591)), Encoding.UTF8.GetBytes(StringTable.amh(16591))));
	}

	private static string DecryptBytes(byte[] cipherBytes, byte[] key, byte[] iv)
	{
		if (cipherBytes == null || cipherBytes.Length == 0)
		{
			throw new ArgumentNullException(StringTable.amh(16670));
		}
		if (key == null || key.Length == 0)
		{
			throw new ArgumentNullException(StringTable.amh(16673));
		}
		if (iv == null || iv.Length == 0)
		{
			throw new ArgumentNullException(StringTable.amh(16673));
		}
		string result = null;
		using (RijndaelManaged rijndaelManaged = new RijndaelManaged())
		{
			rijndaelManaged.Mode = CipherMode.CBC;
			rijndaelManaged.Padding = PaddingMode.PKCS7;
			rijndaelManaged.FeedbackSize = 128;
			rijndaelManaged.Key = key;
			rijndaelManaged.IV = iv;
			ICryptoTransform cryptoTransform = rijndaelManaged.CreateDecryptor(rijndaelManaged.Key, rijndaelManaged.IV);
			try
			{
				using (MemoryStream memoryStream = new MemoryStream(cipherBytes))
				{
					using (CryptoStream cryptoStream = new CryptoStream(memoryStream, cryptoTransform, CryptoStreamMode.Read))
					{
						using (StreamReader streamReader = new StreamReader(cryptoStream))
						{
							result = streamReader.ReadToEnd();
						}
					}
				}
			}
			catch
			{
				// Any failure while decrypting or reading, such as bad padding from non-matching
				// key bytes, returns this fixed StringTable text instead of throwing.
				result = StringTable.amh(16685);
			}
		}
		return result;
	}

	private static byte[] EncryptText(string text, byte[] key, byte[] iv)
	{
		if (text == null || text.Length == 0)
		{
			throw new ArgumentNullException(StringTable.amh(16694));
		}
		if (key == null || key.Length == 0)
		{
			throw new ArgumentNullException(StringTable.amh(16673));
		}
		if (iv == null || iv.Length == 0)
		{
			throw new ArgumentNullException(StringTable.amh(16673));
		}
		byte[] result;
		using (RijndaelManaged rijndaelManaged = new RijndaelManaged())
		{
			rijndaelManaged.Mode = CipherMode.CBC;
			rijndaelManaged.Padding = PaddingMode.PKCS7;
			rijndaelManaged.FeedbackSize = 128;
			rijndaelManaged.Key = key;
			rijndaelManaged.IV = iv;
			ICryptoTransform cryptoTransform = rijndaelManaged.CreateEncryptor(rijndaelManaged.Key, rijndaelManaged.IV);
			using (MemoryStream memoryStream = new MemoryStream())
			{
				using (CryptoStream cryptoStream = new CryptoStream(memoryStream, cryptoTransform, CryptoStreamMode.Write))
				{
					using (StreamWriter streamWriter = new StreamWriter(cryptoStream))
					{
						streamWriter.Write(text);
					}
					// The array is read only after the writer's using block. Disposing the writer
					// flushes and closes the CryptoStream, which writes the final padded block.
					// MemoryStream.ToArray still works after the stream is closed.
					result = memoryStream.ToArray();
				}
			}
		}
		return result;
	}
}
