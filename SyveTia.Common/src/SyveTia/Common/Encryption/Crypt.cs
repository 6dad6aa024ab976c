using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace SyveTia.Common.Encryption
{
	/// <summary>
	/// Reversible encryption of a secret that a tool stores, such as a saved password. The AES key
	/// is derived (PBKDF2, random salt) from the key type's identity and the caller's key string,
	/// so a value only decrypts with the same key string, for UserAccount under the same user.
	/// The result is Base64: key type byte, salt, cipher text.
	/// </summary>
	public static class Crypt
	{
		public enum KeyType : byte
		{
			/// <summary>The key is bound to the current user account.</summary>
			UserAccount = 1
		}

		private const int SALT_SIZE = 16;
		private const int ITERATIONS = 10000;

		public static string Encrypt(KeyType keyType, string plainText, string key)
		{
			byte[] salt = new byte[SALT_SIZE];
			using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
			{
				rng.GetBytes(salt);
			}

			using (MemoryStream output = new MemoryStream())
			{
				output.WriteByte((byte)keyType);
				output.Write(salt, 0, salt.Length);
				using (Aes aes = CreateAes(keyType, key, salt))
				using (CryptoStream crypto = new CryptoStream(output, aes.CreateEncryptor(), CryptoStreamMode.Write))
				{
					byte[] plain = Encoding.UTF8.GetBytes(plainText ?? string.Empty);
					crypto.Write(plain, 0, plain.Length);
					crypto.FlushFinalBlock();
					return Convert.ToBase64String(output.ToArray());
				}
			}
		}

		/// <summary>
		/// Sets plainText to the decrypted value and returns it. A null or empty value, or one that
		/// does not decrypt with this key, gives an empty string.
		/// </summary>
		public static string Decrypt(string cipherText, string key, ref string plainText)
		{
			plainText = string.Empty;
			if (string.IsNullOrEmpty(cipherText))
			{
				return plainText;
			}

			try
			{
				byte[] data = Convert.FromBase64String(cipherText);
				if (data.Length > 1 + SALT_SIZE && Enum.IsDefined(typeof(KeyType), data[0]))
				{
					byte[] salt = new byte[SALT_SIZE];
					Array.Copy(data, 1, salt, 0, SALT_SIZE);
					using (Aes aes = CreateAes((KeyType)data[0], key, salt))
					using (ICryptoTransform decryptor = aes.CreateDecryptor())
					{
						byte[] plain = decryptor.TransformFinalBlock(data, 1 + SALT_SIZE, data.Length - 1 - SALT_SIZE);
						plainText = Encoding.UTF8.GetString(plain);
					}
				}
			}
			catch (FormatException)
			{
			}
			catch (CryptographicException)
			{
			}

			return plainText;
		}

		private static Aes CreateAes(KeyType keyType, string key, byte[] salt)
		{
			// UserAccount is the only key type: its identity is the signed-in user.
			string identity = Environment.UserDomainName + "\\" + Environment.UserName;
			using (Rfc2898DeriveBytes derive = new Rfc2898DeriveBytes(identity + "\0" + (key ?? string.Empty), salt, ITERATIONS))
			{
				Aes aes = Aes.Create();
				aes.Key = derive.GetBytes(32);
				aes.IV = derive.GetBytes(16);
				return aes;
			}
		}
	}
}
