/*
 * Builds a string of the requested length, picking each character from a resolved character set
 * with cryptographic random bytes.
 */
using System;
using System.Security.Cryptography;

internal class RandomStringGenerator {
    public static string CreateRandomString(int length) {
        string chars = StringResolver.Resolve(-1551283676);
        string result = string.Empty;
        using (RNGCryptoServiceProvider generator = new RNGCryptoServiceProvider()) {
            byte[] buffer = new byte[4];
            // A length of zero or less skips the loop and returns an empty string.
            for (int i = 0; i < length; i++) {
                generator.GetBytes(buffer);
                // The four bytes become an unsigned value reduced modulo the set size, so 10 with
                // four characters gives index 2.
                int index = (int)(BitConverter.ToUInt32(buffer, 0) % (uint)chars.Length);
                result = result + chars[index];
            }
        }
        return result;
    }
}
