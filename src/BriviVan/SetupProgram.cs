/*
 * Crypto turns a string into Base64 text of TripleDES ciphertext and back, with the key built from
 * an MD5 hash of a fixed passphrase; both directions must keep the same passphrase, mode and
 * padding or earlier output can no longer be read. SetupProgram reads typed settings from the
 * loaded setup table, looked up by KETERANGAN, and falls back to "", 0, false or 0 on any failure.
 * Its writes build Firebird UPDATE OR INSERT ... MATCHING statements, which it either runs at once
 * through FirebirdAccess or returns as text for the caller to run. Reads come from the in-memory
 * table, not from the database.
 */
using System;
using System.Data;
using System.IO.Ports;

namespace BriviVan
{
    public class Crypto
    {
        /// <summary>
        /// The whole message is encrypted in one TransformFinalBlock call. PKCS7 always pads up to
        /// the next 8-byte block, so 5 bytes become 8 (12 Base64 characters), 8 bytes become 16 (24
        /// characters), and an empty string still gives 8. There is no IV, so equal input always
        /// yields equal output, which is what lets a stored password be compared in its encrypted
        /// form.
        /// </summary>
        public static string EncryptString(string Message)
        {
            string passphrase = "YOUR_PASSPHRASE_HERE";

            byte[] results;
            System.Text.UTF8Encoding utf8 = new System.Text.UTF8Encoding();

            // Step 1. We hash the passphrase using MD5
            // We use the MD5 hash generator as the result is a 128 bit byte array
            // which is a valid length for the TripleDES encoder we use below

            System.Security.Cryptography.MD5CryptoServiceProvider HashProvider
                = new System.Security.Cryptography.MD5CryptoServiceProvider();
            byte[] TDESKey = HashProvider.ComputeHash(utf8.GetBytes(passphrase));

            // Step 2. Create a new TripleDESCryptoServiceProvider object
            System.Security.Cryptography.TripleDESCryptoServiceProvider TDESAlgorithm
                = new System.Security.Cryptography.TripleDESCryptoServiceProvider();

            // Step 3. Setup the encoder
            TDESAlgorithm.Key = TDESKey;
            TDESAlgorithm.Mode = System.Security.Cryptography.CipherMode.ECB;
            TDESAlgorithm.Padding = System.Security.Cryptography.PaddingMode.PKCS7;

            // Step 4. Convert the input string to a byte[]
            byte[] DataToEncrypt = utf8.GetBytes(Message);

            // Step 5. Attempt to encrypt the string
            try
            {
                System.Security.Cryptography.ICryptoTransform Encryptor = TDESAlgorithm.CreateEncryptor();
                results = Encryptor.TransformFinalBlock(DataToEncrypt, 0, DataToEncrypt.Length);
            }
            finally
            {
                // Clear the TripleDes and Hashprovider services of any sensitive information
                TDESAlgorithm.Clear();
                HashProvider.Clear();
            }

            // Step 6. Return the encrypted string as a base64 encoded string
            return Convert.ToBase64String(results);
        }

        /// <summary>
        /// The input must be valid Base64, or FromBase64String throws a FormatException. It must
        /// also decode to whole 8-byte blocks with correct padding, or TransformFinalBlock throws.
        /// In both cases the exception reaches the caller, after the finally block has cleared the
        /// providers.
        /// </summary>
        public static string DecryptString(string Message)
        {
            string passphrase = "YOUR_PASSPHRASE_HERE";

            byte[] results;
            System.Text.UTF8Encoding utf8 = new System.Text.UTF8Encoding();

            // Step 1. We hash the passphrase using MD5
            // We use the MD5 hash generator as the result is a 128 bit byte array
            // which is a valid length for the TripleDES encoder we use below

            System.Security.Cryptography.MD5CryptoServiceProvider HashProvider
                = new System.Security.Cryptography.MD5CryptoServiceProvider();
            byte[] TDESKey = HashProvider.ComputeHash(utf8.GetBytes(passphrase));

            // Step 2. Create a new TripleDESCryptoServiceProvider object
            System.Security.Cryptography.TripleDESCryptoServiceProvider TDESAlgorithm
                = new System.Security.Cryptography.TripleDESCryptoServiceProvider();

            // Step 3. Setup the decoder
            TDESAlgorithm.Key = TDESKey;
            TDESAlgorithm.Mode = System.Security.Cryptography.CipherMode.ECB;
            TDESAlgorithm.Padding = System.Security.Cryptography.PaddingMode.PKCS7;

            // Step 4. Convert the input string to a byte[]
            byte[] DataToDecrypt = Convert.FromBase64String(Message);

            // Step 5. Attempt to decrypt the string
            try
            {
                System.Security.Cryptography.ICryptoTransform Decryptor = TDESAlgorithm.CreateDecryptor();
                results = Decryptor.TransformFinalBlock(DataToDecrypt, 0, DataToDecrypt.Length);
            }
            finally
            {
                // Clear the TripleDes and Hashprovider services of any sensitive information
                TDESAlgorithm.Clear();
                HashProvider.Clear();
            }

            // Step 6. Return the decrypted string in UTF8 format
            return utf8.GetString(results);
        }
    }

    public class SetupProgram
    {
        /// <summary>
        /// Single quotes are doubled so the value stays inside one SQL or DataTable string literal.
        /// For example, a'b becomes a''b, and null becomes "".
        /// </summary>
        internal static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Only STRVALUE and KETERANGAN are copied out, and the filter uses DataTable expression
        /// syntax. If several rows match, the first one wins. With no match, rows[0] throws and the
        /// catch returns "". A missing table or column ends the same way.
        /// </summary>
        public static string GetStrValueSetupProgram(string ket)
        {
            string value = "";
            try
            {
                DataTable tb = PublicTableAdapter.dtSetupProgram.DefaultView.ToTable(false, "STRVALUE", "KETERANGAN");
                DataRow[] rows = tb.Select("keterangan='" + SqlText(ket) + "'");
                value = rows[0]["STRVALUE"].ToString();
            }
            catch
            {
                value = "";
            }
            return value;
        }

        /// <summary>
        /// This works like the string lookup, returning 0 when the key is missing or the conversion
        /// throws.
        /// </summary>
        public static int GetIntValueSetupProgram(string ket)
        {
            int value = 0;
            try
            {
                DataTable tb = PublicTableAdapter.dtSetupProgram.DefaultView.ToTable(false, "INTVALUE", "KETERANGAN");
                DataRow[] rows = tb.Select("keterangan='" + SqlText(ket) + "'");
                value = MyConvert.ToInt32(rows[0]["INTVALUE"].ToString());
            }
            catch
            {
                value = 0;
            }
            return value;
        }

        public static bool GetBoolValueSetupProgram(string ket)
        {
            bool value = false;
            try
            {
                DataTable tb = PublicTableAdapter.dtSetupProgram.DefaultView.ToTable(false, "BOOLVALUE", "KETERANGAN");
                DataRow[] rows = tb.Select("KETERANGAN='" + SqlText(ket) + "'");
                // Only a stored value of exactly 1 counts as true, so 2 or an empty cell gives
                // false. This matches the 1/0 written by SaveBoolTableSetupProgram.
                if (MyConvert.ToInt32(rows[0]["BOOLVALUE"].ToString()) == 1)
                    value = true;
                else
                    value = false;
            }
            catch
            {
                value = false;
            }
            return value;
        }

        /// <summary>
        /// This works like the other lookups, returning 0 when the key is missing or the value
        /// fails to convert.
        /// </summary>
        public static double GetCurrValueSetupProgram(string ket)
        {
            double value = 0;
            try
            {
                DataTable tb = PublicTableAdapter.dtSetupProgram.DefaultView.ToTable(false, "CURRVALUE", "KETERANGAN");
                DataRow[] rows = tb.Select("keterangan='" + SqlText(ket) + "'");
                value = MyConvert.ToDouble(rows[0]["CURRVALUE"].ToString());
            }
            catch
            {
                value = 0;
            }
            return value;
        }

        /// <summary>
        /// MATCHING (KETERANGAN) updates the row with that key, or inserts one if none exists. Only
        /// STRVALUE is written, so the other value columns of an existing row keep their contents.
        /// </summary>
        public static void SaveStrTableSetupProgram(string value, string ket)
        {
            string sql =
                "UPDATE OR INSERT INTO SETUPPROGRAM(KETERANGAN,STRVALUE) VALUES('" + SqlText(ket) + "', '"+ SqlText(value) + "') MATCHING (KETERANGAN); ";

            FirebirdAccess.RunQuery(sql);
        }

        /// <summary>
        /// This builds the same statement text as SaveStrTableSetupProgram but does not run it.
        /// Each statement ends in a semicolon, so several can be joined and run together.
        /// </summary>
        public static string sqlSaveStrTableSetupProgram(string value, string ket)
        {
            return  "UPDATE OR INSERT INTO SETUPPROGRAM(KETERANGAN,STRVALUE) VALUES('" + SqlText(ket) + "', '" + SqlText(value) + "') MATCHING (KETERANGAN); ";
        }





        public static void SaveBoolTableSetupProgram(bool value, string ket)
        {
            int intValue;
            // The bool is written as 1 or 0, the only values the bool reader tells apart.
            if (value) intValue = 1; else intValue = 0;
            string sql =
                "UPDATE OR INSERT INTO SETUPPROGRAM(KETERANGAN,BOOLVALUE) VALUES('" + SqlText(ket) + "', " + intValue.ToString() + ") MATCHING (KETERANGAN); ";

            FirebirdAccess.RunQuery(sql);
        }

        public static string sqlSaveBoolTableSetupProgram(bool value, string ket)
        {
            int intValue;
            if (value) intValue = 1; else intValue = 0;

            return "UPDATE OR INSERT INTO SETUPPROGRAM(KETERANGAN,BOOLVALUE) VALUES('" + SqlText(ket) + "', " + intValue.ToString() + ") MATCHING (KETERANGAN); ";
            
        }



        public static void SaveIntTableSetupProgram(int value, string ket)
        {
            string sql =
                "UPDATE OR INSERT INTO SETUPPROGRAM(KETERANGAN,INTVALUE) VALUES('" + SqlText(ket) + "', "+ value.ToString() + ") MATCHING (KETERANGAN); ";

            FirebirdAccess.RunQuery(sql);
        }

        public static string sqlSaveIntTableSetupProgram(int value, string ket)
        {
            return "UPDATE OR INSERT INTO SETUPPROGRAM(KETERANGAN,INTVALUE) VALUES('" + SqlText(ket) + "', " + value.ToString() + ") MATCHING (KETERANGAN); ";
           
        }



        public static void SaveCurrTableSetupProgram(double value, string ket)
        {
            // InvariantCulture keeps "." as the decimal point. In a culture using a comma, 1234.5
            // would otherwise become 1234,5 and split the VALUES list into an extra value.
            string sql =
                "UPDATE OR INSERT INTO SETUPPROGRAM(KETERANGAN,CURRVALUE) VALUES('" + SqlText(ket) + "', "+ value.ToString(System.Globalization.CultureInfo.InvariantCulture)+ ") MATCHING (KETERANGAN); ";

            FirebirdAccess.RunQuery(sql);
        }

        public static string sqlSaveCurrTableSetupProgram(double value, string ket)
        {
            return "UPDATE OR INSERT INTO SETUPPROGRAM(KETERANGAN,CURRVALUE) VALUES('" + SqlText(ket) + "', " + value.ToString(System.Globalization.CultureInfo.InvariantCulture) + ") MATCHING (KETERANGAN); ";
            
        }

        /// <summary>
        /// The prefix goes into the PREFIK table, not the setup table. Here the key ket is written
        /// to NAMA and is the column matched on.
        /// </summary>
        public static void SaveTablePrefik(string prefik, string ket)
        {
            string sql =
                "UPDATE OR INSERT INTO PREFIK(NAMA,PREFIK) VALUES('" + SqlText(ket) + "', '" + SqlText(prefik) + "') MATCHING (NAMA); ";

            FirebirdAccess.RunQuery(sql);
        }

        public static string sqlSaveTablePrefik(string prefik, string ket)
        {
            return "UPDATE OR INSERT INTO PREFIK(NAMA,PREFIK) VALUES('" + SqlText(ket) + "', '" + SqlText(prefik) + "') MATCHING (NAMA); ";
          
        }




    }
}
