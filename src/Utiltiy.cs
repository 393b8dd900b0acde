using System;
using System.Security.Cryptography;
using System.Text;

namespace Lantebex.Manager
{
    public static class Utiltiy
    {
        // DES key and IV of the licence text.
        private static readonly byte[] Key = Encoding.ASCII.GetBytes("LtbxSetp");
        private static readonly byte[] IV = Encoding.ASCII.GetBytes("LtbxIV01");

        /// <summary>
        /// Decodes the licence: Base64 of a DES ciphertext, giving UTF-8 text. Text that is no
        /// such ciphertext throws.
        /// </summary>
        public static string symmetry_Decode(string text)
        {
            byte[] data = Convert.FromBase64String(text);
            using (var des = new DESCryptoServiceProvider())
            using (var decryptor = des.CreateDecryptor(Key, IV))
            {
                return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(data, 0, data.Length));
            }
        }
    }
}
