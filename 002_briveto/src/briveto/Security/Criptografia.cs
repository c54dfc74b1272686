/*
 * Wraps text in layered Base64 with an MD5 check of a key string, and exposes public Base64 and
 * MD5 helpers. Criptografar and Descriptografar are inverses for the same key string. Every
 * transform goes through UTF-8, and both MD5 paths share RetonarHash, which yields lowercase hex.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace briveto.Security
{
    public class Criptografia
    {
        private const string chave = "CHAVE_PLACEHOLDER";
        public static string Criptografar(string texto,string chave)
        {
            string senhaBase64 = EncodeTo64(texto);
            // The MD5 hex of the key has 32 characters drawn from 0-9 and a-f, so the first =====
            // is always the separator; Base64 padding adds at most two = at the end. For example,
            // text a becomes YQ==, giving the hash, then =====, then YQ==, and that string is
            // Base64-encoded twice.
            string tudoJunto = RetornarMD5(chave) + "=====" + senhaBase64;
            string tudoJuntoBase64 = EncodeTo64(tudoJunto);
            return EncodeTo64(tudoJuntoBase64);
        }      

       public static string Descriptografar(string texto, string chave)
        {
            try
            {
                string tudoJuntoBase64 = DecodeFrom64(texto);

                string tudoJunto = DecodeFrom64(tudoJuntoBase64);

                // Limiting the split to two parts keeps the payload intact. When no separator is
                // found, only one part exists, so result[1] throws and the method falls through to
                // the empty result.
                string[] result = tudoJunto.Split(new[] { "=====" }, 2, StringSplitOptions.None);

                // A different key string gives a different hash, and the method returns empty.
                if (result[0].ToString() == RetornarMD5(chave))
                {
                    return DecodeFrom64(result[1].ToString());
                }
            }
            catch (Exception ex)
            {

            }
            
            // Empty is returned for a wrong key, for malformed input and for encrypted empty text
            // alike, so a caller cannot tell these cases apart.
            return string.Empty;
        }

        private static string DecodeFrom64(string encodeData)
        {
            var encodedDataAsBytes = System.Convert.FromBase64String(encodeData);
            var returnValue = System.Text.Encoding.UTF8.GetString(encodedDataAsBytes);
            return returnValue;
        }

        private static string EncodeTo64(string toEncode)
        {
            var toEncodeAsBytes = System.Text.Encoding.UTF8.GetBytes(toEncode);
            var returnValue = System.Convert.ToBase64String(toEncodeAsBytes);
            return returnValue;
        }

        public static string CriptoTo64(string toEncode)
        {
            var toEncodeAsBytes = System.Text.Encoding.UTF8.GetBytes(toEncode);
            var returnValue = System.Convert.ToBase64String(toEncodeAsBytes);
            return returnValue;
        }

        private static string RetornarMD5(string Senha)
        {
            using (MD5 md5Hash = MD5.Create())
            {
                return RetonarHash(md5Hash, Senha);
            }
        }

        /// <summary>
        /// gera um hash md5 
        /// </summary>
        /// <param name="Senha">senha a ser convertida</param>
        /// <returns>retorna a senha em md5</returns>
        public static string gerarMD5(string Senha)
        {
            using (MD5 md5Hash = MD5.Create())
            {
                return RetonarHash(md5Hash, Senha);
            }
        }


        private static string RetonarHash(MD5 md5Hash, string input)
        {
            // Convert the input string to a byte array and compute the hash.
            byte[] data = md5Hash.ComputeHash(Encoding.UTF8.GetBytes(input));

            // Create a new Stringbuilder to collect the bytes
            // and create a string.
            StringBuilder sBuilder = new StringBuilder();

            // Loop through each byte of the hashed data 
            // and format each one as a hexadecimal string.
            for (int i = 0; i < data.Length; i++)
            {
                // x2 writes each byte as two lowercase hex digits, so the 16-byte MD5 digest
                // becomes 32 characters.
                sBuilder.Append(data[i].ToString("x2"));
            }

            // Return the hexadecimal string.
            return sBuilder.ToString();
        }
    }
}
