/*
 * Hashes strings with MD5 into uppercase hex, and encrypts or decrypts text with TripleDES in CBC
 * mode, passing ciphertext around as Base64. Both TripleDES methods build the provider with the
 * same fixed key, IV, mode and zero padding, so tripleDESDesencriptBase64 reverses
 * tripleDESEncriptBase64 only while those settings match.
 */
using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.IO;

namespace TPV
{
    static class Encriptacion
    {
        /// <summary>
        /// The phrase is UTF-8 encoded before hashing, and the 16-byte digest becomes a
        /// 32-character hex string.
        /// </summary>
        public static string md5encrypt(string phrase)
        {
            UTF8Encoding encoder = new UTF8Encoding();
            MD5CryptoServiceProvider md5hasher = new MD5CryptoServiceProvider();
            byte[] hashedDataBytes = md5hasher.ComputeHash(encoder.GetBytes(phrase));
            return ByteArrayToString(hashedDataBytes);   
        }

        public static string tripleDESEncriptBase64(string texto)
        {
            byte[] byteArray_Llave =
                System.Text.Encoding.ASCII.GetBytes("PLACEHOLDER_KEY_24_BYTES");
            byte[] byteArray_IV =
                System.Text.Encoding.ASCII.GetBytes("PLACE_IV");
            // Encoding.ASCII turns any character outside ASCII into '?', so such text does not
            // round-trip.
            byte[] byteArray_Texto =
                System.Text.Encoding.ASCII.GetBytes(texto);
            byte[] EncryptedMessageBytesPadded;
            byte[] EncryptedMessage = new byte[0];
            TripleDES desCryptoProvider = (TripleDES)TripleDES.Create();
            desCryptoProvider.IV = byteArray_IV;
            desCryptoProvider.Key = byteArray_Llave;
            desCryptoProvider.Mode = CipherMode.CBC;
            // Zero padding fills the plaintext with zero bytes up to the 8-byte block size, so 5
            // bytes become one 8-byte block, while input that is already a multiple of 8 gets no
            // extra block.
            desCryptoProvider.Padding = System.Security.Cryptography.PaddingMode.Zeros;
            ICryptoTransform desEncrypt = desCryptoProvider.CreateEncryptor();
            EncryptedMessageBytesPadded = desEncrypt.TransformFinalBlock(byteArray_Texto, 0, byteArray_Texto.Length);
            // Base64FormattingOptions.None keeps the Base64 output on a single line.
            string EncryptedMessageBase64 = Convert.ToBase64String(EncryptedMessageBytesPadded, 0, EncryptedMessageBytesPadded.Length, Base64FormattingOptions.None);
            return EncryptedMessageBase64;
        }

        public static byte[] DecodeFrom64(string encodedData)
        {
            byte[] encodedDataAsBytes = System.Convert.FromBase64String(encodedData);
            return encodedDataAsBytes;
        }
        public static string tripleDESDesencriptBase64(string texto)
        {
            // FromBase64String throws a FormatException when the input is not valid Base64.
            byte[] byteArray_Texto = DecodeFrom64(texto);
            byte[] byteArray_Llave =
                System.Text.Encoding.ASCII.GetBytes("PLACEHOLDER_KEY_24_BYTES");
            byte[] byteArray_IV =
                System.Text.Encoding.ASCII.GetBytes("PLACE_IV");
            byte[] DesencryptedMessageBytes;
            byte[] EncryptedMessage = new byte[0];
            TripleDES desCryptoProvider = (TripleDES)TripleDES.Create();
            desCryptoProvider.IV = byteArray_IV;
            desCryptoProvider.Key = byteArray_Llave;
            desCryptoProvider.Mode = CipherMode.CBC;
            desCryptoProvider.Padding = System.Security.Cryptography.PaddingMode.Zeros;
            ICryptoTransform desEncrypt = desCryptoProvider.CreateDecryptor();
            DesencryptedMessageBytes = desEncrypt.TransformFinalBlock(byteArray_Texto, 0, byteArray_Texto.Length);
            // TrimEnd removes the zero padding, and it also removes any zero characters the
            // original text ended with.
            return System.Text.Encoding.ASCII.GetString(DesencryptedMessageBytes).TrimEnd('\0');
        }

        static string ByteArrayToString(byte[] arrInput)
        {
            int i;
            StringBuilder sOutput = new StringBuilder(arrInput.Length);
            for (i = 0; i < arrInput.Length; i++)
            {
                // "X2" writes each byte as two uppercase hex digits, so 10 becomes "0A".
                sOutput.Append(arrInput[i].ToString("X2"));
            }
            return sOutput.ToString();
        }
    }
}
