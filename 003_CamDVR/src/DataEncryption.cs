/*
 * Encrypts and decrypts strings with Rijndael under a key and IV derived from a password. Text and
 * password are UTF-16 encoded, and the ciphertext travels as Base64.
 */
using System;
using System.Security.Cryptography;
using System.Text;
public partial class DataEncryption
{
	public static string EncryptString(string InputText, string Password)
	{
		RijndaelManaged rijndael = new RijndaelManaged();
		UnicodeEncoding encoding = new UnicodeEncoding();
		byte[] passwordBytes = encoding.GetBytes(Password);
		byte[] inputBytes = encoding.GetBytes(InputText);
		return Convert.ToBase64String(EncryptIt(rijndael, inputBytes, passwordBytes));
	}
	/// <summary>
	/// Expects Base64 produced by EncryptString; a wrong password usually fails the padding check
	/// and throws CryptographicException.
	/// </summary>
	public static string DecryptString(string InputText, string Password)
	{
		RijndaelManaged rijndael = new RijndaelManaged();
		UnicodeEncoding encoding = new UnicodeEncoding();
		byte[] passwordBytes = encoding.GetBytes(Password);
		byte[] inputBytes = Convert.FromBase64String(InputText);
		return encoding.GetString(DecryptIt(rijndael, inputBytes, passwordBytes));
	}
	/// <summary>
	/// Key and IV are derived from the password, so DecryptIt with the same password reverses
	/// EncryptIt.
	/// </summary>
	private static byte[] EncryptIt(RijndaelManaged alg, byte[] input, byte[] password)
	{
		SetKey(alg, password);
		using (ICryptoTransform t = alg.CreateEncryptor())
			return t.TransformFinalBlock(input, 0, input.Length);
	}
	private static byte[] DecryptIt(RijndaelManaged alg, byte[] input, byte[] password)
	{
		SetKey(alg, password);
		using (ICryptoTransform t = alg.CreateDecryptor())
			return t.TransformFinalBlock(input, 0, input.Length);
	}
	private static void SetKey(RijndaelManaged alg, byte[] password)
	{
		// Uses PBKDF2 with a fixed salt and 1000 iterations. The first 32 bytes of its output
		// become the 256-bit key and the next 16 the IV, matching Rijndael's default 128-bit
		// block.
		Rfc2898DeriveBytes pdb = new Rfc2898DeriveBytes(password, Encoding.ASCII.GetBytes("DataEncryption"), 1000);
		alg.Key = pdb.GetBytes(32);
		alg.IV = pdb.GetBytes(16);
	}
}
