/*
 * Converts text to and from Base64 Triple DES ciphertext, keyed by the MD5 hash of a fixed
 * passphrase. The methods share no state; each rebuilds the same key and settings, so a change to
 * either must be made in both.
 */
using System;
using System.Text;
using System.Security.Cryptography;

namespace ObsaRix
{
public class Crypto
{
    public static string EncryptString(string Message)
    {
        string Passphrase = "CHANGE_ME_PASSPHRASE";
        byte[] Results;
        UTF8Encoding UTF8 = new UTF8Encoding();

        MD5CryptoServiceProvider HashProvider = new MD5CryptoServiceProvider();
        // The 16-byte MD5 digest serves as a two-key Triple DES key.
        byte[] TDESKey = HashProvider.ComputeHash(UTF8.GetBytes(Passphrase));

        TripleDESCryptoServiceProvider TDESAlgorithm = new TripleDESCryptoServiceProvider();
        TDESAlgorithm.Key = TDESKey;
        // ECB uses no IV, so the key alone lets DecryptString reverse the result.
        TDESAlgorithm.Mode = CipherMode.ECB;
        TDESAlgorithm.Padding = PaddingMode.PKCS7;

        byte[] DataToEncrypt = UTF8.GetBytes(Message);
        try
        {
            ICryptoTransform Encryptor = TDESAlgorithm.CreateEncryptor();
            // PKCS7 pads to 8-byte blocks: 5 bytes become 8, and 8 bytes become 16.
            Results = Encryptor.TransformFinalBlock(DataToEncrypt, 0, DataToEncrypt.Length);
        }
        finally
        {
            TDESAlgorithm.Clear();
            HashProvider.Clear();
        }

        return Convert.ToBase64String(Results);
    }

    public static string DecryptString(string Message)
    {
        string Passphrase = "CHANGE_ME_PASSPHRASE";
        byte[] Results;
        UTF8Encoding UTF8 = new UTF8Encoding();

        MD5CryptoServiceProvider HashProvider = new MD5CryptoServiceProvider();
        byte[] TDESKey = HashProvider.ComputeHash(UTF8.GetBytes(Passphrase));

        TripleDESCryptoServiceProvider TDESAlgorithm = new TripleDESCryptoServiceProvider();
        TDESAlgorithm.Key = TDESKey;
        TDESAlgorithm.Mode = CipherMode.ECB;
        TDESAlgorithm.Padding = PaddingMode.PKCS7;

        // Input that is not valid Base64 throws a FormatException here, before the try block.
        byte[] DataToDecrypt = Convert.FromBase64String(Message);
        try
        {
            ICryptoTransform Decryptor = TDESAlgorithm.CreateDecryptor();
            // A wrong key or altered data usually throws a CryptographicException from the padding
            // check.
            Results = Decryptor.TransformFinalBlock(DataToDecrypt, 0, DataToDecrypt.Length);
        }
        finally
        {
            TDESAlgorithm.Clear();
            HashProvider.Clear();
        }

        return UTF8.GetString(Results); ;
    }
}
}
