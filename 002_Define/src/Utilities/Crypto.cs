using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Define.Utilities
{
	/// <summary>
	/// Password-based string encryption: AES-256-CBC, key from PBKDF2 (Rfc2898, SHA-1, 10000
	/// rounds) over the password and a random 16-byte salt. The result is Base64 of
	/// salt | IV | ciphertext.
	/// </summary>
	public static class Crypto
	{
		const int saltSize = 16;
		const int iterations = 10000;

		public static string PasswordEncryptString(string plainText, string password)
		{
			byte[] salt = new byte[saltSize];
			using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
			{
				rng.GetBytes(salt);
			}
			using (Aes aes = CreateAes(password, salt))
			{
				aes.GenerateIV();
				using (MemoryStream ms = new MemoryStream())
				{
					ms.Write(salt, 0, salt.Length);
					ms.Write(aes.IV, 0, aes.IV.Length);
					using (CryptoStream cs = new CryptoStream(ms, aes.CreateEncryptor(), CryptoStreamMode.Write))
					{
						byte[] plain = Encoding.UTF8.GetBytes(plainText);
						cs.Write(plain, 0, plain.Length);
					}
					return Convert.ToBase64String(ms.ToArray());
				}
			}
		}

		/// <summary>
		/// Reverses PasswordEncryptString. Throws on text not made by it or on a wrong password.
		/// </summary>
		public static string PasswordDecryptString(string cipherText, string password)
		{
			byte[] all = Convert.FromBase64String(cipherText);
			if (all.Length < saltSize + 16)
			{
				throw new CryptographicException("Cipher text too short.");
			}
			byte[] salt = new byte[saltSize];
			Array.Copy(all, 0, salt, 0, saltSize);
			using (Aes aes = CreateAes(password, salt))
			{
				byte[] iv = new byte[aes.BlockSize / 8];
				Array.Copy(all, saltSize, iv, 0, iv.Length);
				aes.IV = iv;
				int offset = saltSize + iv.Length;
				using (MemoryStream ms = new MemoryStream())
				{
					using (CryptoStream cs = new CryptoStream(ms, aes.CreateDecryptor(), CryptoStreamMode.Write))
					{
						cs.Write(all, offset, all.Length - offset);
					}
					return Encoding.UTF8.GetString(ms.ToArray());
				}
			}
		}

		static Aes CreateAes(string password, byte[] salt)
		{
			Aes aes = Aes.Create();
			aes.Mode = CipherMode.CBC;
			aes.Padding = PaddingMode.PKCS7;
			using (Rfc2898DeriveBytes kdf = new Rfc2898DeriveBytes(password, salt, iterations))
			{
				aes.Key = kdf.GetBytes(32);
			}
			return aes;
		}
	}
}
