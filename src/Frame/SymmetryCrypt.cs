/*
 * Decrypts Base64 text with TripleDES in ECB mode, keyed by the 16-byte MD5 hash of the UTF-8 key
 * string, and returns the result as UTF-8 text. The key is hashed once in the constructor, and
 * each call builds its own cipher.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Frame
{
    /// <summary>Symmetric encryption of text with a key: TripleDES over the key's MD5, Base64 text.</summary>
    public class SymmetryCrypt
    {
        private readonly byte[] _key;

        public SymmetryCrypt(string key)
        {
            using (MD5 md5 = MD5.Create())
            {
                _key = md5.ComputeHash(Encoding.UTF8.GetBytes(key));
            }
        }

        public object DecryptString(string encrypted)
        {
            using (TripleDES des = TripleDES.Create())
            {
                des.Key = _key;
                des.Mode = CipherMode.ECB;
                byte[] data = Convert.FromBase64String(encrypted);
                return Encoding.UTF8.GetString(des.CreateDecryptor().TransformFinalBlock(data, 0, data.Length));
            }
        }
    }
}
