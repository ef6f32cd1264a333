/*
 * Encrypts a string with Rijndael in CBC mode and returns it as Base64, and turns such Base64 text
 * back into the original string. Both methods derive a 32-byte key from the password with
 * PasswordDeriveBytes and use the same fixed 16-character value as the IV. Because of this,
 * Decrypt only recovers text that Encrypt produced with the same password.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

internal sealed class PasswordCipher
{
	public PasswordCipher() {}

	public static string Encrypt(string plainText, string password)
	{			
		byte[] KEY_64 = System.Text.Encoding.UTF8.GetBytes("9a087w2lfnbdf59u");
		byte[] input;
		
		input = System.Text.Encoding.UTF8.GetBytes(plainText);
		PasswordDeriveBytes key = new PasswordDeriveBytes(password, null);
		
		// 32 bytes give a 256-bit key, so the same password always yields the same key in both
		// methods.
		byte[] KEY_192 = key.GetBytes(32);
		RijndaelManaged rDel = new RijndaelManaged();
		
		rDel.Mode = CipherMode.CBC;
		ICryptoTransform cTransform = rDel.CreateEncryptor(KEY_192, KEY_64);
		MemoryStream mStreamEnc = new MemoryStream();
		CryptoStream cStreamEnc = new CryptoStream(mStreamEnc, cTransform, CryptoStreamMode.Write);
		
		cStreamEnc.Write(input, 0, input.Length);
		// Writes the final padded block, so a 5-byte plaintext becomes 16 bytes of ciphertext and
		// 24 Base64 characters.
		cStreamEnc.FlushFinalBlock();
		
		byte[] result = mStreamEnc.ToArray();
		mStreamEnc.Close();
		cStreamEnc.Close();
		
		return Convert.ToBase64String(result);
	}
	
	public static string Decrypt(string cipherText, string password)
	{
		byte[] KEY_64 = System.Text.Encoding.ASCII.GetBytes("9a087w2lfnbdf59u");
		byte[] inputEnc;
		
		inputEnc = Convert.FromBase64String(cipherText);
		PasswordDeriveBytes keyEnc = new PasswordDeriveBytes(password, null);
		
		byte[] KEY_192 = keyEnc.GetBytes(32);
		RijndaelManaged rDel = new RijndaelManaged();
		
		rDel.Mode = CipherMode.CBC;
		ICryptoTransform cTransform = rDel.CreateDecryptor(KEY_192, KEY_64);
		MemoryStream mStreamEnc = new MemoryStream(inputEnc);
		CryptoStream cStreamEnc = new CryptoStream(mStreamEnc, cTransform, CryptoStreamMode.Read);
		// Padding only adds bytes, so the plaintext always fits in a buffer the size of the
		// ciphertext.
		byte[] resultEnc = new byte[inputEnc.Length];
		
		int iTotalEnc = 0;
		int iRead;
		// Read may return fewer bytes than asked for, so the loop sums them. The total then trims
		// the unused tail of the buffer in the return line.
		while ((iRead = cStreamEnc.Read(resultEnc, iTotalEnc, resultEnc.Length - iTotalEnc)) > 0)
		{
			iTotalEnc += iRead;
		}
		mStreamEnc.Close();
		cStreamEnc.Close();
		
		return System.Text.Encoding.UTF8.GetString(resultEnc, 0, iTotalEnc);
	}
}
