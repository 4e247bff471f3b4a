using System;
using System.Security.Cryptography;
using System.Text;
public partial class DataEncryption
{
	/// <summary>
	/// Text is converted as UTF-16 and the encrypted bytes are returned as Base64; DecryptString
	/// must use the same password to reverse it.
	/// </summary>
	public static string EncryptString(string InputText, string Password)
	{
		RijndaelManaged rijndael = new RijndaelManaged();
		UnicodeEncoding encoding = new UnicodeEncoding();
		byte[] passwordBytes = encoding.GetBytes(Password);
		byte[] inputBytes = encoding.GetBytes(InputText);
		return Convert.ToBase64String(EncryptIt(rijndael, inputBytes, passwordBytes));
	}
	public static string DecryptString(string InputText, string Password)
	{
		RijndaelManaged rijndael = new RijndaelManaged();
		UnicodeEncoding encoding = new UnicodeEncoding();
		byte[] passwordBytes = encoding.GetBytes(Password);
		// Throws FormatException if the input is not valid Base64.
		byte[] inputBytes = Convert.FromBase64String(InputText);
		return encoding.GetString(DecryptIt(rijndael, inputBytes, passwordBytes));
	}
}
